/*
 * Runs the tutorial as a numbered state machine. Gameplay objects call the MessageFrom methods,
 * and each one advances only from the state it expects. NextState resets the guide cursor, shows
 * the hint for the new state and, in states 2, 3 and 8, restarts a hurry timer. While that timer
 * runs, each time maxtimer passes OnTimer rotates reminder hints, and in state 8 it removes the
 * tutorial. Start removes the tutorial at once when pizza or oven upgrades are above 1.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class TutorialController : MonoBehaviour {
	public Transform cursor;
	public UILabel hint;

	public int state = 0;
	public float timer = 0;
	public UIWidget cloak;
	public float maxtimer = 3.0f;
	public Transform[] statePosition;
	public Transform[] people;
	public CursorTap cur;

	private int hurrycount = 0;


	public void FirstMessage(){
	}


	public void MessageFromTable(){
		if(state == 0)
			NextState();
	}

	/// <summary>
	/// From state -1 or 0, meat sets state 1 directly, without calling NextState, so no hint or
	/// cursor change follows.
	/// </summary>
	public void MessageFromMeat(){
		Debug.Log("message from meat");
		if(state == 1)
			NextState();
		else if(state<1)
			state = 1;
		Debug.Log("From meat state become "+ state);
	}

	public void MessageFromAdd(){
		if(state == 2)
			NextState();
	}

	/// <summary>
	/// State 3 can be left either by a client or by the oven, and state 5 only by a client.
	/// </summary>
	public void MessageFromClient(){
		if(state == 5 ||state == 3)
			NextState();
	}
	public void MessageFromOven(){
		if(state == 3){
			Debug.Log("oven");
			NextState();
		}
	}
	/// <summary>
	/// State 4 advances either when the oven stops or when the timer message arrives.
	/// </summary>
	public void MessageFromOvenStop(){
		if(state==4)
			NextState();
	}
	public void MessageFromCola(){
		if(state==6)
			NextState();
	}
	public void MessageFromMoney(){
		if(state==7)
			NextState();
	}
	public void MessageFromTimer(){
		if(state==4)
			NextState();
	}

	public void ReloadHurryTimer(){
		StopAllCoroutines();
		StartCoroutine(IHurryTimer());
	}

	/// <summary>
	/// Resetting timer to 0 after OnTimer keeps the loop going, so the reminder repeats every
	/// maxtimer seconds until StopAllCoroutines ends it.
	/// </summary>
	IEnumerator IHurryTimer(){
		while(timer<maxtimer){
			yield return new WaitForFixedUpdate();
			if(timer<maxtimer)
				timer+=Time.deltaTime;
			if(timer>=maxtimer)
			{
				OnTimer();
				timer = 0;
			}
		}
	}
	 
	/// <summary>
	/// Below state 4 and in state 6, hints alternate between hurryHints 0 and 1. In state 5,
	/// starting from hurrycount 1 as NextState sets it, the indices run 2, 3, 4 and then 1.
	/// </summary>
	void OnTimer(){
		if(state<4 || state == 6){
			hint.text = Words.hurryHints[hurrycount];
			hurrycount = (hurrycount+1)%2;
		}
		if(state == 5){
			hint.text = Words.hurryHints[hurrycount+1];
			hurrycount =(hurrycount+ 1)%4;
		}
		if(state == 8){

			Destroy(gameObject);
		}
	}

	/// <summary>
	/// statePosition is indexed by state, so it needs an entry for every state this is called in.
	/// </summary>
	public void LocateCursor(){
		cursor.transform.position = statePosition[state].transform.position;
		if(state == 2){
			Debug.Log(state);
			cursor.transform.rotation = new Quaternion(-1,-1,0,0);
		}
		if(state == 4){
			cursor.transform.rotation = Quaternion.identity;
		}
	}

	/// <summary>
	/// StopAllCoroutines ends the hurry timer, and it also cancels IStartMovingCursor if that is
	/// still waiting.
	/// </summary>
	public void NextState(){
		cur.Hide();
		cur.quake = false;
		cur.StopMoving();
		state++;
		SetHint();
		StopAllCoroutines();
		timer = 0;
		if(state<4 || state == 6)
			hurrycount = 0;
		if(state == 5)
			hurrycount = 1;
		if(state == 6)
			cur.InitMove(statePosition[6].position, statePosition[3].position,0.01f);
		if(state == 7)
			cur.quake = true;
		switch(state){
			case 0: 
				Debug.Log("Impossible");
			break;
			case 1:
			break;
			case 2:
				ReloadHurryTimer();
				cur.InitMove(statePosition[2].position, statePosition[3].position,0.01f);
			break;
			case 3:
				ReloadHurryTimer();
				cur.InitMove(statePosition[4].position, statePosition[5].position,0.01f);
			break;
			case 4:
				cur.Hide();
			break;
			case 5:
				cur.InitMove(statePosition[6].position, statePosition[7].position,0.01f);
			break;
			case 6:
				cur.InitMove(statePosition[8].position, statePosition[9].position,0.01f);
			break;
			case 8:
				ReloadHurryTimer();
			break;
		}
	}

	/// <summary>
	/// The hint index equals the state for states 0–3, 5 and 6. State 7 shows hints[8], state 8
	/// shows hints[9], state 4 clears the text, and state -1 leaves it unchanged.
	/// </summary>
	public void SetHint(){
			switch(state){
			case 0: 
				hint.text = Words.hints[state];
			break;
			case 1:
				hint.text = Words.hints[state];
			break;
			case 2:
				hint.text = Words.hints[state];
			break;
			case 3:
				hint.text = Words.hints[state];
			break;
			case 4:
				hint.text = string.Empty;
			break;

			case 5:
				hint.text = Words.hints[state];
			break;
			case 6:
				hint.text = Words.hints[6];
			break;
			case 7:
				hint.text = Words.hints[8];
			break;
			case 8:
				hint.text = Words.hints[9];
			break;
		}
	}
	// Use this for initialization
	void Start () {
		hint.text = string.Empty;
		// The state starts at -1; PreloadScript sets it to 0 and calls SetHint when the countdown
		// ends in tutorial mode.
		state = -1;
		cur.quake = false;
		cur.Hide();
		people = new Transform[2];
		if((Serializer.Load.UpgradeNum("pizza")>1) || (Serializer.Load.UpgradeNum("oven")>1))
			Destroy(gameObject);
		else{
			StartCoroutine(IStartMovingCursor());
		}
	}

	/// <summary>
	/// After five seconds the cloak is removed, and the cursor starts its first move only if no
	/// step has been taken yet.
	/// </summary>
	IEnumerator IStartMovingCursor(){
		yield return new WaitForSeconds(5);
		Destroy(cloak.gameObject);
		if(state<=0)
			cur.InitMove(statePosition[0].position, statePosition[1].position,0.02f);

	}

	/// <summary>
	/// Starts spawning only when no Preload object exists, because the countdown starts the spawner
	/// itself when it finishes.
	/// </summary>
	void OnDestroy(){
		if(GameObject.Find("Preload") == null)
			Mediator.spawner.GetComponent<HumanSpawner>().StartSpawn();
		Mediator.game.TutorialMode = false;
	}
	// Update is called once per frame
	void Update () {
	}
}
