/*
 * Lets the monkey throw bananas: IspaliBananu spawns a bananica copy at the rucica hand and pushes
 * it sideways. StopShooting disables the Animator, and the StopAndShot coroutine re-enables it two
 * seconds later.
 */
using UnityEngine;
using System.Collections;

public class MajmunSkripta : MonoBehaviour {
	
	private GameObject banana;
	public GameObject bananica;
	public GameObject rucica;
	
	private Animator animMonster;
	public float ShootPower = 300.0f;
	
	// Use this for initialization
	void Start () 
	{  
	animMonster = GetComponent<Animator>();	
	}
	
	void IspaliBananu()
	{
		banana = Instantiate(bananica,this.rucica.transform.position,Quaternion.identity) as GameObject;
		banana.transform.parent = this.rucica.transform;
		banana.rigidbody2D.velocity = Vector2.zero;
		// Direction follows the sign of local X scale: positive throws right and negative throws
		// left. At exactly 0 both forces apply and cancel.
		if(this.gameObject.transform.localScale.x >= 0)
		{
			banana.gameObject.rigidbody2D.AddForce(Vector2.right*ShootPower);
		}
		if(this.gameObject.transform.localScale.x <= 0)
		{
			banana.gameObject.rigidbody2D.AddForce(Vector2.right*-ShootPower);
		}
	}
	
	void StopShooting()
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
