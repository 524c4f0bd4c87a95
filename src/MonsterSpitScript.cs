/*
 * Makes the monster spit: IspaliPljuvacku creates a pljuvacka copy at the usne point, zeroes its
 * velocity and pushes it with ShootPower. StopSpiter pauses the Animator for two seconds through
 * StopAndShot.
 */
using UnityEngine;
using System.Collections;

public class MonsterSpitScript : MonoBehaviour {
	
	private GameObject slina;
	public GameObject pljuvacka;
	public GameObject usne;
	
	private Animator animMonster;
	public float ShootPower = 300.0f;
	
	// Use this for initialization
	void Start () 
	{  
	animMonster = GetComponent<Animator>();	
	}
	
	void IspaliPljuvacku()
	{
			slina = Instantiate(pljuvacka,this.usne.transform.position,Quaternion.identity) as GameObject;
			slina.transform.parent = this.usne.transform;
			slina.rigidbody2D.velocity = Vector2.zero;
		// A non-negative X scale sends it right and a non-positive one left; a scale of exactly 0
		// meets both tests, so the two forces cancel.
		if(this.gameObject.transform.localScale.x >= 0)
		{
			slina.gameObject.rigidbody2D.AddForce(Vector2.right*ShootPower);
		}
		if(this.gameObject.transform.localScale.x <= 0)
		{
			slina.gameObject.rigidbody2D.AddForce(Vector2.right*-ShootPower);
		}
	}

	void StopSpiter()
	{
		animMonster.enabled = false;
		StartCoroutine(StopAndShot());
	}
	
	IEnumerator StopAndShot()
	{
	yield return new WaitForSeconds(2.0f);
		animMonster.enabled = true;
	}
}
