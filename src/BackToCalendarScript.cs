using UnityEngine;

public class BackToCalendarScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	public void OnClick()
	{
        ClickEffect();
	}
    public void ClickEffect()
    {
        Application.LoadLevel("SelectLevelScene");
    }

	// Update is called once per frame
	void Update () {
        // GetKeyDown is true once per press. The menu and game scenes are excluded.
        if (Input.GetKeyDown(KeyCode.Escape) && Application.loadedLevelName != "MenuScene" &&
            Application.loadedLevelName != "GameScene") ClickEffect();
	}
}
