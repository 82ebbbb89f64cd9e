/*
 * Draws one level button in the level-select grid: its number label, a lock sprite and three
 * stars. Which of these show depends on comparing the button's 1-based number with the saved
 * highest level index. A click on an unlocked button saves the matching 0-based level index and
 * loads the shop scene.
 */
using UnityEngine;

public class CalendarObject : MonoBehaviour {
	public UISprite[] star;
	public UILabel label;
	public UISprite lockSprite;
	public int myNum;
	public bool locked;
	
	void Start () {
		UpdateStatus();
	}
	
	public void UpdateStatus()
	{
		label.text = myNum.ToString();
		
		// myNum is 1-based and saved indices are 0-based. With MaximumLevelNum() at 4, buttons 1
		// to 4 show stars, button 5 is open but unplayed, and 6 upward are locked.
		if(Serializer.Load.MaximumLevelNum() < myNum-1)//level not open
		{
			lockSprite.enabled=true;
			locked=true;
			for(int i=0;i<3;++i)
			{star[i].enabled=false;}
			// With the collider off, the button no longer receives OnClick.
			GetComponent<BoxCollider>().enabled=false;
			GetComponent<UISprite>().spriteName = "";
		}
		else
		{
			locked = false;
			if(Serializer.Load.MaximumLevelNum() == myNum-1)//level open but not played
			{
				for(int i=0;i<3;++i)
				{star[i].enabled=false;}
				GetComponent<UISprite>().enabled=true;
			}
			else{//level played
				GetComponent<UISprite>().spriteName = "";
				// draw stars
				ActivateStar(0,Serializer.Load.StarsPerLevel(myNum-1).enoughMoney);
				// Each star reads one flag of the same saved record for index myNum-1.
				ActivateStar(1,Serializer.Load.StarsPerLevel(myNum-1).everyOnePleased);
				ActivateStar(2,Serializer.Load.StarsPerLevel(myNum-1).moneyX2);
			}
		}
		if(myNum==31)
		{lockSprite.spriteName = "NULL";
		 GetComponent<UISprite>().spriteName = "NULL";}
	}
	public void ActivateStar(int starNum,bool isActive)
	{
		star[starNum].enabled=true;
		if(!isActive)
		{star[starNum].spriteName = "finale_star_empty";}
		else
		{star[starNum].spriteName = "finale_star";}
	}
	void OnClick()
	{
		if(!locked)
		{
			// The index is stored before the scene load so the next scene can read the chosen
			// level.
			Serializer.Save.CurrentLevelNum(myNum-1);
			Application.LoadLevel("NewShopScene");
			GameObject.Find("Player").GetComponent<PlayerScript>().PlaySelect();
		}
	}
	
	void Update () {
	
	}
}
