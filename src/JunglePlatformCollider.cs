/*
 * Builds a rising column of randomly chosen prefabs from platforme: four at start, then one more
 * 24.5 units above this object whenever a collider tagged respawn enters its trigger.
 */
using UnityEngine;

public class JunglePlatformCollider : MonoBehaviour {

	private int nextPlatform;
	private int razdaljina = 0;
	private int pocetnaNextPlatforma;
	
	public GameObject[] platforme;
	private GameObject platformica;
	private GameObject pocetnaPlatforma;
	
	// Use this for initialization
	void Start () 
	{
		// With razdaljina at 0, 6, 12 and 18, the first four platforms sit at heights 0.5, 6.5,
		// 12.5 and 18.5.
		for(int i = 0; i < 4; i++)
		{
			pocetnaNextPlatforma = Random.Range(0,53);
			pocetnaPlatforma = Instantiate(platforme[pocetnaNextPlatforma],new Vector3(0,0.5f + razdaljina,0),Quaternion.identity) as GameObject;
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
			
			// Integer Random.Range excludes 53, so indices run from 0 to 52.
			nextPlatform = Random.Range (0,53);
			
			Vector3 position = new Vector3(0,this.gameObject.transform.position.y + 24.5f, this.gameObject.transform.position.z) ;
			
			platformica = Instantiate(platforme[nextPlatform],position,Quaternion.identity) as GameObject;	
		}
	}
}
