/*
 * A click on this button's collider disables the AudioBoy and CameraMusic sources and swaps the
 * button for MusicOnButton.
 */
using UnityEngine;

public class MusicOff : MonoBehaviour {
	
    public AudioSource AudioBoy;
    public AudioSource CameraMusic;
    public GameObject MusicOnButton;
	
	// Update is called once per frame
	void Update () {
	
	
		if(Input.GetMouseButtonDown(0))
		{
			Vector3 worldPoint = Camera.main.ScreenToWorldPoint( Input.mousePosition );

			if ( collider2D.OverlapPoint( worldPoint ) )
			{
                AudioBoy.enabled = false;
                CameraMusic.enabled = false;
                // Once inactive, this Update stops running until something reactivates the object.
                gameObject.SetActive(false);
				MusicOnButton.SetActive(true);
				
			}
		}
	}
}
