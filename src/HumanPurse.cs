/*
 * Builds the customer's bill and, on Pay, spawns a flying object toward the first mind anchor, or
 * toward MoneyPlace when the customer's place is 0.
 */
using UnityEngine;

public class HumanPurse : MonoBehaviour {
	
	public HumanController controller;
	public int bill;
	public Transform MoneyPlace;
	public	void Pay(){
        bool	tmp	=	true;
		if( bill != 0 ){
            // When one person remains and GameController.NoOneServed is still set, a "Shit" object
            // is spawned instead of money.
            if( Mediator.graphicsRoot.GetComponent<GameController>().statistic.peopleLast == 1 &&
                GameController.NoOneServed )
            {
                GameObject killBabies = Instantiate(Resources.Load("Shit"), new Vector3(-100,-100,0), transform.rotation) as GameObject;
                
                Transform flyWhere = controller.will.mind[0];
                
                if( controller.myStamp.place == 0 )
                {
                    flyWhere = MoneyPlace;
                }
                killBabies.GetComponent<ShitScript>() .Init ( flyWhere );
            }else
            {
                GameObject Money = Instantiate (Resources.Load("Money"), new Vector3(-100,-100,0), transform.rotation) as GameObject;
    			// The second value scales the bill by the time left: a bill of 16 with timer 5 and
    			// maxTimer 10 gives 8.
    			Money.GetComponent<MoneyScript>().Set( bill, (int)((1.0f*bill*controller.timer.timer)/controller.timer.maxTimer) );
                Transform flyWhere = controller.will.mind[0];
                
                if( controller.myStamp.place == 0 )
                {
                    flyWhere = MoneyPlace;
                }
    			Money.GetComponent<MoneyScript>() .Init ( flyWhere );
    			// A paying customer clears the NoOneServed flag.
    			if( GameController.NoOneServed )
    			{
    				GameController.NoOneServed = false;
    			}    
            }
		}else{
		    // With an empty bill, the flag is ANDed with true and stays unchanged.
		    GameController.NoOneServed = (GameController.NoOneServed&tmp);
		}
	}
	
	public void AddToBill( string ins )
	{
		// Exact string match: "potato" adds 5, "cola" adds 3 and any other key adds 8.
		if( ins == "potato" )
		{
			bill += 5;
		}else
        if( ins == "cola" )
		{
			bill += 3;
		}else
		{
			bill += 8;
		}
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
