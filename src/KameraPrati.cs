using UnityEngine;

/// <summary>
/// Follows the hero upward only; the camera never moves down.
/// </summary>
public class KameraPrati : MonoBehaviour 
{

	GameObject Boy;
	Vector3 ranaPozicijaKamere;

	// Use this for initialization
	void Start () 
	{
		Boy = GameObject.Find ("Boy");

		ReklamaAndroid.PrikaziManjiBanerSredina ();
	}
	
	// Update is called once per frame
	void Update () 
	{

		// Stores the camera position before LateUpdate so the compare uses this frame's start
		// position.
		ranaPozicijaKamere = this.transform.position;
	}

	//NE MOZE DA SE KORISTI UPDATE FUNKCIJA ZA ODREDJIVANJE POZICIJE KAMERE! MORALO SE KORISTITI LATEUPDATE, KAKO BI POZICIJA KAMERE
	//SACEKALA SVE GET COMPONENT KOMANDE!!
	void LateUpdate()
	{
		
		if (Boy != null) 
		{
			if(ranaPozicijaKamere.y < Boy.transform.position.y)
			{
				this.transform.position = new Vector3(this.transform.position.x, Boy.transform.position.y, this.transform.position.z);  
			}
		}
	}
}
