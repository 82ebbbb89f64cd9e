/*
 * Reports this object's name for NGUI click and drag events: clicks go to both the Unity console
 * and Mediator.debug, drag events only to Mediator.debug.
 */
using UnityEngine;

public class DebugNameOnClick : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	void OnClick() 
	{ 
		Debug.Log( name);
		Mediator.debug.Log (name + " Click");
	} 
	void OnDragStart() 
	{ 
		Mediator.debug.Log( name + " dragStart");
	}
	void OnDragEnd() 
	{ 
		Mediator.debug.Log (name + " dragEnd");
	} 
	void OnDragOver() 
	{ 
		Mediator.debug.Log (name + " drag Over");
	} 
	void OnDragOut() 
	{ 
		Mediator.debug.Log (name + " drag out");
	} 		
	void OnDestroy() 
	{ 
	}
	// Update is called once per frame
	void Update () {
	
	}
}
