using UnityEngine;

/// <summary>
/// Touch controls: the on-screen Left, Right and Jump buttons set the Boy's moveLeft, moveRight and
/// doJump as the arrow keys do.
/// </summary>
public class VCSuiteTest : MonoBehaviour {

	// ControllerScript sets these: CanJump on landing, isAlive and notHit on death and on being hit.
	public bool CanJump;
	public bool isAlive = true;
	public bool notHit = true;

	public GameObject Boy;
	public GameObject Left;
	public GameObject Right;
	public GameObject Jump;

	// Update is called once per frame
	void Update () 
	{
		if (!isAlive)
			return;

		ControllerScript kontroler = Boy.GetComponent<ControllerScript>();
		Animator animBoy = Boy.GetComponent<Animator>();

		if ( Input.GetMouseButtonDown( 0 ) ) //Touch the Screen
		{
			Vector3 worldPoint = Camera.main.ScreenToWorldPoint( Input.mousePosition );

			if (Left.collider2D.OverlapPoint(worldPoint))
			{
				kontroler.moveLeft = true;
				if (notHit)
					animBoy.Play ("HeroLeft");
			}
			if (Right.collider2D.OverlapPoint(worldPoint))
			{
				kontroler.moveRight = true;
				if (notHit)
					animBoy.Play ("HeroRight");
			}
			if (Jump.collider2D.OverlapPoint(worldPoint) && CanJump)
			{
				kontroler.doJump = true;
				if (notHit)
					animBoy.Play ("HeroJump");
			}
		}

		if (Input.GetMouseButtonUp(0))
		{
			kontroler.moveLeft = kontroler.moveRight = kontroler.doJump = false;
			if (notHit)
				animBoy.Play ("HeroIdle");
		}
	}
}
