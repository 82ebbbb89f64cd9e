/*
 * A rotating light sprite attached under a sender. Init spins and grows it and destroys it after
 * about two seconds. EthernalSunshine clears the sprite name, sets depth 2 and size 200, and spins
 * without a timed destroy.
 */
using UnityEngine;
using System.Collections;

public class lightAnimation : MonoBehaviour {

	public UISprite spr;
	
	public void Init( GameObject sender ){
		transform.parent = sender.transform;
		transform.localScale = new Vector3(1,1,1);
		transform.localPosition = Vector3.zero;
		StartCoroutine( IInit() );
		StartCoroutine( IAnimate() );
	}
	
	public void EthernalSunshine( GameObject sender ){
		transform.parent = sender.transform;
		transform.localScale = new Vector3(1,1,1);
		transform.localPosition = Vector3.zero;
		spr.spriteName = string.Empty;
		spr.depth = 2;
		spr.width = 200;
		spr.height = 200;
		StartCoroutine( IInit() );
	}
	
	IEnumerator IAnimate(){
		yield return new WaitForFixedUpdate();
		yield return new WaitForSeconds(2);
		Destroy( this.gameObject );
	}
	
	IEnumerator IInit(){
		yield return new WaitForEndOfFrame();
		while ( true ){
			yield return new WaitForEndOfFrame();
			// At each end of frame the light rotates 2 degrees and grows by 1 until width reaches
			// 300, so 200 to 300 takes 100 frames. The loop runs until the object is destroyed.
			transform.Rotate( new Vector3(0,0,2) );
			if( spr.width < 300 ){
				spr.width+=1;
				spr.height+=1;
			}
		}
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
