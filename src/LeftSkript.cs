/*
 * Left arrow of the level picker, sharing curentLevel with the LevelsSkript on Level: each frame
 * it hides itself at level 0, and a click on its collider lowers the level by one and plays the
 * Levo animation for the new value.
 */
using UnityEngine;

public class LeftSkript : MonoBehaviour {
	
	public GameObject Level;
	
	private Animator animLevels;
	
	// Use this for initialization
	void Start () {
	
	animLevels = Level.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	
	Vector3 worldPoint = Camera.main.ScreenToWorldPoint( Input.mousePosition );
	
	int levelu = Level.GetComponent<LevelsSkript>().curentLevel;	

	if(levelu == 0) {
			gameObject.SetActive(false);
		}
		if(levelu >= 1) 
		{
		gameObject.SetActive(true);
		}
	
	if( gameObject.collider2D.OverlapPoint( worldPoint ) && Input.GetMouseButtonDown(0) )
		{
			levelu--;
			if(levelu==0)
			{
				// This covers a click that lands on 0, because LevelsSkript starts this Animator
				// disabled.
				animLevels.enabled = true;
				animLevels.Play("Levo1"); 
				
			}
			if(levelu==1)
			{
				animLevels.Play("Levo2");
			}
			if(levelu==2)
			{
				animLevels.Play("Levo3"); 
			}
			if(levelu==3)
			{
				animLevels.Play("Levo4"); 
			}
			
		}
	Level.GetComponent<LevelsSkript>().curentLevel = levelu;
	}
}
