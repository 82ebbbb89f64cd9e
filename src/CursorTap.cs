/*
 * Moves a cursor sprite repeatedly from pos0 toward pos1 in fixed steps, hiding it for a second at
 * each arrival before restarting. It can also rock the child sprite back and forth.
 */
using System;
using UnityEngine;
using System.Collections;

public class CursorTap : MonoBehaviour
{
    public UISprite child;
    public bool quake = false;
    public int rott = 0;
    public int maxrott = 10;
    public int vect = 1;
    public bool move;
    public Vector3 pos0;
    public Vector3 pos1;
    public Vector3 movect;

    public void InitMove(Vector3 inPos0, Vector3 inPos1, float speed)
    {
        pos0 = inPos0;
        transform.position = pos0;
        pos1 = inPos1;
        movect = pos1 - pos0;
        movect.Normalize();
        movect *= speed;
        move = true;
        // The coroutine reads move each step, so StopMoving ends the loop as well as stopping it.
        StartCoroutine(IMover());
    }

    public void Hide(){
        StopMoving();
        transform.position = Mediator.graphicsRoot.transform.position;
    }

    public void StopMoving()
    {
        StopAllCoroutines();
        move = false;
    }

    IEnumerator IMover()
    {
        while (move)
        {
            yield return new WaitForFixedUpdate();
            // Arrival means within one step of pos1, so a step cannot pass over it.
            if ((transform.position - pos1).sqrMagnitude > movect.sqrMagnitude)
            {
                transform.Translate(movect);
            }
            else
            {
                // Parks the cursor far away for one second, then the loop resumes from pos0.
                transform.position = new Vector3(10000, 1000);
                yield return new WaitForSeconds(1);
                transform.position = pos0;
            }
        }
    }

	// Use this for initialization
	void Start(){}

    // Update is called once per frame
    void Update()
    {
        if (quake)
        {
            child.transform.Rotate(new Vector3(0, 0, vect));
            rott += vect;
            // With maxrott 10 and vect 1, rott rises to 10, reverses, falls to -10 and reverses,
            // rocking the sprite between those angles.
            if (Mathf.Abs(rott) == maxrott)
            {
                vect *= (-1);
            }
        }
    }
}
