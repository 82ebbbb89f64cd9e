/*
 * Keeps the last nine log lines in a scrolling buffer and shows them in placetoDebug; Activate and
 * DeActivate toggle that label and a child sprite.
 */
using UnityEngine;

public class DebugerScript : MonoBehaviour {
	private string[] logStrings;
	public UILabel placetoDebug;
	private int maximumNum;
	private int tmp;
	void Awake () {
	 logStrings = new string[9];
		Log ("This is a debug string version 1.0");
		Log("---====Only for test usage====---");
	}
	public void Activate ()
	{
		placetoDebug.enabled = true;
		GetComponentInChildren<UISprite>().enabled = true;
	}
	public void DeActivate ()
	{
		placetoDebug.enabled = false;
		GetComponentInChildren<UISprite>().enabled = false;
	}
	public void Log (object toLog )
	{
		// The text "clrscr" clears the buffer and label instead of being logged.
		if (toLog.ToString() == "clrscr")
		{
			maximumNum = 0;
			logStrings = new string[9];
			placetoDebug.text = string.Empty;
		}
		else
		{
			// Filling starts at slot 1, so slot 0 stays empty until the ninth line shifts every
			// entry up one and drops the oldest.
			if (maximumNum < 8)
			{
				++maximumNum;
				logStrings[maximumNum] = toLog.ToString ();
			}
			else
			{
				for(int i = 0; i < 8; ++i)
				{
					logStrings[i] =  logStrings[i+1];
				}
			
				logStrings[8] = toLog.ToString ();
			}
			placetoDebug.text = string.Empty;
			for(int i = 0; i < 9; ++i)
			{
				placetoDebug.text += (logStrings[i]+'\n');
			}
		}
			
	}
	// Update is called once per frame
	void Update () {
	}
}
