/*
 * Controls the player hero. Update turns arrow keys into the moveLeft, moveRight and doJump flags,
 * FixedUpdate applies them to position and the rigidbody, and the collision and trigger handlers
 * change the score, the hearts lost and the jump permission. On the third heart lost the keys
 * lock, the Smrt coroutine runs the death sequence, and Save writes the high score for the current
 * level. Jump and life state is mirrored into a VCSuiteTest component on the test object.
 */
using UnityEngine;
using System.Collections;

public class ControllerScript : MonoBehaviour {

	//TEST
	bool enabledSave;
	public TextMesh CurrentScore;
	public TextMesh CurrentScoreShadow;
	public TextMesh HighScore;
	public TextMesh HighScoreShadow;
	public GameObject test;
	public GameObject PauseDugme;
	public GameObject Controls;

	//Death box
	public GameObject DeathBox;
	Animator animDeathBox;

	//sound rukovanje sa necim
	public int counter;
	/// <summary>
	/// Stays 0 until the frame on which the third heart is lost, then goes up by one on each frame
	/// after that.
	/// </summary>
	int counterDeath;		//Da li je bio mrtav moj lik

	public GameObject ScoreText;
	public GameObject ScoreTextShadow;
	public AudioClip GetHit;
	public AudioClip CoinSound;
	public AudioClip DijamantSound;
	public AudioClip Death;

	//Gubi srce
	public GameObject srce1;
	public GameObject srce2;
	public GameObject srce3;

	/// <summary>
	/// Number of hits taken; reaching 3 kills the hero.
	/// </summary>
	int counterOfHearts;		//Kolko je srca ostalo

	//heroanim
	Animator animBoy;
	bool disableKeys;
	/// <summary>
	/// Allows one jump impulse; only contact with a "platform" collider or a "ground" trigger sets
	/// it back to true.
	/// </summary>
	bool canJump = true;
	
	public bool moveLeft;
	public bool moveRight;
	public bool doJump;

	public float jumpHeight = 50.0f;
	public float moveSpeed = 1.0f;
	public float maxJumpVelocity = 2.0f;

	bool firstTime = true;


	void Awake () 
	{	
		// Time.timeScale carries over between scene loads, so setting it to 1 here puts the scene
		// back at normal speed whatever value an earlier scene left.
		Input.multiTouchEnabled = true;
		animBoy = this.GetComponent<Animator>();	//Sadrzi animacije.

		// The death box animator stays off until Smrt turns it on and plays its animation.
		animDeathBox = DeathBox.GetComponent<Animator> ();	
		animDeathBox.enabled = false;

		Time.timeScale = 1;

	}
	
	// Update is called once per frame
	void Update () 
	{
		//Display Ad
		if (AdMob.isInterstitalReady () && firstTime) 
		{
			// firstTime makes this show at most once for the life of this component.
			AdMob.displayInterstital ();
			firstTime = false;
		}
	
		// Releases are handled before presses, so a key pressed in this frame overrides a release
		// of the other direction in the same frame.
		if (Input.GetKeyUp(KeyCode.RightArrow) && !disableKeys)
		{
			animBoy.Play ("HeroIdle");
			moveRight = false;
		}
		if (Input.GetKeyUp(KeyCode.LeftArrow) && !disableKeys)
		{
			animBoy.Play ("HeroIdle");
			moveLeft = false;
		}
		if (Input.GetKeyUp(KeyCode.UpArrow) && !disableKeys)
		{
			doJump = false;
		}
		if (Input.GetKeyDown(KeyCode.LeftArrow) && !disableKeys)
		{
			animBoy.Play ("HeroLeft");
			moveLeft = true;
		} 
		if (Input.GetKeyDown(KeyCode.RightArrow) && !disableKeys)
		{
			animBoy.Play ("HeroRight");
			moveRight = true;
		} 
		if (Input.GetKeyDown(KeyCode.UpArrow) && !disableKeys)
		{
			animBoy.Play ("HeroJump");
			doJump = true;
		} 
		if (Input.GetKeyDown(KeyCode.DownArrow) && !disableKeys)
		{
			// Pushes the hero down with the same force a jump uses, whether or not they are
			// grounded.
			rigidbody2D.AddForce(Vector2.up * -jumpHeight);
		} 

		// Each loss destroys the matching heart icon: 1 removes srce1, 2 removes srce2, 3 removes
		// srce3.
		if (counterOfHearts == 1)
			Destroy(srce1);

		if (counterOfHearts == 2)
			Destroy(srce2);

		// Stays true on every later frame; counterDeath lets Smrt start on the first of them only.
		if (counterOfHearts == 3) 
		{
			Destroy(srce3);
			disableKeys = true;
			if (counterDeath == 0)
				StartCoroutine(Smrt());
			// On the first frame this goes from 0 to 1, so the check below runs Save and the death
			// sound once, in the same frame that Smrt starts; later frames push it to 2 and
			// beyond.
			counterDeath++;
		}

		if (counterDeath == 1)
		{
			Save ();

			audio.PlayOneShot(Death);




		}


	}

	/// <summary>
	/// Shows the final score and the best score for whichever of the five named levels is loaded,
	/// and stores a new best only when the score beats it. For example, with 150 stored and counter
	/// at 220, 220 is saved and shown as "High Score: 220". A missing key reads as 0, and a level
	/// with any other name leaves the text unchanged.
	/// </summary>
	public void Save()
	{
		if (Application.loadedLevelName == "Sahara")
		{
			int sachk = PlayerPrefs.GetInt("HighScoreSahara");
			CurrentScore.text = "Score: " + counter;
			CurrentScoreShadow.text = "Score: " + counter;

			if(sachk<counter)
			{
				sachk = counter;
				PlayerPrefs.SetInt("HighScoreSahara",sachk);
				PlayerPrefs.Save ();
			}

			HighScore.text = "High Score: " + sachk;
			HighScoreShadow.text = "High Score: " + sachk;
		}

		if (Application.loadedLevelName == "Jungle")
		{
			int jungleShk = PlayerPrefs.GetInt("HighScoreJungle");
			CurrentScore.text = "Score: " + counter;
			CurrentScoreShadow.text = "Score: " + counter;
			
			if(jungleShk<counter)
			{
				jungleShk = counter;
				PlayerPrefs.SetInt("HighScoreJungle",jungleShk);
				PlayerPrefs.Save ();
			}
			
			HighScore.text = "High Score: " + jungleShk;
			HighScoreShadow.text = "High Score: " + jungleShk;
		}	
	
		if (Application.loadedLevelName == "Beach")
		{
			int beachShk = PlayerPrefs.GetInt("HighScoreBeach");
			CurrentScore.text = "Score: " + counter;
			CurrentScoreShadow.text = "Score: " + counter;
			
			if(beachShk<counter)
			{
				beachShk = counter;
				PlayerPrefs.SetInt("HighScoreBeach",beachShk);
				PlayerPrefs.Save ();
			}
			
			HighScore.text = "High Score: " + beachShk;
			HighScoreShadow.text = "High Score: " + beachShk;
		}

		if (Application.loadedLevelName == "Space")
		{				
			int SpaceShk = PlayerPrefs.GetInt("HighScoreSpace");
			CurrentScore.text = "Score: " + counter;
			CurrentScoreShadow.text = "Score: " + counter;
			
			if(SpaceShk<counter)
			{
				SpaceShk = counter;
				PlayerPrefs.SetInt("HighScoreSpace",SpaceShk);
				PlayerPrefs.Save ();
			}
			
			HighScore.text = "High Score: " + SpaceShk;
			HighScoreShadow.text = "High Score: " + SpaceShk;
		}

		if (Application.loadedLevelName == "Winter")
		{
			int winterShk = PlayerPrefs.GetInt("HighScoreWinter");
			CurrentScore.text = "Score: " + counter;
			CurrentScoreShadow.text = "Score: " + counter;
			
			if(winterShk<counter)
			{
				winterShk = counter;
				PlayerPrefs.SetInt("HighScoreWinter",winterShk);
				PlayerPrefs.Save ();
			}
			
			HighScore.text = "High Score: " + winterShk;
			HighScoreShadow.text = "High Score: " + winterShk;
		}	
	}
	

	/// <summary>
	/// Movement is a fixed step of moveSpeed units per physics tick, not scaled by time, so a
	/// larger fixed timestep makes the hero move faster.
	/// </summary>
	void FixedUpdate () 
	{

		if (moveLeft) 
		{
			transform.position = new Vector3(transform.position.x - moveSpeed, transform.position.y, transform.position.z); 
		}
		if (moveRight) 
		{
			transform.position = new Vector3(transform.position.x + moveSpeed, transform.position.y, transform.position.z); 
		}
		if (canJump && doJump) 
		{
			animBoy.Play("HeroJump");
			rigidbody2D.AddForce(Vector2.up * jumpHeight);
			// Clearing canJump means holding the key gives one impulse until the hero lands again.
			canJump = false;
		}

		// The HUD count is refreshed on every physics tick from counter.
		ScoreText.GetComponent<TextMesh> ().text = "x " + counter;
		ScoreTextShadow.GetComponent<TextMesh> ().text = "x " + counter;

	}

	void OnCollisionEnter2D(Collision2D col)
	{
		//col.gameObject.tag = tag za platforme - OBAVEZNO ZBOG scripte!
		//col.gameObject.name = za specificna imena na svakoj platformi
		if(col.gameObject.tag == "platform")
		{
			canJump = true;
			test.GetComponent<VCSuiteTest> ().CanJump = true;
		}

		if (col.gameObject.tag == "smrt") 
		{
			// Starts death directly, without using the heart count.
			StartCoroutine("Smrt");
		}

		if (col.gameObject.tag == "gubiSrce") 
		{

			// Each hit counts once per contact; the heart icons and death are handled in Update.
			counterOfHearts++;

			//Sound
			audio.PlayOneShot(GetHit);
			
			animBoy.StopPlayback();
			animBoy.Play("HeroHitFire");

		}

	}

	void OnCollisionStay2D(Collision2D col)
	{

	}

	
	void OnTriggerEnter2D(Collider2D col)
	{
		//col.gameObject.tag = tag za platforme isto kao i OnCollisionEnter2D
		if(col.gameObject.tag == "ground")
		{
			canJump = true;
			test.GetComponent<VCSuiteTest> ().CanJump = true;
		}

		if (col.gameObject.tag == "preskakanje") 
		{
			// Turns the touched object's collider into a trigger, so the hero passes through it
			// from then on.
			col.gameObject.collider2D.isTrigger = true;
		}

		if (col.gameObject.tag == "smrt") 
		{
			StartCoroutine("Smrt");
		}

		if (col.gameObject.tag == "gubiSrce") 
		{
			counterOfHearts++;

			//Sound
			audio.PlayOneShot(GetHit);

			animBoy.StopPlayback();
			animBoy.Play("HeroHitFire");

		}

		// Pickups match on exact object names: coin gives 10, plavi 100 and crveni 200, and each
		// pickup is destroyed once it is collected.
		if (col.gameObject.name == "coin") 
		{
			counter = counter + 10;

			//Sound
			audio.PlayOneShot(CoinSound);

			Destroy (col.gameObject);
		}
		
		if (col.gameObject.name == "plavi") 
		{
			counter = counter + 100;

			Destroy (col.gameObject);
		}

		if (col.gameObject.name == "crveni")
		{
			counter = counter + 200;
			
			Destroy (col.gameObject);
		}

		if (col.gameObject.name == "vatrica") 
		{
			Destroy (col.gameObject);
		}

	}

	/// <summary>
	/// Freezes input, tells VCSuiteTest the hero is dead, plays the death clip, and waits for the
	/// clip of the legacy Animation component to finish before it shows the death box and removes
	/// the on-screen controls and the pause button.
	/// </summary>
	IEnumerator Smrt()
	{
		doJump = moveLeft = moveRight = false;
		test.GetComponent<VCSuiteTest>().CanJump = false;
		test.GetComponent<VCSuiteTest> ().isAlive = false;
		disableKeys = true;

		animBoy.Play("HeroDeath");

		//Waitforseconds animacije
		yield return new WaitForSeconds (animation.clip.length);
		
		ReklamaAndroid.UnistiMaliBaner ();
		ReklamaAndroid.ZahtevajInterstital ();
		animDeathBox.enabled = true;
		animDeathBox.Play ("DeathBoxAnimation");

		Destroy (Controls);
		Destroy (PauseDugme);

		
	}

	void Pogodjen()
	{
		// Marks the hero as hit in the VCSuiteTest component; NePogodjen clears the mark.
		test.GetComponent<VCSuiteTest> ().notHit = false;
	}
	
	void NePogodjen()
	{
		test.GetComponent<VCSuiteTest> ().notHit = true;
	}

}
