using UnityEngine;

public class PlayButtonScript : MonoBehaviour {
	
    /// <summary>
    /// Loads the scene by name; it must be in the build settings.
    /// </summary>
    void OnClick() { Application.LoadLevel("GameScene"); }
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
