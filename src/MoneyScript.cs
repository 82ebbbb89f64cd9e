/*
 * A pile of customer payment left at the cash table. Set stores the bill and tip, and Init places
 * the pile, so Set must run before that coroutine reaches locateCashe at the end of the frame.
 * Both heaps stay hidden from Start until they are placed. A click, drag start or drag over all
 * collect the money: the sound plays, the total is added, and the object is destroyed.
 */
using UnityEngine;
using System.Collections;

public class MoneyScript : MonoBehaviour {
	
	public UISprite cashe;
	public UISprite tip;
	
	public int moneyTip;
	public int moneyCashe;
		
	public void Set(int i_cashe, int i_tip){
		moneyTip = i_tip;
		moneyCashe = i_cashe;
	}
	
	public void Init( Transform initiator) { 
		StartCoroutine(IPositionare( initiator)); }
	
	
	IEnumerator IPositionare(Transform initiator)
	{
		// Placed at the initiator's x and the cash table's y, and placed again after a frame so
		// later moves in that frame are overridden.
		transform.position=new Vector3( initiator.position.x,Mediator.cashTable.position.y,0);
		yield return new WaitForEndOfFrame();
		transform.position=new Vector3( initiator.position.x,Mediator.cashTable.position.y,0);
		

		tip.enabled=true;
		cashe.enabled=true;
		locateCashe (tip, moneyTip,true);
		locateCashe (cashe, moneyCashe, false);
		
		
		if (Mediator.game.TutorialMode) 
		{
			TutorialController control = GameObject.Find("Tutorial").GetComponent<TutorialController>();
		    // In tutorial step 7 the tutorial cursor is pointed at this pile.
		    if (control.state == 7)
			{
				control.statePosition[7]  = transform;
				control.LocateCursor();
			}
		}
	}

	/// <summary>
	/// Picks a heap size from the amount: above 35 the tall sprite (116 high), 16–35 the medium
	/// one, 1–15 the small one, and 0 or less an empty sprite. The tip heap sits at x = -26 and the
	/// bill at +26, so a tip of 20 shows money1 at (-26,-10).
	/// </summary>
	public void locateCashe(UISprite heap, int summ, bool left)
	{
		int sign = 1;
		if (left) sign = -1;
		if (summ > 35)
		{
			heap.spriteName="money0";
			heap.transform.localPosition = new Vector3(sign*26, 8, 0);
			heap.width=48;
			heap.height=116;
		}
		else if (summ > 15)
		{
			heap.spriteName="money1";
			heap.transform.localPosition = new Vector3(sign*26, -10, 0);
			heap.width=48;
			heap.height=80;
		}
		else if (summ > 0)
		{
			heap.spriteName="money2";
			heap.transform.localPosition = new Vector3(sign*26, -24, 0);
			heap.width=48;
			heap.height=53;
		}
		else
		{
			heap.spriteName="";
		}
	}
	public void GetMoney(){
		GameObject.Find("Player").GetComponent<PlayerScript>().PlayCoin();
		// Tip and bill are added together in a single call.
		Mediator.game.AddMoney(moneyTip + moneyCashe);
        Destroy(gameObject);
		if (Mediator.game.TutorialMode) 
		{
			TutorialController control = GameObject.Find("Tutorial").GetComponent<TutorialController>();
		    if (control.state == 7)
			{
				control.MessageFromMoney();
			}
		}
	}
	void OnDestroy() {
	}
	// Use this for initialization
	void Start () {
		tip.enabled=false;
		cashe.enabled=false;
	}
	
	// Update is called once per frames
	void Update () {
	}
	void OnClick() { GetMoney(); }
	void OnDragStart() { GetMoney(); }
	void OnDragOver() { GetMoney(); }
}
