/*
 * Fills the shop detail panel for an upgrade name. The title and description come from the Words
 * tables at the index Contenter.Convert gives for the name. The picture comes from a fixed atlas
 * slot for each known name. The price comes from the saved upgrade level of that name.
 */
using System;
using UnityEngine;

public class ShopDescriptionController : MonoBehaviour {

	public UITexture picture;
	public UILabel upgradeName;
	public UILabel upgradeDescription;
	public UpgradePriceController price;
	public ShopTextureAtlas texAtlas;
	
	private string GetDescription(string uname){
		int i = Contenter.Convert(uname);
		string description = Words.upgradeDescription[i];
		return description;
	}

	public void SetDescritpion(string inUpgradeName){
		upgradeName.text = Words.upgrade[Contenter.Convert(inUpgradeName)];

		upgradeDescription.text = GetDescription(inUpgradeName);

		// A name that matches none of these checks leaves the previous picture in place.
		if(inUpgradeName == "cola")
			picture.mainTexture = texAtlas.textures[22].mainTexture;
		if(inUpgradeName == "pizza")
			picture.mainTexture = texAtlas.textures[5].mainTexture;
		
		if(inUpgradeName == "oven")
			picture.mainTexture = texAtlas.textures[26].mainTexture;
		if(inUpgradeName == "meat")
			picture.mainTexture = texAtlas.textures[10].mainTexture;
		if(inUpgradeName == "souse")
			picture.mainTexture = texAtlas.textures[19].mainTexture;
		if(inUpgradeName == "addition")
			picture.mainTexture = texAtlas.textures[4].mainTexture;
		if(inUpgradeName == "Free")
			picture.mainTexture = texAtlas.textures[7].mainTexture;
		if(inUpgradeName == "potato")
			picture.mainTexture = texAtlas.textures[25].mainTexture;
		// Any exception during the price lookup falls back to SetPrice(9999, 99), which
		// UpgradePriceController shows as dashes instead of numbers.
		try{
			price.SetPrice(Contenter.stuff.GetUpgradePrice(inUpgradeName, Serializer.Load.UpgradeNum(inUpgradeName)).goldCost,Contenter.stuff.GetUpgradePrice(inUpgradeName, Serializer.Load.UpgradeNum(inUpgradeName)).diamondCost);
		} catch(System.Exception){
			price.SetPrice (9999,99);
		}
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
