/*
 * Builds a stack of random platforms. Start places four at heights 0.5, 6.5, 12.5 and 18.5, and
 * each contact with a "respawn" trigger adds one more 24.5 units above this object.
 */
using UnityEngine;

public class PlatformCollider : MonoBehaviour {

	int nextPlatform;
	int razdaljina;
	int pocetnaNextPlatforma;
	public GameObject[] platforme;
	GameObject platformica;
	GameObject pocetnaPlatforma;

	// Use this for initialization
	void Start () {
		for (int i = 0; i < 4; i++) 
		{
			// The integer Range excludes its upper bound, so this picks indices 1 to 29 and never
			// 0.
			pocetnaNextPlatforma = Random.Range (1, 30);
			pocetnaPlatforma = Instantiate(platforme[pocetnaNextPlatforma], new Vector3(0, 0.5f+razdaljina, 0), Quaternion.identity) as GameObject;
			razdaljina += 6;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		if(col.gameObject.tag == "respawn")
		{
			nextPlatform = Random.Range (1, 30);
			Vector3 respawnPlatform = new Vector3 (0, (gameObject.transform.position.y + 24.5f), gameObject.transform.position.z);
			platformica = Instantiate(platforme[nextPlatform], respawnPlatform, Quaternion.identity) as GameObject;
		}
	}
}
