/*
 * Destroys this object on any collision: at once against Boy, after half a second against
 * GrudvaKiller, otherwise after five seconds.
 */
using UnityEngine;

public class GrudvaSkript : MonoBehaviour {
	
	void OnCollisionEnter2D(Collision2D col)
	{
		if(col.gameObject.name == "GrudvaKiller")
		{
				Destroy(gameObject,0.5f);
		}
		
		Destroy(gameObject,5.0f);
		
		if(col.gameObject.name == "Boy")
		{
				Destroy(gameObject);
		}
	}
}
