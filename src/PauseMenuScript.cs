/*
 * Keeps Pause level with Kamera every frame. Zamrzni freezes game time with timeScale 0, and
 * Odmrzni restores it with 1.
 */
using UnityEngine;

public class PauseMenuScript : MonoBehaviour {
	
	public GameObject Kamera;
	public GameObject Pause;
	
	// Update is called once per frame
	void Update () {
	
	Pause.transform.position = new Vector3(Pause.transform.position.x,Kamera.transform.position.y,0);
	
	}
	
	void Zamrzni()
		{
			Time.timeScale = 0;
		}
	
	void Odmrzni()
	{
			Time.timeScale = 1;
	}
}
