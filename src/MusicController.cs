/*
 * Binds a UI scroll bar to the music volume of the object named "Player". Awake copies the current
 * volume into the bar, and Update writes the bar's value back every frame, repeating the lookup
 * until the player exists.
 */
using System;
using UnityEngine;



public class MusicController : MonoBehaviour {
	public PlayerScript player;
	
	public UIScrollBar scroll;

	void Awake(){
		try{
		player = GameObject.Find("Player").GetComponent<PlayerScript>();
		scroll.value = player.GetMusicVolume();
		}catch(NullReferenceException){}
	}
	// Update is called once per frame
	void Update () {
		try{
			if(player == null)
				player = GameObject.Find("Player").GetComponent<PlayerScript>();
			else
				player.SetMusicValue(scroll.value);
		} catch(NullReferenceException){}
	}

}
