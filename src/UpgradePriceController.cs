/*
 * Shows the gold and diamond price of the selected upgrade and stores it as a Price that
 * ScrollViewController reports. A gold value of 9999 or 99999 shows dashes with both emblems
 * visible; otherwise each currency's emblem and amount appear only when that amount is nonzero.
 */
using UnityEngine;
using static Library;

public class UpgradePriceController : MonoBehaviour {

	public UILabel GoldPrice;
	public UILabel DiamondPrice;
	public UISprite diamondEmblem;
	public UISprite GoldEmblem;
	public Price price;

	public void SetPrice(int gold, int diamonds){
		// The Price constructor takes the diamonds first, then the gold.
		price = new Price(diamonds,gold);
		if(gold == 9999 || gold == 99999){
			DiamondPrice.text = "-";
			diamondEmblem.enabled = true;
			GoldEmblem.enabled = true;
			GoldPrice.text = "-";
		}
		else if(gold!=0){
			GoldEmblem.enabled = true;
			GoldPrice.text = gold.ToString();
			if(diamonds == 0){
				diamondEmblem.enabled = false;
				DiamondPrice.text = string.Empty;
			}
			else{
				diamondEmblem.enabled = true;
				DiamondPrice.text = diamonds.ToString();
			}
		} 
		else{
			GoldEmblem.enabled = false;
			GoldPrice.text = string.Empty;
			if(diamonds == 0){
				diamondEmblem.enabled = false;
				DiamondPrice.text = string.Empty;
			}
			else{
				diamondEmblem.enabled = true;
				DiamondPrice.text = diamonds.ToString();
			}
		}
	}

	// Use this for initialization
	void Start () {
		// Shows "10" with the gold emblem and hides the diamond part until a real price is set.
		SetPrice(10,0);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
