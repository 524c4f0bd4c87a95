/*
 * Resumes play on a click: it sets Time.timeScale back to 1 and plays Play on the Animator of the
 * object named PauseMenu, which Start finds and disables.
 */
using UnityEngine;

public class PlayAfterPause : MonoBehaviour {

	private GameObject pauseBar;
	private Animator anim;

	// Use this for initialization
	void Start () 
	{
		// GameObject.Find only returns active objects, so PauseMenu must be active when Start
		// runs.
		pauseBar = GameObject.Find("PauseMenu");
		anim = pauseBar.GetComponent<Animator>();
		anim.enabled = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		if(Input.GetMouseButtonDown(0))
		{
			Vector3 worldPoint = Camera.main.ScreenToWorldPoint( Input.mousePosition );
			
			if ( collider2D.OverlapPoint( worldPoint ) )
			{
                Time.timeScale = 1;
                anim.enabled = true;
				anim.Play("Play");
				
			}
		}
	}
}
