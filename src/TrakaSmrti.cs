using UnityEngine;

public class TrakaSmrti : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Destroys everything falling into it except the hero, who is handled by the death logic.
	/// </summary>
	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.name != "Boy") 
		{
			Destroy (col.gameObject);
		}
	}

}
