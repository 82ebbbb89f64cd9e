using UnityEngine;

public class CloseMenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
    void OnClick() {
        // Expects a SoundMenuScript on the parent.
        transform.parent.GetComponent<SoundMenuScript>().CloseMenu();
    }
	// Update is called once per frame
	void Update () {
	
	}
}
