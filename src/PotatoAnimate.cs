/*
 * Swaps the fryer cell sprite through wip frames while animating and back to the done sprite when
 * stopped; StartAnimation stops any running cycle first.
 */
using UnityEngine;
using System.Collections;

public class PotatoAnimate : MonoBehaviour {
	public UISprite spr;
	public bool animate = true;
	public  int pos = 1;
	void Start () {
		StopAnimation();
	}

	public void StopAnimation()
	{
		StopAllCoroutines();
		spr.spriteName = "i_fryer_cell_done";
		
	}
	public void StartAnimation()
	{
		StopAllCoroutines();
		StartCoroutine(Animate());
	}
	
	
	IEnumerator Animate()
	{
		spr.spriteName = "i_fryer_cell_done";
		while(true)
		{
			spr.spriteName = "i_fryer_cell_wip"+pos;
			// From pos 1 this gives 3, then 2, then 1, so frames run 1, 3, 2; each is held for
			// four fixed updates.
			pos = (pos+1)%3+1;
		    yield return new WaitForFixedUpdate();
			yield return new WaitForFixedUpdate();
			yield return new WaitForFixedUpdate();
			yield return new WaitForFixedUpdate();
		}
	}
	
	
	// Update is called once per frame
	void Update () {
	}
}
