/*
 * Shows the end-of-level window that LevelEnds creates after it has filled in Mediator.game.res
 * and giveDiamond. It displays the money earned, then lights up to three stars at half-second
 * intervals and updates the count after each one. Last it shows 1 or 0 diamonds.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class winMessageController : MonoBehaviour {
	public UISprite[] stars;
	public UILabel earnedMoney;
	public UILabel starCount;
	public UILabel diamondCount;
	public UILabel l1;
	public UILabel l2;



	void Start () {
		stars[1].spriteName = "finale_star_empty";
		stars[2].spriteName = "finale_star_empty";
		stars[0].spriteName = "finale_star_empty";
		earnedMoney.text = Mediator.game.statistic.moneySumm.ToString();
		starCount.text = "0";
		diamondCount.text = "0";
		l2.text = Words.others[0];
		l1.text = Words.others[1];
		StartCoroutine(ShowResults());
	}
	
	/// <summary>
	/// With enough money, someone displeased and the double-money flag set, stars 0 and 2 light up
	/// and the count shows 1, 1 and then 2.
	/// </summary>
	IEnumerator ShowResults(){
		int count = 0;
		yield return new WaitForSeconds(0.5f);
		if(Mediator.game.res.enoughMoney){
			stars[0].spriteName = "finale_star";
			count++;
		}
		starCount.text = count.ToString();
		yield return new WaitForSeconds(0.5f);
		if(Mediator.game.res.everyOnePleased){
			stars[1].spriteName = "finale_star";
			count++;
		}
		starCount.text = count.ToString();
		yield return new WaitForSeconds(0.5f);
		if(Mediator.game.res.moneyX2){
			stars[2].spriteName = "finale_star";

			count++;
		}
		starCount.text = count.ToString();


		yield return new WaitForSeconds(0.5f);
		if(Mediator.game.giveDiamond){
				diamondCount.text = "1";
		}
		else{
				diamondCount.text = "0";
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
