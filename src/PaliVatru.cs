/*
 * Spawns the vatrica prefab at the mouth point and parents it there so it follows the mouth;
 * StopKamila freezes this object's animator.
 */
using UnityEngine;

public class PaliVatru : MonoBehaviour {

	public GameObject vatrica;
	public GameObject usta;
	GameObject vatra;
	Animator animKamila;

	// Use this for initialization
	void Start () {
		animKamila = this.GetComponent<Animator> ();

	}

	void IspaliVatru()
	{
		vatra = Instantiate (vatrica, usta.transform.position, Quaternion.identity) as GameObject;
		vatra.transform.parent = usta.transform;
	}

	void StopKamila()
	{
		animKamila.enabled = false;
	}
}
