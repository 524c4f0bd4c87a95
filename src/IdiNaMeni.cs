using UnityEngine;

/// <summary>
/// Button that returns to the MainMenu scene when its collider is tapped.
/// </summary>
public class IdiNaMeni : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	

	if ( Input.GetMouseButtonDown( 0 ) ) //Touch the Screen
		{
			Vector3 worldPoint = Camera.main.ScreenToWorldPoint( Input.mousePosition );
			
			if ( collider2D.OverlapPoint( worldPoint ) )
			{
				Application.LoadLevel("MainMenu");
			}
		}
	}
}
