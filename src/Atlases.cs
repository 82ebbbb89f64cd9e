using UnityEngine;

/// <summary>
/// Holds an atlas reference for the inspector; it has no behaviour of its own.
/// </summary>
public class Atlases : MonoBehaviour {
	public UIAtlas dragndrop;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
