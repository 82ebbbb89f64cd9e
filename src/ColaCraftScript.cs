/*
 * Keeps three cola slots stocked. Each empty slot whose place collider is enabled gets a new
 * instance of the "Cola" resource, attached to that place with its own collider off. IPositionare
 * moves it onto the place after one physics step, and IShow then enables its sprite at alpha 0 one
 * step later. After 4 seconds IReady makes it opaque, ready and draggable, and stops the slot
 * animation. FixedUpdate calls ReMake for every empty slot, so a destroyed cola is replaced on the
 * next physics step.
 */
using UnityEngine;
using System.Collections;

public class ColaCraftScript : MonoBehaviour
{
	public Transform[] place;
	public ColaScript[] cola;
	public colaAnimate[] anims;
	public int[] refill;
	void Start()
	{
		// Only cola and refill are recreated here, so place and anims need at least three entries
		// each.
		cola = new ColaScript[3];
		refill = new int[3];
		
		for(int i =0;  i<3; ++i)
		{
			try
			{
			// Disabling a place's collider keeps that slot from being filled.
			if(cola[i]==null&&place[i].GetComponent<BoxCollider>().enabled)
			{
				GameObject.Find("Player").GetComponent<PlayerScript>().PlayCola();
				
				GameObject copy = Instantiate(Resources.Load("Cola"),transform.position,transform.rotation) as GameObject;
				cola[i] = copy.GetComponent<ColaScript>();
				cola[i].Initiate(place[i]);
				refill[i]=0;
				cola[i].GetComponent<BoxCollider>().enabled=false;
				StartCoroutine(IPositionare(copy,i));
				StartCoroutine(IReady(cola[i],i));
			}
			}
			catch(System.Exception e){}
		}
	}
	public void ReMake(int index)
	{
		try
		{
		int i = index;	
			if(cola[i]==null&&place[i].GetComponent<BoxCollider>().enabled)
			{
				GameObject.Find("Player").GetComponent<PlayerScript>().PlayCola();
				GameObject copy = Instantiate(Resources.Load("Cola"),transform.position,transform.rotation) as GameObject;
				refill[i]=0;
				cola[i] = copy.GetComponent<ColaScript>();
				cola[i].Initiate(place[i]);
				cola[i].GetComponent<BoxCollider>().enabled=false;
				StartCoroutine(IPositionare(copy,i));
				StartCoroutine(IReady(cola[i],i));
				// The slot animation starts only on refills, not on the first fill in Start.
				anims[i].StartAnimation();
			}
		}
		catch(System.Exception e){}
	}
	IEnumerator IReady(ColaScript inCola,int i)
	{
		yield return new WaitForSeconds(4f);
		try
		{
			inCola.GetComponent<BoxCollider>().enabled=true;
			inCola.ready=true;
			inCola.GetComponent<UISprite>().color=new Color(1,1,1,1);
			anims[i].StopAnimation();
		}		
		catch(System.Exception){}			
	}
	IEnumerator IPositionare(GameObject go, int index)
	{
		yield return new WaitForFixedUpdate();
		try
		{
			go.transform.position = place[index].position;
			StartCoroutine(IShow(go));
		}
		catch(System.Exception e){}
	}
	IEnumerator IShow(GameObject go)
	{
		yield return new WaitForFixedUpdate();
		try
		{
			go.GetComponent<UISprite>().enabled=true;
			go.GetComponent<UISprite>().color=new Color(go.GetComponent<UISprite>().color.r,go.GetComponent<UISprite>().color.g,go.GetComponent<UISprite>().color.b,0);
		}
		catch(System.Exception e){}
	}
	void FixedUpdate()
	{
		for(int i =0;  i<3; ++i)
		{
			try
			{
			// A destroyed Unity object compares equal to null, so a cola removed via TrashBin is
			// refilled here. A refill value of -1 stops refilling for that slot.
			if(cola[i]==null&&refill[i]!=-1)
			{
				ReMake(i);
			}
			}
			catch(System.Exception e){}
		}
	}
	
}
