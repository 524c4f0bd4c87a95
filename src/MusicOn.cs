/*
 * A click on this button's collider re-enables the AudioBoy and CameraMusic sources and hands over
 * to the MusicOff object.
 */
using UnityEngine;

public class MusicOn : MonoBehaviour {
	
	
    public AudioSource AudioBoy;
    public AudioSource CameraMusic;
    public GameObject MusicOff;
	
	// Update is called once per frame
	void Update () {
	
	
		if(Input.GetMouseButtonDown(0))
		{
			Vector3 worldPoint = Camera.main.ScreenToWorldPoint( Input.mousePosition );

			if ( collider2D.OverlapPoint( worldPoint ) )
			{
                AudioBoy.enabled = true;
                CameraMusic.enabled = true;

                // Hiding itself and showing MusicOff leaves the other button to take the next
                // click.
                gameObject.SetActive(false);
                MusicOff.SetActive(true);
				
			}
		}
	}
}
