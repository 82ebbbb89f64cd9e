using UnityEngine;

public class BackToMenuButton : MonoBehaviour {

	// Use this for initialization
	void Start () {
	    
	}
    void OnClick()
    {
        // The scene must be in the build settings under this name.
        Application.LoadLevel("MenuScene");
    }
	// Update is called once per frame
	void Update () {
		
	}
}
