/*
 * Right arrow of the level picker: Awake finds Levels by name. Each frame it hides itself once
 * curentLevel reaches 4, and a click raises curentLevel by one and plays the animation named after
 * the new value.
 */
using UnityEngine;

public class RightSkript : MonoBehaviour {
	private GameObject Levels;
    
    private Animator animLevels;
	
	void Awake()
	{
		Levels = GameObject.Find("Levels");
    	animLevels = Levels.GetComponent<Animator>();
	}
	
	void Update () 
	{
	
		int levela = Levels.GetComponent<LevelsSkript>().curentLevel;	

		if(levela >= 4) {
			gameObject.SetActive(false);
		}
		if(levela < 4) 
		{
		gameObject.SetActive(true);
		}
	
	Vector3 worldPoint = Camera.main.ScreenToWorldPoint( Input.mousePosition );
	
	if( gameObject.collider2D.OverlapPoint( worldPoint ) && Input.GetMouseButtonDown(0) )
		{
			levela++;
			if(levela==1)
			{
				// Reaching 1 is the first step up from 0, so the Animator that LevelsSkript starts
				// disabled is switched on first.
				animLevels.enabled = true;
				animLevels.Play("1");
				
			}
			if(levela==2)
			{
				animLevels.Play("2");
			}
			if(levela==3)
			{
				animLevels.Play("3"); 
			}
			if(levela==4)
			{
				animLevels.Play("4"); 
			}
			
		}
	Levels.GetComponent<LevelsSkript>().curentLevel = levela;
	}
}
