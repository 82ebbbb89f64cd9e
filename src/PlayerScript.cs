/*
 * Owns the game's sound effects and music and survives scene loads. Music and effect volumes live
 * in PlayerPrefs under musicVolume and soundVolume, and SetMusic and SetSound push them to the
 * sources. KeyString and SoundController reach it through the object named Player.
 */
using UnityEngine;

public class PlayerScript : MonoBehaviour {
	public AudioSource zero;
	public AudioSource almaz;
	public AudioSource coin;
	public AudioSource evilMan;
	public AudioSource goodMan;
	public AudioSource happyMan;
	public AudioSource potato;
	public AudioSource noMoney;
	public AudioSource purchase;
	public AudioSource[] select;
	public AudioSource[] star;
	public AudioSource[] tap;
	public AudioSource cola;
	public AudioSource music;
	/// <summary>
	/// Reads and writes PlayerPrefs directly on each access, so there is no cached copy to fall out
	/// of sync.
	/// </summary>
	private float musicVolume {
		get { return PlayerPrefs.GetFloat("musicVolume"); }
		set { PlayerPrefs.SetFloat("musicVolume", value);}
	}
	private float soundVolume {
		get { return PlayerPrefs.GetFloat("soundVolume"); }
		set { PlayerPrefs.SetFloat("soundVolume", value);}
	}
	void Awake(){
		DontDestroyOnLoad(this);
		// First run stores 0.5 for both volumes; later runs write the stored values back
		// unchanged.
		if (!PlayerPrefs.HasKey ("musicVolume")) {
			PlayerPrefs.SetFloat("musicVolume",0.5f);
			musicVolume=0.5f;
			PlayerPrefs.SetFloat("soundVolume",0.5f);
			soundVolume=0.5f;
		} else {
			musicVolume=PlayerPrefs.GetFloat("musicVolume",0.5f);
			soundVolume=PlayerPrefs.GetFloat("soundVolume",0.5f);
		}
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		SetMusic();
		SetSound ();
		music.Play ();
		// Ignoring the listener pause keeps music playing while PauseSound silences effects.
		music.ignoreListenerPause = true;
	}
	public float GetMusicVolume(){
		return musicVolume;
	}
	
	public float GetSoundVolume(){
		return soundVolume;
	}
	
	public void SetSoundValue (float inValue){
		soundVolume = inValue;
		SetSound();
	}
	
	public void SetMusicValue(float inValue){
		musicVolume = inValue;
		SetMusic();
	}
	/// <summary>
	/// Sets only the fixed slots select[0..1], star[0..2] and tap[0..1], so those arrays need at
	/// least those lengths; extra elements keep their own volume.
	/// </summary>
	public void SetSound(){
		zero.volume = soundVolume;
		almaz.volume = soundVolume;
		coin.volume = soundVolume;
		evilMan.volume = soundVolume;
		goodMan.volume = soundVolume;
		happyMan.volume = soundVolume;
		potato.volume = soundVolume;
		noMoney.volume = soundVolume;
		purchase.volume = soundVolume;
		select [0].volume = soundVolume;
		select [1].volume = soundVolume;
		star [0].volume = soundVolume;
		star [1].volume = soundVolume;
		star [2].volume = soundVolume;
		tap [1].volume = soundVolume;
		tap [0].volume = soundVolume;
		cola.volume = soundVolume;
	}
	public void SetMusic (){
		music.volume = musicVolume;
	}
	public void PauseSound(bool pause){
		AudioListener.pause = pause;
	}
	public void PlayCount(){
		zero.Play();
	}
	public void PlayDiamond(){
		almaz.Play();
	}
	public void PlayCoin(){
		coin.Play();
	}
	public void PlayEvil(){
		evilMan.Play();
	}
	public void PlayPotato(){
		potato.Play();
	}
	public void StopPotato(){
		potato.Stop();
	}
	public void PlayNoMoney(){
		noMoney.Play();
	}
	public void PlayStar(int num){
		star[num].Play();
	}
	public void PlaySelect(){
		// Random.Range with ints excludes the upper bound, so this picks element 0 or 1.
		select[Random.Range(0,2)].Play ();
	}
	public void PlayTap(){
		tap[Random.Range(0,2)].Play ();
	}
	public void PlayPurchase(){
		purchase.Play ();
	}
	public void PlayGood(){
		// Plays happyMan with a one-in-four chance when it is not already playing; otherwise
		// goodMan.
		if(!happyMan.isPlaying && Random.Range(0,4)==0){
			happyMan.Play ();	
		}
		else {
			goodMan.Play();
		}
	}
	public void PlayCola(){
		cola.Play ();
	}
	// Update is called once per frame
	void Update () {
	}
}
