/*
 * A serving spot that creates a drink item when a base ingredient is dropped on it, and keeps
 * ChildPizza in step with whichever IceCreamScript is its child.
 */
using UnityEngine;
using System.Collections;

public class PizzaDish : MonoBehaviour {
	
	public IceCreamScript ChildPizza=null;
	public bool isEnabled=false;
	
	public void Enable() { isEnabled = true;
	}
	
	// Use this for initialization
	void Start () {
		
	}

	void OnClick() {  }
	
	public void AddIngred(string inName, string inType) {
		
		StartCoroutine(ILateInit( inName,  inType));
	}
	/// <summary>
	/// Waits one frame and then creates an item only when the dish is empty, enabled and the
	/// ingredient is a base. Base "1" uses the cocktail prefab; every other base uses "PizzaPref".
	/// </summary>
	IEnumerator ILateInit(string inName, string inType)
	{
		yield return 0;
		if (ChildPizza == null & inType=="main" & isEnabled) {
			string tmp="PizzaPref";
				if (inName=="1") tmp="CocktailPref";
						GameObject pzz = Instantiate(Resources.Load(tmp), transform.position, transform.rotation) as GameObject;
				ChildPizza =pzz.GetComponent<IceCreamScript>();
			if (Mediator.game.TutorialMode)
			if (GameObject.Find("Tutorial").GetComponent<TutorialController>().state==0) {
				// Tutorial step 0 is advanced, and the item is flagged as a tutorial item.
				GameObject.Find("Tutorial").GetComponent<TutorialController>().MessageFromTable();
                ChildPizza.isTutorial = true;
				}
			ChildPizza.Disappear();
			ChildPizza.transform.parent = Mediator.graphicsRoot;
			ChildPizza.transform.localScale = new Vector3(1f, 1f, 1f);
			ChildPizza.transform.localPosition = transform.localPosition;
			// The item ends up under the dish at scale 1 and local position zero, with the dish
			// recorded as its home.
			ChildPizza.transform.parent = transform;
			ChildPizza.previousParent = transform;
            ChildPizza.transform.localPosition = Vector3.zero;

			// Runs the item's drop check, which keeps it because this dish now owns it, and then
			// applies the first ingredient.
			ChildPizza.OnDragEnd();
			ChildPizza.AddIngred(inName, inType);}
	}
	
	void OnDragOut(){
		Mediator.cursor.SendEventMessage("out", gameObject);
	}
	
	// Update is called once per frame
	void Update () {
		if (ChildPizza != null) {
			if (GetComponentInChildren<IceCreamScript>()==null) { ChildPizza=null; }
		}
		else
		if (GetComponentInChildren<IceCreamScript>() != null) { ChildPizza = GetComponentInChildren<IceCreamScript>();}
		
	}
}
