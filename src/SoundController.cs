/*
 * Binds scroll to the Player's sound volume: it starts at the stored value, then pushes the bar's
 * value each frame, retrying the Player lookup while it is missing.
 */
using UnityEngine;

public class SoundController : MonoBehaviour {
	public PlayerScript player;
	public UIScrollBar scroll;
	void Awake () {
		try{
			player = GameObject.Find ("Player").GetComponent<PlayerScript>();
			scroll.value = player.GetSoundVolume();
		}
		catch(System.NullReferenceException){ 
			
		}
	}
	
	void Update () {
		try{
			if(player == null)  player = GameObject.Find ("Player").GetComponent<PlayerScript>();
				else
				player.SetSoundValue(scroll.value);
		}
		catch(System.NullReferenceException){ 
		}
	}
}
