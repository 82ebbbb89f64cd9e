/*
 * On each Escape press, handles the topmost layer first: closes an open menu, else removes the
 * confirmation window, else loads the previous scene, else quits.
 */
using UnityEngine;

public class BackToPrevious : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)) 
		{
			if (GameObject.Find("Menu(Clone)") != null) 
			{
				GameObject.Find("Menu(Clone)").SendMessage("CloseMenu");
			} 
			else 
				if (GameObject.Find("AreYouShureWindow(Clone)") != null)  
			{
				Destroy(GameObject.Find("AreYouShureWindow(Clone)").gameObject);
			} 
			else 
				if (Application.loadedLevel > 1) 
			{
				Application.LoadLevel(Application.loadedLevel -  1);
			} 
			else 
			{
				Debug.Log("NO FUTURE!!! NO FUTURE!!!!");
				Application.Quit();
			}
		}
		
	}
}
