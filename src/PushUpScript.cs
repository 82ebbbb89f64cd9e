using UnityEngine;

/// <summary>
/// Removes itself on the first frame, so its fields are never used.
/// </summary>
public class PushUpScript : MonoBehaviour {
	public UITexture majorTom;
	public UILabel groundControll;
	// Use this for initialization
	void Start () {
		Destroy(gameObject);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
