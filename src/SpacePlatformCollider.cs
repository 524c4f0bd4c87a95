/*
 * Builds a rising column of random prefabs from platforme: four at start, then one more 24 units
 * above this object whenever a collider tagged respawn enters its trigger.
 */
using UnityEngine;

public class SpacePlatformCollider : MonoBehaviour {

	private int nextPlatform;
	private int razdaljina = 0;
	private int pocetnaNextPlatforma;
	
	public GameObject[] platforme;
	private GameObject platformica;
	private GameObject pocetnaPlatforma;
	
	// Use this for initialization
	void Start () 
	{
		// Heights are razdaljina itself, so the first four platforms sit at 0, 6, 12 and 18.
		for(int i = 0; i < 4; i++)
		{
			pocetnaNextPlatforma = Random.Range(0,47);
			pocetnaPlatforma = Instantiate(platforme[pocetnaNextPlatforma],new Vector3(0,razdaljina,0),Quaternion.identity) as GameObject;
			razdaljina += 6;
		}		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	void OnTriggerEnter2D (Collider2D col)
	{
		if(col.gameObject.tag == "respawn")
		{
			
			// Integer Random.Range excludes 47, so platforme needs entries 0 to 46.
			nextPlatform = Random.Range (0,47);
			
			Vector3 position = new Vector3(0,this.gameObject.transform.position.y + 24f, this.gameObject.transform.position.z) ;
			
			platformica = Instantiate(platforme[nextPlatform],position,Quaternion.identity) as GameObject;	
		}
	}
}
