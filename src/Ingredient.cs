/*
 * Marks an ingredient that can be dragged and reports its name and type to the shared cursor when
 * it is created, dropped or destroyed.
 */
using UnityEngine;

public class Ingredient : MonoBehaviour {

	public string ingredientType;
	public string ingredientName;
	// Use this for initialization
	void Start () {
		// Only copies whose name ends in ')', like the "(Clone)" suffix Instantiate adds, are
		// restyled and registered with the cursor.
		if (name.ToCharArray()[name.Length - 1] == ')')
		{
			UISprite tmp = GetComponent<UISprite>();
			if (ingredientType == "addition")
			{ 
				// The dragged topping uses its "_1" sprite at 70×70.
				tmp.spriteName = tmp.spriteName + "_1"; tmp.width = 70; tmp.height = 70; }
			else if (ingredientType == "souse")
			{
				transform.Rotate(new Vector3(0,0,45));
			}
			else if (ingredientType == "main")
			{
			}
			
			// Depth 25 puts the dragged copy above dragged items, which use 20–23.
			tmp.depth = 25;
			
			Mediator.cursor.ingName = ingredientName;
			Mediator.cursor.ingType = ingredientType;
		}
	}
	void OnDestroy(){

        Mediator.cursor.SendEventMessage("destroyed", gameObject);
	
	}
		void OnDragEnd(){
		GameObject.Find("Player").GetComponent<PlayerScript>().PlayTap();
		Mediator.cursor.ingName = ingredientName;
		Mediator.cursor.ingType = ingredientType;
        Mediator.cursor.SendEventMessage("end", gameObject);
		
			
	}
	// Update is called once per frame
	void Update () {
		
	}
}
