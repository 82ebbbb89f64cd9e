/*
 * Cocktail glass built on IceCreamScript, where dropped ingredients update the sprites and the
 * recorded type and Bake finishes the drink. In tutorial mode only ingredient "1" for the main or
 * the addition is taken, and each one is reported to TutorialController. Otherwise the main and
 * the addition are taken only before baking, the addition only once a main exists, and the syrup
 * only after baking. Both methods are declared with new, so a call made through an IceCreamScript
 * reference runs the base version instead.
 */
using UnityEngine;

public class CoktailScript : IceCreamScript
{
	
	new public void AddIngred(string inName,string inType)
	{
		Mediator.debug.Log(inName+" "+inType);
		Debug.Log("Override");
		
		if(Mediator.game.TutorialMode)
		{	
			TutorialController t = GameObject.Find("Tutorial").GetComponent<TutorialController>();
			if(!baked&&inName!="0")
			{
				if(inName=="1"&&inType=="main")
				{	
					meat.spriteName = "stakan"+inName+"_1";
					back.spriteName = "stakan"+inName;
					t.MessageFromMeat();
					myType.pizzaMeat=inName;
				}	

				
				if(inName=="1"&&inType=="addition")
				{
					addition.width=70;
					addition.height=70;
					addition.spriteName = "icecream"+inName+"_1";
					t.MessageFromAdd();
					myType.pizzaAddition=inName;
				}
				// The tutorial joins the three fields directly, so "1","1","0" gives "110".
				// Outside the tutorial, KeyString.SetString is used instead.
				GetComponent<KeyString>().keyString = myType.pizzaMeat+myType.pizzaAddition+myType.pizzaSouse;
			}
		}
		
		else
		{
			if(inName!="0")
			{
				if(!baked&&inType=="main")
				{
					// A sprite is drawn only for the first real value, where "0" means none. For
					// example, main "2" then main "3" leaves the stakan2 sprites on screen but
					// records "3". A name of " " is recorded without being drawn.
					if(inName!=" "&&myType.pizzaMeat=="0")
					{
						meat.spriteName = "stakan"+inName+"_1";
						back.spriteName = "stakan"+inName;
					}
					myType.pizzaMeat=inName;
				}
				
				if(!baked&&inType=="addition" && myType.pizzaMeat != "0")
				{
					if(inName!=" "&&myType.pizzaAddition=="0")
					{
						addition.width=70;
						addition.height=70;
						addition.spriteName = "icecream"+inName+"_1";
					}
					myType.pizzaAddition=inName;
				}
				if(baked&&inType=="souse")
				{
					if(inName!=" "&&myType.pizzaSouse=="0")
					{
						souse.spriteName = "sirop"+inName+"_1";
					}
					myType.pizzaSouse=inName;
				}

				GetComponent<KeyString>().SetString(myType);
			}
		}
		
		// Depths are reset after every drop so the layers stay fixed: back 10, addition 11, syrup
		// 12, meat 13.
		back.depth =10;
		souse.depth =12;
		addition.depth =11;
		meat.depth =13;
	}	
	
	new public void Bake()
	{
		Debug.Log("override");
		// Once baked is set, AddIngred accepts only syrup.
		baked = true;
		
		// For example, addition "2" becomes sprite "coctail_2_".
		addition.spriteName = "coctail_"+myType.pizzaAddition+"_";
		myType.bake();
		addition.transform.localPosition = new Vector3(addition.transform.localPosition.x,112,0);
		// The syrup sprite is moved to the addition's new spot at local y 112.
		souse.transform.localPosition = addition.transform.localPosition;
		GetComponent<KeyString>().SetString(myType);
		back.depth = 10;	
		souse.depth =12;
		addition.depth =11;
		meat.depth =13;
	}
}
