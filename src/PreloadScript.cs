/*
 * Runs the pre-level countdown. Start shows the money goal, keeps the spawner paused and removes
 * the tutorial on any level other than 0. The coroutine counts 3, 2, 1 at one-second steps, then
 * starts spawning and destroys this object.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class PreloadScript : MonoBehaviour {

	public HumanSpawner spawner;

	public UILabel main;
	public UILabel goal;
	public UILabel setGo;
	// Use this for initialization
	void Start () {
		transform.localPosition = Vector3.zero;
		char[] charSplit = new char[]{'1'};
		main.text = string.Empty;
		// The Words template is split at the first '1', and the level's money goal is put in its
		// place: the piece before it, then the number, then everything after it.
		goal.text = Words.others[5].Split(charSplit,3)[0]+GameData.level[Serializer.Load.CurrentLevelNum()].moneyForStar.ToString()+Words.others[5].Split(charSplit,2)[1];
		setGo.text = string.Empty;
		spawner.PauseSpawn();
		if(Serializer.Load.CurrentLevelNum() != 0){
			Destroy(GameObject.Find("Tutorial").gameObject);
			Mediator.game.TutorialMode = false;
		}
		StartCoroutine(ReadySetGo());
	}

	IEnumerator ReadySetGo(){
		spawner.PauseSpawn();
		setGo.text = "3";
		yield return new WaitForSeconds(1f);
		setGo.text = "2";
		spawner.PauseSpawn();
		yield return new WaitForSeconds(1f);
		setGo.text = "1";
		spawner.PauseSpawn();
		yield return new WaitForSeconds(1f);
		Startspawn();
	}

	public void Startspawn(){
		spawner.StartSpawn();
		// DestroyImmediate runs OnDestroy at once, so in tutorial mode the tutorial is reset to
		// state 0 and shows its first hint at the moment spawning starts.
		DestroyImmediate(this.gameObject);
	}

	void OnDestroy(){
		if(Mediator.game.TutorialMode){
			GameObject.Find("Tutorial").GetComponent<TutorialController>().state = 0;
			GameObject.Find("Tutorial").GetComponent<TutorialController>().SetHint();
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
