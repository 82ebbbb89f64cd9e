using UnityEngine;

public class PotatoDish : MonoBehaviour {
	
	public GameObject child;
	
	/// <summary>
	/// Creates an item only when the slot is empty. It is drawn one depth above the dish.
	/// </summary>
	public void CreateChild(){
		if (child == null) {
			child =  Instantiate(Resources.Load("PotatoFree"), transform.position, transform.rotation) as GameObject;
			child.GetComponent<PotatoScript>().Init(transform, GetComponent<UISprite>().depth+1);
		}
		
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	
	
	// Update is called once per frame
	void Update () {
		
	}

}
