/*
 * At start, puts this particle system's renderer on the SortingLayer layer, with sortingId as its
 * order within that layer.
 */
using UnityEngine;

public class PartikleSystemSkripta : MonoBehaviour {
	
	public string SortingLayer;
	public int sortingId;
	
	// Use this for initialization
	void Start () {
	
		particleSystem.renderer.sortingLayerName = SortingLayer;
		particleSystem.renderer.sortingOrder = sortingId;
	}
}
