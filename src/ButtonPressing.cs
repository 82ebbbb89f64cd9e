/*
 * Moves a button by the `addition` offset while it is held down and back when it is released, and
 * plays the player's tap sound on press. Update rebuilds both positions from wherever the button
 * is each frame, so they stay right if the button moves while held.
 */
using UnityEngine;

public class ButtonPressing : Locate {
    public Vector3 CurrentScreenCoords;
    public Vector3 PressingCoords;
    public Vector3 addition = new Vector3(-2.0f, -2.0f, 0);
    public bool pressed=false;

	// Use this for initialization
	void Start () {
	    CurrentScreenCoords=getInScreenCoords(transform.position);
        PressingCoords = getInScreenCoords(transform.position) + addition;
	}
    void OnPress(bool isDown) {
        if (isDown) {
            pressed = true;
            setInWorldCoords(PressingCoords);
            // Any exception from finding the player or playing the sound is swallowed, so the
            // button still shifts when no Player object exists.
            try
            {
                GameObject.Find("Player").GetComponent<PlayerScript>().PlayTap();
            }
            catch(System.Exception ){}
        }
        else
        if (!isDown) { 
            setInWorldCoords(CurrentScreenCoords);
            pressed = false;
        }
    }
	// Update is called once per frame
	void Update () {
        if (pressed)
        {
            // While held, the button already sits at the pressed spot, so the resting spot is one
            // offset back: pressed at screen (98,48) with the default (-2,-2,0) gives rest
            // (100,50).
            CurrentScreenCoords = getInScreenCoords(transform.position)-addition;
            PressingCoords = getInScreenCoords(transform.position);
        }
        else
        {
            CurrentScreenCoords = getInScreenCoords(transform.position);
            PressingCoords = getInScreenCoords(transform.position) + addition;
        }
	}
}
