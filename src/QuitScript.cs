using UnityEngine;

/// <summary>
/// Quits the app when tapped. Application.Quit has no effect in the editor.
/// </summary>
public class QuitScript : MonoBehaviour {
	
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
				Application.Quit();  
			}
		}
	}
}
