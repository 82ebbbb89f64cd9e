/*
 * On click, sends "SendYES" by SendMessage to the assigned sender object.
 */
using UnityEngine;

public class YAbutton : MonoBehaviour {

	public GameObject sender;
	
	void OnClick()
	{
		sender.SendMessage("SendYES");
	}
}
