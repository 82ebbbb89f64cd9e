/*
 * Marks a shop upgrade by comparing its index num with the saved upgrade level: GetSign yields 0
 * when equal, 1 when higher and -1 when lower. AddSign, which must run before Buyed, spawns a
 * marker with a plus or lock sprite and dims the widget outside GameScene. Clicking an item with
 * sign 0 opens a single confirmation window, and Buyed removes the marker and enables scene
 * components. HideIfYouWill hides items with sign 0 or above and highlights a lower one when its
 * automatLevel matches the current level.
 */
using UnityEngine;
using System;

public class Upgradable : MonoBehaviour
{
	public string UpgradeName;
	public ShopData controller;
	public int num;
	
	private GameObject go;
	
	public void HideIfYouWill(int inNum)
	{
		num = inNum;
		
		int sign = GetSign(num, UpgradeName);
		if (sign >= 0)
		{
			GetComponent<UIWidget>().color = new Color(1, 1, 1, 0);
		}
		
		// The saved Notificated flag makes this highlight happen once per upgrade.
		if(GetSign() < 0 && Contenter.stuff.GetUpgradePrice(UpgradeName, num).automatLevel == Serializer.Load.CurrentLevelNum() && !Serializer.Load.Notificated(Contenter.Convert(UpgradeName)))
		{
			GameObject tmp1 = Instantiate (Resources.Load ("LightArea")) as GameObject;
			lightAnimation tmp =tmp1.GetComponent<lightAnimation>();
			tmp.Init(gameObject);
			Debug.Log("here");
			Serializer.Save.Notificated(Contenter.Convert(UpgradeName),true);
		}
	}
	
	public void AddSign(int inNum)
	{
		controller = GameObject.Find ("GraphicRoot").GetComponent<ShopData> ();
		num = inNum;
		
		int sign = GetSign(num, UpgradeName);
		if (sign >= 0)
		{
			go = Instantiate (Resources.Load ("LockOrPlus")) as GameObject;
			go.transform.position = transform.position;
			// Parenting first places the marker at this object's position and scale; reparenting
			// to GraphicRoot keeps that world placement.
			go.transform.parent = transform;
			go.transform.localScale = new Vector3(1, 1, 1);
			go.transform.localPosition = Vector3.zero;
			go.transform.parent = GameObject.Find ("GraphicRoot").transform;
			if(Application.loadedLevelName != "GameScene")
			{
				GetComponent<UIWidget>().color = new Color(1, 1, 1, 0.5f);
			}
			if(sign == 0)
			{
				go.GetComponent<UISprite> ().spriteName = "shop_plus_money";
			}
			else
			{
				go.GetComponent<UISprite> ().spriteName = "lock";
			}
		}
		else
		{
			GetComponent<UIWidget>().color = new Color(1, 1, 1, 1);
		}
	}
	
	public int GetSign(int num, string upgradeName)
	{
		if(num == Serializer.Load.UpgradeNum(upgradeName))
		{
			return 0;
		}
		if(num > Serializer.Load.UpgradeNum(upgradeName))
		{
			return 1;
		}
		return -1;
	}
	
	public int GetSign()
	{
		return GetSign(num, UpgradeName);
	}
	
	void OnClick ()
	{
		// Finding the existing window by its clone name keeps a second one from opening.
		if(GetSign() == 0 && GameObject.Find("AreYouShureWindow(Clone)") == null)
		{
			GameObject tmp = Instantiate (Resources.Load ("AreYouShureWindow")) as GameObject;
			tmp.GetComponent<AskController>().Init(UpgradeName, num, this);
		}
	}
		
	public void Buyed()
	{
		Destroy(go.gameObject);
		GetComponent<UIWidget>().color = new Color(1, 1, 1, 1);
		controller.UpdateAll();
		// In GameScene, oven and cola disable this collider after starting their mixer or cola;
		// pizza only enables its dish.
		if(Application.loadedLevelName == "GameScene" && UpgradeName == "oven")
		{
			controller.GetComponent<GameController>().InitMixer(num);
			GetComponent<BoxCollider>().enabled = false;
			GetComponent<OvenScript>().Enable();
		}
		
		if(Application.loadedLevelName == "GameScene" && UpgradeName == "cola")
		{
			controller.GetComponent<GameController>().InitCola(num);
			GetComponent<BoxCollider>().enabled = false;
			GetComponent<PizzaDish>().Enable();
		}
		if(Application.loadedLevelName == "GameScene" && UpgradeName == "pizza")
		{
			GetComponent<PizzaDish>().Enable();
		}
	}
	
	// Use this for initialization
	void Start ()
	{
	}
	
	public void UpdatePlus ()
	{
		int sign = GetSign(num, UpgradeName);
		// If go was never set, the access throws and only its message is logged; a sign below zero
		// leaves the sprite as it is.
		try
		{
			if(sign == 0)
			{
				go.GetComponent<UISprite> ().spriteName = "shop_plus_money";
			}
			else if(sign > 0)
			{
				go.GetComponent<UISprite> ().spriteName = "lock";
			}
		}
		catch (Exception e)
		{
			Debug.Log(e.Message);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
}
