/*
 * Carries a key built from a pizza type's four parts; while parented under an object named
 * Collider it offers that key to HumanOrder.CheckOut each frame, and on acceptance plays a tap
 * sound and destroys itself.
 */
using UnityEngine;

public class KeyString : MonoBehaviour {
	public string keyString;
	// Use this for initialization
	void Start () {
	
	}

	public void SetString(Library.PizzaType type){
		keyString = type.pizzaMeat + type.pizzaAddition + type.pizzaSouse + type.pizzaReady;
	}
	
	public void SetString(string s){
		keyString = s;
	}
	// Update is called once per frame
	void Update () {
		if((transform.parent.name == "Collider") && (transform.parent.GetComponent <HumanOrder> ().CheckOut (keyString)))  
		{		
				GameObject.Find ("Player").GetComponent <PlayerScript>().PlayTap();
			Destroy(gameObject);

		}
	}
}
