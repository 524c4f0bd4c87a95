/*
 * Finds the object named kamila at start; PripremiKamilu re-enables its animator, and
 * DestroyYourself removes this object.
 */
using UnityEngine;

public class VatricaScript : MonoBehaviour {

	GameObject kamila;
	Animator animKamila;

	// Use this for initialization
	void Start () {
		kamila = GameObject.Find("kamila");
		animKamila = kamila.GetComponent<Animator> ();
	}

	void PripremiKamilu()
	{
		if(animKamila != null)
			animKamila.enabled = true;
	}

	void DestroyYourself()
	{
		Destroy (this.gameObject);
	}
}
