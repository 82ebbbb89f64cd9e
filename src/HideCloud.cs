using UnityEngine;

/// <summary>
/// Toggles only the renderers; the object and its colliders stay active.
/// </summary>
public class HideCloud : MonoBehaviour {
	public UISprite[] sprites;

	public void Hide()
	{
		foreach (UISprite sprite in sprites)
		{
			sprite.enabled = false;
		}
	}
	public void Show()
	{
		foreach (UISprite sprite in sprites)
		{
			sprite.enabled = true;
		}
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
