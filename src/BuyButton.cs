/*
 * On click, buys the selected upgrade only if stored gold and diamonds both cover its costs. Both
 * are then deducted, the stored upgrade level goes up by one, the controller redraws, and a
 * purchase sound plays; otherwise a no-money sound plays.
 */
using UnityEngine;

public class BuyButton : MonoBehaviour {
	
	public ScrollViewController controller; 
	// Use this for initialization
	void Start () {
	
	}
	void OnClick () {
	if (Serializer.Load.MoneyCount()>=controller.SelectedUpgradePrice().goldCost
        && Serializer.Load.DiamondsCount() >= controller.SelectedUpgradePrice().diamondCost)
		{
			// Read before any save, so the level written below is exactly one above the stored
			// value.
			int myUpgrade=Serializer.Load.UpgradeNum(controller.SelectedItemUpgradeName());
			Serializer.Save.MoneyCount( Serializer.Load.MoneyCount()-controller.SelectedUpgradePrice().goldCost);
            Serializer.Save.DiamondsCount(Serializer.Load.DiamondsCount() - controller.SelectedUpgradePrice().diamondCost);
			Serializer.Save.UpgradeNum(controller.SelectedItemUpgradeName(), myUpgrade+1);
			controller.UpdateMoney();
			controller.UpdateSelected();
			// Selecting the same index again refreshes the shown details for the new level.
			controller.ItemSelected(controller.selectedNumber);
			GameObject.Find("Player").GetComponent<PlayerScript>().PlayPurchase();
		}
		else
		{
			GameObject.Find("Player").GetComponent<PlayerScript>().PlayNoMoney();
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
