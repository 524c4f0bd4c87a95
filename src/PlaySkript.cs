/*
 * Start waits 2.5 seconds in UsporiAnimaciju, then enables the Animator on the object named bird.
 * A click on this object's collider sets play, and the next FixedUpdate then loads ChooseLevel.
 */
using UnityEngine;
using System.Collections;

public class PlaySkript : MonoBehaviour {
	
	private bool play;
	
	private Animator anim;
	
	private GameObject bird;
	
	// Use this for initialization
	void Start () {
	
	bird = GameObject.Find("bird");
	anim = bird.GetComponent<Animator>();
	
	StartCoroutine(UsporiAnimaciju());
	}
	
	// Update is called once per frame
	void Update () 
	{
		Vector3 worldPoint = Camera.main.ScreenToWorldPoint( Input.mousePosition );
		
		if ( Input.GetMouseButtonDown( 0 ) && collider2D.OverlapPoint( worldPoint ) ) //Touch the Screen
		{
			// The flag is never cleared, so the load is requested on every physics step until the
			// scene changes.
			play = true;
		}	
	}
	
	void FixedUpdate()
	{
		if(play)
		{
			Application.LoadLevel("ChooseLevel");
		}
	}
	
	IEnumerator UsporiAnimaciju()
	{
		yield return new WaitForSeconds(2.5f);
		anim.enabled = true;
	}
}
