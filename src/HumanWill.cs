/*
 * Creates a visual for each of up to three wishes in the stamp, moves it onto the matching mind
 * anchor, and counts how many remain in wishesLast. When DestroyOrder brings that count to zero,
 * the customer pays and leaves. Pizza and potato wishes use IceCreamScript prefabs built from
 * their ingredients, while cola uses its own prefab.
 */
using UnityEngine;
using System.Collections;

public class HumanWill : MonoBehaviour {

	public Transform[] mind;
	
	public	HumanController controller;
	
	public	GameObject[] order;
	public int wishesLast = 0;
	// Use this for initialization
	void Start () {
		// order is allocated here, so Wish and DestroyOrder need Start to have run first.
		order = new GameObject[3];
	}
	
	 public	void Wish()
	{
		// The scan stops at the first "NULL" wish type. wishtype needs three entries or a "NULL"
		// before its end.
		for( int i = 0; i < 3 && controller.myStamp.wishtype[i] != "NULL"; i++ )
		{
			if( controller.myStamp.wishtype[i] == "pizza" )
			{
			    string wishToLoad = "PizzaPref";
			    // A pizza whose meat is "1" loads CocktailPref instead of PizzaPref.
			    if( controller.myStamp.pizza[i].pizzaMeat == "1" ) wishToLoad = "CocktailPref";
			    
				order[i]= Instantiate (Resources.Load(wishToLoad), this.transform.position, this.transform.rotation) as GameObject;
				order[i].transform.parent = this.transform;
				IceCreamScript icc = order[i].GetComponent<IceCreamScript>();
				icc.Init();
				icc.AddIngred( controller.myStamp.pizza[i].pizzaMeat, "main");
				icc.AddIngred( controller.myStamp.pizza[i].pizzaAddition, "addition");
				// Bake runs after main and addition but before sauce. The potato branch never
				// calls Bake.
				icc.Bake();
				icc.AddIngred( controller.myStamp.pizza[i].pizzaSouse, "souse");
				Destroy   ( icc.GetComponent<BoxCollider>() );
				wishesLast++;
				StartCoroutine( IPositionare(order[i], i) );
				icc.Hide();
			}else
			if( controller.myStamp.wishtype[i] == "cola" )
			{
				order[i] = Instantiate (Resources.Load("Cola"), this.transform.position, this.transform.rotation) as GameObject;
				order[i].transform.parent = this.transform;
				order[i].GetComponent<UISprite>().enabled = true;
				StartCoroutine( IPositionare(order[i], i) );
				wishesLast++;
				// Cola is hidden by message, because it has no IceCreamScript.
				order[i].SendMessage("Hide");
			}else
			if( controller.myStamp.wishtype[i] == "potato" )
			{
			    string wishToLoad = "PizzaPref";
				order[i] = Instantiate (Resources.Load(wishToLoad), this.transform.position, this.transform.rotation) as GameObject;
				order[i].transform.parent = this.transform;
				IceCreamScript icc = order[i].GetComponent<IceCreamScript>();
				icc.Init();
				icc.AddIngred( controller.myStamp.potato[i].pizzaMeat, "main");
				icc.AddIngred( controller.myStamp.potato[i].pizzaAddition, "addition");
				icc.AddIngred( controller.myStamp.potato[i].pizzaSouse, "souse");
				Destroy   ( icc.GetComponent<BoxCollider>() );
				wishesLast++;
				StartCoroutine( IPositionare(order[i], i) );
				icc.Hide();
			}
		}
	}
	
	IEnumerator IPositionare( GameObject go, int index ){
		// Waits for end of frame, then moves to the anchor. Ice-cream visuals are halved and
		// shifted 20 down in local space, and others are scaled to 0.8.
		yield return new WaitForEndOfFrame();
		go.transform.position = mind[index].position;
		if( go.GetComponent<IceCreamScript>() != null )
		{
			go.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
			go.transform.localPosition = new Vector3(go.transform.localPosition.x, go.transform.localPosition.y -20);
		}else{
			go.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
		}
	}
	
	public	void DestroyOrder( int index )
	{
		// If the slot is null, the access throws and the exception is swallowed, skipping the
		// decrement and the tutorial notice.
		try
		{
			Destroy( order[index].gameObject );
			wishesLast--;
			if( Mediator.game.TutorialMode )
			{
				TutorialController tc = GameObject.Find("Tutorial").GetComponent<TutorialController>();
				if( tc.state == 5 || tc.state == 3 )
				{
					tc.MessageFromClient();
					Debug.Log("Human");
				}
			}
		}catch ( System.Exception )
		{
		}
		// This runs whether or not the destroy succeeded.
		if( wishesLast == 0 )
		{
			controller.PayAndAway();
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
