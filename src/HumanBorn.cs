/*
 * Moves one customer on and off the screen. Born sets up the controller, places the object at the
 * spawner under Mediator.graphicsRoot and starts IMoveTo. IMoveTo walks right until it passes the
 * assigned place, then shows the cloud, enables clicking and calls controller.Wish. GoAway starts
 * IGoAway, which walks right past Death, reports the departure to GameController once and destroys
 * the object. In tutorial mode both paths use the TutorialController found by the name "Tutorial".
 */
using UnityEngine;
using System.Collections;

public class HumanBorn : MonoBehaviour {

	public HumanController controller;
	public HideCloud hcl;
	public UIWidget coll;
	public Transform Death;
	public UISprite skin, head, cloud;
	/// <summary>
	/// Guards SubPeople so that each instance lowers the people count at most once.
	/// </summary>
	private bool died = false;
	
	public void Born( Library.HumanStamp stamp )
	{
		// The collider stays off while the customer walks in, and IMoveTo turns it back on only
		// after arrival.
		coll.gameObject.GetComponent<BoxCollider>().enabled = false;
		controller.Init(stamp);
		transform.parent = Mediator.graphicsRoot;
		transform.localScale = new Vector3(1,1,1);
		transform.position = Mediator.spawner.position;
		StartCoroutine( IMoveTo( stamp.place ) );
		controller.PauseInTheEnd = false;
		
		if( Mediator.game.TutorialMode )
		{
			TutorialController tc = GameObject.Find("Tutorial").GetComponent<TutorialController>();
			tc.people[0] = controller.transform;
			controller.PauseInTheEnd = true;
			// Only the first tutorial customer fills people[1] and pauses the spawner, while every
			// later customer overwrites people[0].
			if( tc.people[1] == null )
			{
				tc.people[1] = controller.transform;
		        controller.PauseInTheEnd = true;
		        Mediator.spawner.GetComponent<HumanSpawner>().PauseSpawn();
			}
		}
	}
	
	IEnumerator IMoveTo( int x ){
		// Depths stay lowered while walking and are raised to -5/-4 on arrival.
		skin.depth = -8;
		head.depth = -7;
		cloud.depth = -7;
		yield return new WaitForEndOfFrame();
		// The customer moves right at 0.5 units per second until x passes the place's x, so one
		// spawned already to the right of it does not walk at all.
		bool shallMove = (transform.position.x <= Mediator.place[x].position.x);
		while( shallMove ){
			yield return new WaitForFixedUpdate();
			transform.Translate( new Vector3(0.5f, 0, 0)*Time.deltaTime );
			shallMove = (transform.position.x <= Mediator.place[x].position.x);
		}
		skin.depth = -5;
		head.depth = -4;
		cloud.depth = -4;
		yield return new WaitForSeconds(0.5f);
		hcl.Show();
		coll.gameObject.GetComponent<BoxCollider>().enabled = true;
		controller.Wish();
	}
	public void GoAway()
	{
		if( Mediator.game.TutorialMode )
		{
			TutorialController tc = GameObject.Find("Tutorial").GetComponent<TutorialController>();
			if( (tc.people[0]).Equals(controller.transform) && tc.state == 6 )
			{
				tc.MessageFromCola();
			}
		}
		
		StartCoroutine(IGoAway());
	}
	
	IEnumerator IGoAway()
	{
		skin.depth = -8;
		head.depth = -7;
		coll.gameObject.GetComponent<BoxCollider>().enabled = false;
		bool shallMove = (transform.position.x <= 100.0f);
		while( shallMove ){
			yield return new WaitForFixedUpdate();
			transform.Translate( new Vector3(0.5f, 0, 0)*Time.deltaTime );
			shallMove = (transform.position.x <= Death.position.x);
		}
		if( died == false )
		{
			// Any later run of IGoAway skips SubPeople.
			died = true;
			Mediator.graphicsRoot.GetComponent<GameController>().SubPeople();
		}
		Destroy( this.gameObject );
	}
	// Use this for initialization
	void Start () {
		hcl.Hide();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
