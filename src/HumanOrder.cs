/*
 * Holds the three item keys a customer expects and consumes one each time a served item matches.
 */
using UnityEngine;

public class HumanOrder : MonoBehaviour {
	
	public string[] keyString;
	public HumanController controller;
	public void Init()
	{
		keyString = new string[3];
		for( int i = 0; i < 3; i ++ )
		{
			// Pizza keys join meat, addition, sauce and "ready", and potato keys join the three
			// parts alone. Other wish types, such as "cola", keep the type name.
			keyString[i] = controller.myStamp.wishtype[i];
			if( keyString[i] == "pizza" )
			{
				keyString[i] = controller.myStamp.pizza[i].pizzaMeat
							 + controller.myStamp.pizza[i].pizzaAddition
							 + controller.myStamp.pizza[i].pizzaSouse+"ready";
			}
			if( keyString[i] == "potato" )
			{
				keyString[i] = controller.myStamp.potato[i].pizzaMeat
							 + controller.myStamp.potato[i].pizzaAddition
							 + controller.myStamp.potato[i].pizzaSouse + "";
			}
		}
	}
	
	public	bool CheckOut( string s )
	{
		bool result = false;
		for( int i = 0; i < 3; i ++ )
		{
			// Only the first matching slot is used. It is cleared to an empty string, so an
			// identical second item can match only another slot.
			if( keyString[i] == s )
			{
				controller.AddToBill(s);
				controller.Forget(i);
				keyString[i] = "";
				result = true;
                return result;
			}
		}
		return result;
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
