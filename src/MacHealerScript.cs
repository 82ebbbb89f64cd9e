/*
 * Keeps itself alive across scene loads and draws a one-pixel button outside the screen's top-left
 * corner each GUI pass.
 */
using System;
using UnityEngine;

public class MacHealerScript : MonoBehaviour
{

	[Header("Если истина, то приложение не перейдет в полноэкранный режим:")]
	public bool shallCheckFullscreen;
	[Header("Разрешение экрана:")]
	[Range(500, 1600)]
	public int resX = 500;
	[Range(500, 1600)]
	public int resY = 800;

	// Use this for initialization
	void Start () {
		// Passing the component still preserves its whole GameObject.
		DontDestroyOnLoad(this);
	}

	private void OnGUI()
	{
		if (GUI.Button(new Rect(-10,-10,1,1),string.Empty))
		{
			Debug.Log("IMPOSSIBLE!!!");
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
