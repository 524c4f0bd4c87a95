/*
 * Destroys this object on any collision: at once against BananaDestroyer, otherwise after one
 * second.
 */
using UnityEngine;

public class BananaSkript : MonoBehaviour {
	
	void OnCollisionEnter2D(Collision2D col)
	{
		if(col.gameObject.name == "BananaDestroyer")
		{
			Destroy(gameObject);
		}

		Destroy(gameObject,1.0f);
	}
}
