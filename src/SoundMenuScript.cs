/*
 * Opens an options popup that freezes game time while it is open. In the shop scene it drops
 * buttons[1]; in any scene other than the game scene it drops both buttons.
 */
using UnityEngine;

public class SoundMenuScript : MonoBehaviour {
	public UISprite myButton;
	public GameObject[] buttons;
	// Use this for initialization
	void Start () {
		myButton = GameObject.Find("SoundMenu").GetComponent<UISprite>();
		Time.timeScale = 0;
		if(Application.loadedLevelName == "NewShopScene"){
			Destroy(buttons[1].gameObject);
		}
		else if (Application.loadedLevelName != "GameScene"){
			Destroy(buttons[1].gameObject);
			Destroy(buttons[0].gameObject);
		}
	}

	public void CloseMenu(){
		myButton.spriteName = "b_options";
		Time.timeScale = 1;
		Destroy(gameObject);
	}

	/// <summary>
	/// Restoring the time scale here means the game resumes even when the menu is removed without
	/// CloseMenu.
	/// </summary>
	void OnDestroy(){
		Time.timeScale = 1;
	}
	// Update is called once per frame
	void Update () {
	
	}
}
