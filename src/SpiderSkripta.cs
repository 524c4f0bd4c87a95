/*
 * GoDown and GoUpside fire the Animator triggers of the same names after delays of one and 1.5
 * seconds, each through its own coroutine, so the calls return at once.
 */
using UnityEngine;
using System.Collections;

public class SpiderSkripta : MonoBehaviour {
	
	private Animator anim;
	
	// Use this for initialization
	void Start () {
	
	anim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void GoDown()
	{
		StartCoroutine(Down());
	}
	
	void GoUpside()
	{
		StartCoroutine(Up());
	}
	
	IEnumerator Up()
	{
		yield return new WaitForSeconds(1.5f);
		anim.SetTrigger("GoUpside");
	}
	
	IEnumerator Down()
	{
		yield return new WaitForSeconds(1.0f);
		anim.SetTrigger("GoDown");
	}
}
