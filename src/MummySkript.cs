/*
 * Mirrors the object horizontally by negating its local x scale on each call.
 */
using UnityEngine;

public class MummySkript : MonoBehaviour {

	void FlipIt ()
	{
		Vector3 flipme = new Vector3 ((gameObject.transform.localScale.x * -1), gameObject.transform.localScale.y, gameObject.transform.localScale.z);
		gameObject.transform.localScale = flipme;
	}

}
