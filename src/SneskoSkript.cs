/*
 * Has the snowman throw snowballs: IspaliGrudvu spawns a grudva copy at rucica, clears its
 * velocity and applies ShootPower along the facing. StopSnesko halts the Animator, and StopAndShot
 * turns it back on after two seconds.
 */
using UnityEngine;
using System.Collections;

public class SneskoSkript : MonoBehaviour {
	private GameObject grudvica;
	public GameObject grudva;
	public GameObject rucica;
	
	private Animator animMonster;
	public float ShootPower = 300.0f;
	
	// Use this for initialization
	void Start () 
	{  
	animMonster = GetComponent<Animator>();	
	}
	
	void IspaliGrudvu()
	{
			grudvica = Instantiate(grudva,this.rucica.transform.position,Quaternion.identity) as GameObject;
			grudvica.transform.parent = this.rucica.transform;
			grudvica.rigidbody2D.velocity = Vector2.zero;
		    // Facing is the sign of local X scale. For example, a scale of -1 with the default
		    // ShootPower gives a force of -300 along X, while a scale of 0 triggers both branches,
		    // so the forces cancel.
		    if(this.gameObject.transform.localScale.x >= 0)
		    {
			     grudvica.gameObject.rigidbody2D.AddForce(Vector2.right*ShootPower);
		    }
		    if(this.gameObject.transform.localScale.x <= 0)
		    {
			      grudvica.gameObject.rigidbody2D.AddForce(Vector2.right*-ShootPower);
		    }
	}
	
	void StopSnesko()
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
