/*
 * Mirrors the object horizontally by negating its local X scale in FlipIt.
 */
using UnityEngine;

public class BirdSkript : MonoBehaviour {
	
	void FlipIt()
	{
		Vector3 Scaler = new Vector3(transform.localScale.x * -1, transform.localScale.y, transform.localScale.z);
		transform.localScale = Scaler;	
	}
}
