/*
 * Keeps the object hidden at depth -1 until Init places it at the initiator's x on the cash table
 * line, again after a frame, and then shows it at depth 1.
 */
using UnityEngine;
using System.Collections;

public class ShitScript : MonoBehaviour {
	
	

	
    
	public void Init( Transform initiator) { 
		StartCoroutine(IPositionare(initiator)); }
	
	
	IEnumerator IPositionare(Transform initiator)
	{
		
		transform.position=new Vector3( initiator.position.x,Mediator.cashTable.position.y,0);
		yield return new WaitForEndOfFrame();
		transform.position=new Vector3( initiator.position.x,Mediator.cashTable.position.y,0);
		
		GetComponent<UIWidget>().depth=1;
	}
	
	// Use this for initialization
	void Awake () {
		GetComponent<UIWidget>().depth=-1;
	}
	
	// Update is called once per frames
	void Update () {
	}
}
