using UnityEngine;

/// <summary>
/// Slides the pause bar in by playing its Pause animation on tap.
/// </summary>
public class PauseButton : MonoBehaviour {
	
	public GameObject PauseBar;
	
	private Animator anim;
	
	// Use this for initialization
	void Start () {
	
	anim = PauseBar.GetComponent<Animator>();
	// The animator is off at start so the bar stays hidden.
	anim.enabled = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
	
		if(Input.GetMouseButtonDown(0))
		{
			Vector3 worldPoint = Camera.main.ScreenToWorldPoint( Input.mousePosition );
			
			if ( collider2D.OverlapPoint( worldPoint ) )
			{
                anim.enabled = true;
				anim.Play("Pause");
			}
		}
	}
}
