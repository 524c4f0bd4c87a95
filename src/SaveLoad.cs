/*
 * Fills a main and a shadow TextMesh for each of five levels with the same High Score text, taken
 * from that level's PlayerPrefs key, or 0 when the key is absent. It rewrites them every frame,
 * but only while the ChooseLevel scene is loaded.
 */
using UnityEngine;

public class SaveLoad : MonoBehaviour {


    public TextMesh Winter;
    public TextMesh WinterShadow;

	public TextMesh Sahara;
	public TextMesh SaharaShadow;
	
	public TextMesh Space;
	public TextMesh SpaceShadow;
	
	public TextMesh Jungle;
	public TextMesh JungleShadow;
	
	public TextMesh Beach;
	public TextMesh BeachShadow;

	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Outside ChooseLevel nothing runs, so the TextMesh fields are only dereferenced in that
		// scene.
		if(Application.loadedLevelName == "ChooseLevel")
		{
			// With HighScoreWinter saved as 1600, both labels read High Score: 1600. The same
			// pattern repeats for HighScoreSahara, HighScoreSpace, HighScoreJungle and
			// HighScoreBeach.
			if(PlayerPrefs.HasKey("HighScoreWinter"))
			{
                Winter.text = "High Score: " + PlayerPrefs.GetInt("HighScoreWinter").ToString();
				WinterShadow.text = "High Score: " + PlayerPrefs.GetInt("HighScoreWinter").ToString();
			}
			// The negated HasKey test acts as the else branch, so exactly one of the pair writes
			// for each key.
			if (!PlayerPrefs.HasKey ("HighScoreWinter"))
			{
                Winter.text = "High Score: 0";
				WinterShadow.text = "High Score: 0";
			}
			
			if(PlayerPrefs.HasKey("HighScoreSahara"))
			{
				Sahara.text = "High Score: " + PlayerPrefs.GetInt("HighScoreSahara").ToString();
				SaharaShadow.text = "High Score: " + PlayerPrefs.GetInt("HighScoreSahara").ToString();
			}
			if (!PlayerPrefs.HasKey ("HighScoreSahara"))
			{
				Sahara.text = "High Score: 0";
				SaharaShadow.text = "High Score: 0";
			}
			
			if(PlayerPrefs.HasKey("HighScoreSpace"))
			{
				Space.text = "High Score: " + PlayerPrefs.GetInt("HighScoreSpace").ToString();
				SpaceShadow.text = "High Score: " + PlayerPrefs.GetInt("HighScoreSpace").ToString();
			}
			if (!PlayerPrefs.HasKey ("HighScoreSpace"))
			{
				Space.text = "High Score: 0";
				SpaceShadow.text = "High Score: 0";
			}
			
			if(PlayerPrefs.HasKey("HighScoreJungle"))
			{
				Jungle.text = "High Score: " + PlayerPrefs.GetInt("HighScoreJungle").ToString();
				JungleShadow.text = "High Score: " + PlayerPrefs.GetInt("HighScoreJungle").ToString();
			}
			if (!PlayerPrefs.HasKey ("HighScoreJungle"))
			{
				Jungle.text = "High Score: 0";
				JungleShadow.text = "High Score: 0";
			}
			
			if(PlayerPrefs.HasKey("HighScoreBeach"))
			{
				Beach.text = "High Score: " + PlayerPrefs.GetInt("HighScoreBeach").ToString();
				BeachShadow.text = "High Score: " + PlayerPrefs.GetInt("HighScoreBeach").ToString();
			}
			if (!PlayerPrefs.HasKey ("HighScoreBeach"))
			{
				Beach.text = "High Score: 0";
				BeachShadow.text = "High Score: 0";
			}
		}
	}

}
