/*
 * Runs the level-select screen. Start hides the Space, Beach, Sahara and Jungle high-score labels.
 * It then unlocks each of those levels once the previous level's saved high score reaches its
 * threshold, by adding a BoxCollider2D to the level object, showing its labels and hiding its
 * chain. Update loads the scene of a clicked level object, so a level left without a collider
 * can't be entered.
 */
using UnityEngine;

public class LevelsSkript : MonoBehaviour {
	
	/// <summary>
	/// Index of the level in view, lowered by LeftSkript and raised by RightSkript, which hide
	/// themselves at 0 and at 4.
	/// </summary>
	public int curentLevel;
	
	
	public GameObject right;
	public GameObject left;

	public GameObject winter;
	public GameObject space;
	public GameObject beach;
	public GameObject sahara;
	public GameObject jungle;
	
	
	public GameObject SpaceHighScore;
	public GameObject SpaceHighScoreShadow;
	public GameObject SpaceChain;
	
	
	public GameObject BeachHighScore;
	public GameObject BeachHighScoreShadow;
	
	public GameObject BeachChain;
	public GameObject SaharaHighScore;
	public GameObject SaharaHighScoreShadow;
	
	public GameObject SaharaChain;
	public GameObject JungleHighScore;
	public GameObject JungleHighScoreShadow;
	
	public GameObject JungleChain;
	
	private Animator animLevels;
	
	
	// Use this for initialization
	void Start () 
	{	
	animLevels = GetComponent<Animator>();
	// Stays off until an arrow click enables it to play a slide animation.
	animLevels.enabled = false;
		
		SpaceHighScore.SetActive(false);
		SpaceHighScoreShadow.SetActive(false);
		
		BeachHighScore.SetActive(false);
		BeachHighScoreShadow.SetActive(false);
		
		SaharaHighScore.SetActive(false);
		SaharaHighScoreShadow.SetActive(false);
		
		JungleHighScore.SetActive(false);
		JungleHighScoreShadow.SetActive(false);
		
		// GetInt returns 0 for a missing key, so nothing unlocks on a first run. For example,
		// HighScoreWinter 1600 passes 1500 and opens Space. Each check reads only its own key.
		if(PlayerPrefs.GetInt("HighScoreWinter") >= 1500)
		{
			space.AddComponent<BoxCollider2D>();
			SpaceHighScore.SetActive(true);
			SpaceHighScoreShadow.SetActive(true);

			SpaceChain.SetActive(false);
		}

		if(PlayerPrefs.GetInt("HighScoreSpace") >= 3000)
		{
			beach.AddComponent<BoxCollider2D>();
			
			BeachHighScore.SetActive(true);
			BeachHighScoreShadow.SetActive(true);
			
			BeachChain.SetActive(false);
		}
		if(PlayerPrefs.GetInt("HighScoreBeach") >= 4500)
		{
			sahara.AddComponent<BoxCollider2D>();
			
			SaharaHighScore.SetActive(true);
			SaharaHighScoreShadow.SetActive(true);
			
			SaharaChain.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("HighScoreSahara") >= 6000)
		{
			jungle.AddComponent<BoxCollider2D>();
			
			JungleHighScore.SetActive(true);
			JungleHighScoreShadow.SetActive(true);
			
			JungleChain.SetActive(false);
		}
		
		
	}
	
	// Update is called once per frame
	void Update () 
	{
	Vector3 worldPoint = Camera.main.ScreenToWorldPoint( Input.mousePosition );
	
		if(Input.GetMouseButtonDown(0))
		{
	
			// Winter is tested without a null check, so its object must have a collider of its
			// own.
			if(winter.collider2D.OverlapPoint(worldPoint))
			{
				Application.LoadLevel("Winter");
			}
			if(space.collider2D != null && space.collider2D.OverlapPoint(worldPoint))
			{
				Application.LoadLevel("Space");
			}

			if(beach.collider2D != null && beach.collider2D.OverlapPoint(worldPoint))
			{
				Application.LoadLevel("Beach");
			}

			if(sahara.collider2D != null && sahara.collider2D.OverlapPoint(worldPoint))
			{
				Application.LoadLevel("Sahara");
			}

			if(jungle.collider2D != null && jungle.collider2D.OverlapPoint(worldPoint))
			{
				Application.LoadLevel("Jungle");
			}
		}
	}
	
	/// <summary>
	/// UgasiLevoDesno hides both arrows and UpaliLevoDesno shows both. UgasiDesnu hides just the
	/// right arrow and UgasiLevu just the left, each turning the other one on.
	/// </summary>
	void UgasiLevoDesno()
	{
		right.SetActive(false);
		left.SetActive(false);
	}
	
	void UpaliLevoDesno()
	{
		right.SetActive(true);
		left.SetActive(true);
	}
	
	void UgasiDesnu()
	{
		right.SetActive(false);
		left.SetActive(true);
	}
	
	void UgasiLevu()
	{
		left.SetActive(false);
		right.SetActive(true);
	}
}
