/*
 * Counts the customers left and the money earned during a level. The start count is the length of
 * the current level's ecceHomo array. The earnings are added to the saved bank when this object is
 * destroyed.
 */
using System;
using UnityEngine;


public class StatisticController : MonoBehaviour {

	public UILabel manLast;
	public UILabel moneyLabel;

	public bool fulliInitiated = false;
	
	public int peopleLast;
	public int moneySumm;

	// Use this for initialization
	void Start () {
		manLast.text = GameData.level[Serializer.Load.CurrentLevelNum()].ecceHomo.Length.ToString();
		// peopleLast is parsed back from the label text just written, so it equals that array
		// length.
		peopleLast = Convert.ToInt32(manLast.text);
		moneyLabel.text = "0";
		fulliInitiated = true;
	}

	public void AddMoney(int summ){
		moneySumm += summ;
		moneyLabel.text = (0+moneySumm).ToString();
	}

	public void SaveMoney(){
		int moneyPerBank = Serializer.Load.MoneyCount();
		Serializer.Save.MoneyCount(moneyPerBank + moneySumm);
	}

	/// <summary>
	/// Banks the earnings whenever the object goes away, including when the scene unloads.
	/// </summary>
	void OnDestroy(){
		SaveMoney();
	}
	
	// Update is called once per frame
	void Update () {
		if(fulliInitiated){
			manLast.text = (peopleLast).ToString();
		}
	}
}
