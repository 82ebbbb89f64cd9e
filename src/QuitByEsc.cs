using UnityEngine;

/// <summary>
/// GetKey repeats every frame while held, so a long press can close the menu and then quit.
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
		if (Input.GetKey(KeyCode.Escape)) 
			{
				EscPressed();
			}

	}
}
