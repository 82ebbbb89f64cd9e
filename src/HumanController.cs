/*
 * Links one customer's parts. Init stores the stamp and builds the order keys, Wish shows the
 * wishes and starts the timer, and CheckOut matches a served item. GoAway clears the remaining
 * wishes, walks the customer off and freezes the face. While the timer runs, Update turns the time
 * left into a mood each frame.
 */
using UnityEngine;

public class HumanController : MonoBehaviour {
	
	public Library.HumanStamp myStamp;
	public HumanWill will;
	public HumanTimer timer;
	public HumanBorn mover;
	public HumanOrder order;
	public HumanPurse purse;
	public HumanImage image;
	public	string		pzz, add, sou;
	public bool PauseInTheEnd;
	
	public void Init( Library.HumanStamp inStamp )
	{
		myStamp = inStamp;
        // If the stamp has no first pizza entry, the exception is swallowed and pzz, add and sou
        // keep their previous values.
        try
        {
            pzz = myStamp.pizza[0].pizzaMeat;
            add = myStamp.pizza[0].pizzaAddition;
            sou = myStamp.pizza[0].pizzaSouse;
        }
        catch (System.Exception)
        {
        }
		order.Init();
        PauseInTheEnd = false;
	}
	
	public void PauseTimer()
	{
	}
	
	public void Wish()
	{
		will.Wish();
		timer.StartTimer();
	}
	
	public void AddTime()
	{
		// Each served item adds 4.0, capped at maxTimer: a timer of 9 with maxTimer 10 becomes 10.
		timer.timer += 4.0f;
		if( timer.timer > timer.maxTimer )
		{
			timer.timer = timer.maxTimer;
		}
	}
	
	public void GoAway()
	{
		// Leaving with wishes still pending counts as an unhappy customer.
		if( will.wishesLast != 0 )
		{
			Mediator.game.SomeoneNotPleased();
		}
		this.GetComponent<HideCloud>().Hide();
		for( int i = 0; i < 3; i++ )
		{
			will.DestroyOrder(i);
		}
		mover.GoAway();
		timer.enabled = false;
		image.Freesemood();
		timer.timer = 0;
	}
	
	public void Forget( int index )
	{
		will.DestroyOrder(index);
		AddTime();
	}
	
	public void AddToBill( string s )
	{
		purse.AddToBill(s);
	}
	
	public bool CheckOut( string ins )
	{
		if( order.CheckOut(ins) )
		{
			return true;
		}else
		{
			return false;
		}
	}
	
	public void PayAndAway()
	{
		purse.Pay();
		GoAway();
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if( timer.timerEnabled )
		{
			// With maxTimer 30, a timer of 20 or more gives mood 3, 10 or less gives mood 1, and
			// anything between gives mood 2.
			if( timer.timer >= 2.0f*timer.maxTimer/3 )
			{
				image.SetMood(3);	
			}else
			{
				if( timer.timer <= timer.maxTimer/3 )
				{
					image.SetMood(1);	
				}else
				{
					image.SetMood(2);	
				}	
			}
		}
	}
}
