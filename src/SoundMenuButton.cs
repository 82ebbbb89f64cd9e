using UnityEngine;

/// <summary>
/// The "SoundMenu" button: a click opens the options menu, one copy at a time.
/// </summary>
public class SoundMenuButton : MonoBehaviour {

	void OnClick()
	{
		if (GameObject.Find("Menu(Clone)") == null)
		{
			Instantiate(Resources.Load("Menu"));
		}
	}
}
