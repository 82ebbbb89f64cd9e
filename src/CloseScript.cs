using UnityEngine;

public class CloseScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	void OnClick() {
        // Expects a PreloadScript on the parent.
        transform.parent.GetComponent<PreloadScript>().Startspawn();
	}
	// Update is called once per frame
	void Update () {
	
	}
}
