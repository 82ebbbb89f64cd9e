/*
 * Loops a UISprite through three glass sprites until StopAnimation shows the off sprite, holding
 * the current frame while animate is false.
 */
using UnityEngine;
using System.Collections;

public class colaAnimate : MonoBehaviour {
	public UISprite spr;
	public bool animate = true;
	public int pos = 1;
	// Use this for initialization
	void Start () {
		StartCoroutine(Animate());
	}
	
	public void StopAnimation()
	{
		StopAllCoroutines();
		spr.spriteName = "i_cola_crane_off2";
	}
	
	public void StartAnimation(){
		// Stopping first keeps only one loop running.
		StopAllCoroutines();
		StartCoroutine(Animate());
	}
	
	IEnumerator Animate(){
		while (true){
			if (animate){
				spr.spriteName = "i_cola_glass2_wip"+pos;
				// From 1 this gives 3, then 2, then 1, so the frames run 1, 3, 2.
				pos = ((pos+1)%3)+1;
			}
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
