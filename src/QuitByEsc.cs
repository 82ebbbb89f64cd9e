using UnityEngine;

/// <summary>
/// GetKeyDown fires once per press, so a long press closes the menu without also quitting.
/// </summary>
public class QuitByEsc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	void EscPressed()
	{
		if (GameObject.Find("Menu(Clone)") != null) 
		{
			GameObject.Find("Menu(Clone)").SendMessage("CloseMenu");
		} else
		Application.Quit();
	}
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)) 
			{
				EscPressed();
			}

	}
}
