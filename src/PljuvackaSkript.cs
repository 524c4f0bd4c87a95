/*
 * Any collision destroys this object half a second later.
 */
using UnityEngine;

public class PljuvackaSkript : MonoBehaviour {
	
	void OnCollisionEnter2D(Collision2D col)
	{
		Destroy(gameObject,0.5f);
	}
}
