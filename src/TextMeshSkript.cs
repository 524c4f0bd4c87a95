using UnityEngine;

/// <summary>
/// Puts a mesh text on a sorting layer and order so it can draw among sprites.
/// </summary>
public class TextMeshSkript : MonoBehaviour {
	
	public int SortingId = 1;
	public string LayerName = "Background";
	
	// Use this for initialization
	void Start () {
	
		renderer.sortingOrder = SortingId;
		renderer.sortingLayerName = LayerName;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
