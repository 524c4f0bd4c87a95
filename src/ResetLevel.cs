using UnityEngine;

/// <summary>
/// Restarts the current scene when tapped, with no animation.
/// </summary>
public class ResetLevel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	    if ( Input.GetMouseButtonDown( 0 ) )
        {
            Vector3 worldPoint = Camera.main.ScreenToWorldPoint( Input.mousePosition );
			
			if ( collider2D.OverlapPoint( worldPoint ) )
			{
                Application.LoadLevel(Application.loadedLevelName); 
			}
        }
	}
}
