/*
 * A cola that can be dragged. After a drag it is either destroyed, when its parent is named
 * TrashBin, or snapped back to its slot. ColaCraftScript then refills the emptied slot.
 */
using UnityEngine;
using System.Collections;

public class ColaScript : MonoBehaviour
{
	public Transform pos;
	public bool ready;
	public void Hide()
	{
		GetComponent<UISprite>().depth=5;
	}
	public void Initiate(Transform inPos)
	{
		pos = inPos;
		GetComponent<KeyString>().keyString="cola";
		this.transform.position = pos.position;
		transform.parent= inPos;
		transform.localScale = new Vector3(1,1,1);
	}
	void Awake()
	{
	}
	void OnDragEnd()
	{
		StartCoroutine(IPositionare());
	}

	IEnumerator IPositionare()
	{
		// The check waits until the end of the frame, after the drag has set the new parent. The
		// depth stays at -10 until the cola is back in its slot.
		yield return new WaitForEndOfFrame();
		GetComponent<UISprite>().depth=-10;
		
		if(transform.parent.name=="TrashBin")
		{
			DestroyImmediate(gameObject);
		}
		else
		{
			transform.position = pos.position;
			transform.parent= pos;
			GetComponent<UISprite>().depth=5;
		}
	}
	void FixedUpdate()
	{
		// In the tutorial the collider is turned off before state 6 and turned on only once ready
		// is set.
		if(Mediator.game.TutorialMode)
		{
			TutorialController t = GameObject.Find("Tutorial").GetComponent<TutorialController>();
			// In the tutorial, colas cannot be dragged until state 6, nor before they are filled.
			if(t.state<6)
			{
				GetComponent<BoxCollider>().enabled=false;
			}
			else if(ready)
			{GetComponent<BoxCollider>().enabled=true;}
		}
		// This repeats the drag-end check on every physics step, so a cola parented to TrashBin is
		// removed even without OnDragEnd.
		if(transform.parent.name=="TrashBin")
		{
			DestroyImmediate(gameObject);
		}
	}
}
