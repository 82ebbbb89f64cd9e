/*
 * Update picks up an IceCreamScript that becomes a child. StartCooking disables its collider,
 * restarts the timer and animates the whisk sprite. When the timer fires, Update re-enables the
 * collider once (guarded by stopEverything) and StopCooking bakes the item and schedules the burn.
 * Removing the item clears ChildPizza, which cancels that burn.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Mixer: holds one item, runs a timer, bakes the item when the timer fires, and burns it if it is
/// still in the mixer 4.9 s later.
/// </summary>
public class OvenScript : MonoBehaviour {
	
	public IceCreamScript ChildPizza;
	public TimerScript childTimer;
	public bool stopEverything;

	public UISprite spr;
	public bool isEnabled;

    private bool shallStop;
	public void Enable() { isEnabled = true;
	}
	
	// Use this for initialization
	void Start () {
		Enable();
	}
	
	public void StartCooking() {
		// Cancels any pending burn and animation left over from a previous item.
		StopAllCoroutines();
		stopEverything=false;
		ChildPizza.GetComponent<BoxCollider>().enabled=false;
		childTimer.DropTimer();
		childTimer.StartTimer();
        spr.spriteName = "mix_coctail_1";
		GameObject.Find("Player").GetComponent<PlayerScript>().PlayPotato();
        StartCoroutine(IAnimate());
		ChildPizza.Disappear();
		
		if (Mediator.game.TutorialMode) 
		{
            TutorialController control = GameObject.Find("Tutorial").GetComponent<TutorialController>();
            control.MessageFromOven();
		}
	}

    IEnumerator IAnimate()
    {
        shallStop = false;
        int tmp = 1;
        while (!shallStop)
        {
            // Alternates 2, 1, 2, … so the sprite flips once per physics step until StopCooking
            // sets shallStop.
            tmp = tmp % 2 + 1;
            spr.spriteName = "mix_coctail_" + tmp;
            yield return new WaitForFixedUpdate();
        }
        spr.spriteName = "mix_whisk";
    }

	void StopCooking() {
        shallStop = true;
		childTimer.DropTimer();
		ChildPizza.Bake();
		childTimer.timerEnabled=false;
		spr.spriteName = "mix_whisk";
		StartCoroutine(BurnPizza());
		
		if (Mediator.game.TutorialMode) 
		{
			TutorialController control = GameObject.Find("Tutorial").GetComponent<TutorialController>();
		    if (control.state == 4)
            
			    control.MessageFromOvenStop();
		}
	}
	
	IEnumerator BurnPizza() {
		yield return new WaitForSeconds(4.9f);
		
		// The item is burned only if it is still tracked here, because Update clears ChildPizza
		// once the item leaves.
		if (ChildPizza != null) { ChildPizza.Burn(); Mediator.game.SomethingBurned(); }
	}
	
	
	// Update is called once per frame
	void Update () {
		if (ChildPizza != null) {
            if (childTimer.OnTimer() && !stopEverything)
			{
				stopEverything=true;
				ChildPizza.GetComponent<BoxCollider>().enabled=true;
				StopCooking();
			}
			
			// Once the item is no longer a child, tracking and the timer are reset.
			if (GetComponentInChildren<IceCreamScript>()==null) 
			{ 
				ChildPizza=null;
				childTimer.DropTimer();
			}
		}
		else
		if (GetComponentInChildren<IceCreamScript>() != null) { ChildPizza = GetComponentInChildren<IceCreamScript>();}
	}
}
