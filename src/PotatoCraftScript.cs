using UnityEngine;

public class PotatoCraftScript : MonoBehaviour {
	
	public PotatoDish[] dishes;
	
	public TimerScript timer;
	public PotatoAnimate anim;
	public bool clickable=true;
	
	// Use this for initialization
	void Start () {
		GetComponent<UISprite>().spriteName="kokteilnitsa_0";
	}
	
	/// <summary>
	/// Starts a run: the sprite switches, the cell animates, the timer restarts, and clicks are ignored until it
	/// fires. Without a Tutorial object, the resulting exception is swallowed.
	/// </summary>
	void OnClick() { if (clickable  || (clickable && GameObject.Find("Tutorial").GetComponent<TutorialController>().state==4))
			{ GetComponent<UISprite>().spriteName="kokteilnitsa_1";
			     timer.DropTimer(); 
                 timer.timerEnabled = true;
                 clickable = false;
				anim.StartAnimation();
				GameObject.Find("Player").GetComponent<PlayerScript>().PlayPotato();
				try {
					GameObject.Find("Tutorial").GetComponent<TutorialController>().MessageFromOven();
				}
				catch (System.NullReferenceException ) { }
			}}
	
	/// <summary>
	/// Fires only while a run is active. Because the try wraps the whole loop, one failing dish
	/// skips all the dishes after it.
	/// </summary>
	void OnTimer(){ 
		
		try {
			
			GameObject.Find("Tutorial").GetComponent<TutorialController>().MessageFromOven();
			GameObject.Find("Tutorial").GetComponent<TutorialController>().MessageFromOvenStop();
			
	}
		catch (System.NullReferenceException ) { }
		
		timer.DropTimer();
		clickable=true;
        timer.timerEnabled = false;
		GetComponent<UISprite>().spriteName="kokteilnitsa_0";
		anim.StopAnimation();
			try{
				foreach(PotatoDish dish in dishes) {
					dish.CreateChild();
				}
			}
		catch (System.Exception )
		{
		}	
	}
	
	// Update is called once per frame
	void Update () { if (timer.OnTimer() && !clickable ) OnTimer();	}
	
	

}
