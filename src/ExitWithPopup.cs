/*
 * Quits the application when the exit key goes down, unless AMEvents.isShowExitPopup() returns
 * true for that press.
 */
using UnityEngine;
using AMEvents;

public class ExitWithPopup : MonoBehaviour {

        public KeyCode keyForExit = KeyCode.Escape;
    			
    	private	bool	isExitPopupShow	=	false;
    	
    	// Update is called once per frame
    	void Update () {
    		if(Input.GetKeyDown(keyForExit)){
    			if(!AMEvents.AMEvents.isShowExitPopup()){
    				Application.Quit();
    			}
    		}
    	}
    }
