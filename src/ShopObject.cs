/*
 * One shop entry: it marks owned upgrade slots and, on click, asks the controller to deselect all
 * entries, enlarges itself and reports its name as selected.
 */
using UnityEngine;

public class ShopObject : MonoBehaviour {
    public int maxUpgrades;
    public int gotUpgrades;
    public string itemName;
    public UISprite[] upgradeLabel;

    public UILabel itemLabel;
    public bool selected = false;
	
	public ScrollViewController controller;
	// Use this for initialization
	void Start () {
        UpdateValue();
	}
	public void UpdateValue()
    {
        // Slots past maxUpgrades are blanked, but the owned check runs afterwards and can override
        // that. With maxUpgrades 2, one owned and three slots: slot 0 gets shop_yes, slot 1 is
        // left unchanged and slot 2 is blank.
        for (int i = 0; i < upgradeLabel.Length; i++ )
        {
            if (i+1 > maxUpgrades) upgradeLabel[i].spriteName = "";
            if (Serializer.Load.UpgradeNum(itemName) >= (i+1))
            {
                upgradeLabel[i].spriteName = "shop_yes";
            }
        }
    }
    public void Deselect()
    {
        transform.localScale = new Vector3(1, 1, 1);
        selected = false;
    }
	public void OnClick(){
		controller.SendMessage("DeselectAll");
        GameObject.Find("Player").GetComponent<PlayerScript>().PlaySelect();
		transform.localScale = new Vector3(1, 1, 1)*1.1f;
        selected = true;
	    controller.ItemSelected(itemName);
	}
	// Update is called once per frame
	void Update () {
	
	}
}
