using UnityEngine;
using System.Collections;

/// <summary>
/// Retry button: on a tap over its collider it plays a press animation and then reloads the current
/// scene.
/// </summary>
public class RetryScript : MonoBehaviour {
	
	private Animator anim;
	
	// Use this for initialization
	void Start () {
	
	anim = GetComponent<Animator>();
	// The animator stays off until tapped, so the press animation does not play on load.
	anim.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		
		// GetMouseButtonDown also fires for the first touch on mobile.
		if ( Input.GetMouseButtonDown( 0 ) ) //Touch the Screen
		{
			Vector3 worldPoint = Camera.main.ScreenToWorldPoint( Input.mousePosition );
			
			// OverlapPoint needs the world-space point; the screen position is converted first.
			if ( collider2D.OverlapPoint( worldPoint ) )
			{
				StartCoroutine(Retry());
			}
		}
	}
	
	IEnumerator Retry()
	{
		anim.enabled = true;
		anim.Play("RetryTouch");
		
		// Waits 0.2 s so the press animation shows before the scene reload discards it.
		yield return new WaitForSeconds(0.2f);
		
		Application.LoadLevel(Application.loadedLevelName);
	}
	
}
