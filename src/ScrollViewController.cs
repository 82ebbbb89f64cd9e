/*
 * Tracks which shop item is selected and passes its name to the description panel, which also sets
 * the price this class reports. Items can be selected by index or by name, and Start clicks the
 * first item so that something is selected from the start.
 */
using UnityEngine;
using static Library;

public class ScrollViewController : MonoBehaviour {

	public ShopObject[] items;
	public ShopDescriptionController shop;
	public UpgradePriceController price;

	public int selectedNumber;
	public MoneyController money;
	// Use this for initialization
	void Awake () {
	
	}

	public void UpdateMoney(){
		money.UpdateField();
	}

	public void UpdateSelected(){
		items[selectedNumber].UpdateValue();
	}

	public void DeselectAll(){
		foreach(ShopObject it in items){
			it.Deselect();
		}
	}

	public void ItemSelected(int num){
		selectedNumber = num;
		shop.SetDescritpion(items[num].itemName);
	}

	public string SelectedItemUpgradeName(){
		return items[selectedNumber].itemName;
	}
	/// <summary>
	/// Returns whatever the description panel last passed to the price controller through SetPrice.
	/// </summary>
	public Price SelectedUpgradePrice(){
		return price.price;
	}

	/// <summary>
	/// If no item has the name, selectedNumber keeps its old value but the description still
	/// changes; with duplicate names, the last match wins.
	/// </summary>
	public void ItemSelected(string inItem){
		for(int i =0;i<items.Length;i++){
			if(items[i].itemName == inItem)
				selectedNumber = i;
		}
			
		shop.SetDescritpion(inItem);
	}
	// Use this for initialization
	void Start () {
		items[0].OnClick();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
