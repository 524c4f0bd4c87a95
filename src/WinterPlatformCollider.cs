/*
 * Spawns random prefabs from platforme as a rising column: four at start, then one more 24 units
 * above this object whenever a collider tagged respawn enters its trigger.
 */
using UnityEngine;

public class WinterPlatformCollider : MonoBehaviour {

	private int nextPlatform;
	private int razdaljina = 0;
	private int pocetnaNextPlatforma;
	
	public GameObject[] platforme;
	private GameObject platformica;
	private GameObject pocetnaPlatforma;
	
	// Use this for initialization
	void Start () 
	{
		// With razdaljina stepping 0, 6, 12 and 18, the starting platforms sit at those heights.
		for(int i = 0; i < 4; i++)
		{
			pocetnaNextPlatforma = Random.Range(0,53);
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
			
			// Integer Random.Range excludes 53, so indices are 0 to 52 and platforme needs at
			// least 53 prefabs.
			nextPlatform = Random.Range (0,53);
			
			Vector3 position = new Vector3(0,this.gameObject.transform.position.y + 24f, this.gameObject.transform.position.z) ;
			
			platformica = Instantiate(platforme[nextPlatform],position,Quaternion.identity) as GameObject;	
		}
	}
}
