using UnityEngine;

/// <summary>
/// Kill zone: when the hero enters it, saves the score and shows the death screen without waiting
/// for an animation.
/// </summary>
public class KarakterSmrti : MonoBehaviour {

	//Death box
	public GameObject DeathBox;
	Animator animDeathBox;

	public GameObject Controls;
	public GameObject PauseDugme;
	public GameObject Boy;
	
	//Sound
	public AudioClip Death;

	bool firstTime = true;
	
	// Use this for initialization
	void Start () {
		//Death box
		animDeathBox = DeathBox.GetComponent<Animator> ();	//Animator
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		//Display Ad
		if (AdMob.isInterstitalReady () && firstTime) 
		{
			AdMob.displayInterstital ();
			firstTime = false;
		}


	}

	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.name == "Boy") 
		{

			// Save must run before the death box appears so the scores it shows are current.
			Boy.GetComponent<ControllerScript>().Save ();

			//Play sound
			audio.PlayOneShot(Death);

			ReklamaAndroid.UnistiMaliBaner ();
			ReklamaAndroid.ZahtevajInterstital ();
			animDeathBox.enabled = true;
			animDeathBox.Play ("DeathBoxAnimation");
			Destroy (Controls);
			Destroy (PauseDugme);
		}
	}
}
