/*
 * A drink item built up from dropped ingredients. It has four stacked sprites (back, meat,
 * addition, souse) and a PizzaType that records the chosen part of each slot, mirrored into the
 * KeyString. Ingredients arrive through AddIngred, which fills slots and then sets draw depths one
 * frame later from the current parent. Dragging raises the depths; OnDragEnd waits two frames and
 * then either keeps the item where it landed (an enabled dish that owns it, or an oven that
 * accepts it and starts cooking) or snaps it back to previousParent. The oven calls Bake and Burn.
 */
using static Library;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class IceCreamScript : MonoBehaviour {
    public UISprite meat;
    public UISprite souse;
    public UISprite addition;
    public UISprite back;
    public PizzaType myType;
    public Transform previousParent;
    public bool baked;
	public bool isTutorial;
	
	void OnDragOver(){ //if mouse held above dish
	}
    void OnDragOut()
    {
        Mediator.cursor.SendEventMessage("out", gameObject);
    }
    void OnTriggerEnter(Collider coll)
    {
        Mediator.debug.Log(coll.name + " triggered");
    }

    static Dictionary<string, int> dw;
	
	/// <summary>
	/// Every depth set in this class keeps back &lt; addition &lt; souse &lt; meat, so the syrup
	/// draws over the topping and the glass front draws over everything.
	/// </summary>
	public void AddIngred(string inName, string inType){ //called when ingred dropped on dish
		AddToCocktail(inName, inType);
		
		back.depth = 10;
		souse.depth = 12;
		addition.depth = 11;
		meat.depth = 13;
				
		// Depths for the new parent are settled a frame later by IPut.
		StartCoroutine( IPut());
	}
	
	public void Bake(){ //called when ice cream is baked
		
		baked=true;
		
		// The topping sprite switches to its finished variant, named from the chosen addition.
		addition.spriteName = "coctail_"+myType.pizzaAddition+"_";
		
        myType.bake();
        // After baking, topping and syrup move to y = 112 and share one position.
        addition.transform.localPosition = new Vector3(addition.transform.localPosition.x, 112, 0);
        souse.transform.localPosition = addition.transform.localPosition;
		GetComponent<KeyString>().SetString(myType);

        back.depth = 10;
        souse.depth = 12;
        addition.depth = 11;
        meat.depth = 13;


    }
	
	/// <summary>
	/// Fills at most one value per slot: a slot is only written while it still holds "0". Inputs
	/// that match no case, or a slot that is already filled, change nothing, but the key string is
	/// rebuilt every time.
	/// </summary>
	public void AddToCocktail(string inName, string inType)
    {
        switch (inType)
        {
            case "main":
                {
                    // A base ingredient is accepted only once. "1" gives a cocktail glass, "2" and
                    // "3" give the first and second cup, and all three are ignored after baking.
                    if (myType.pizzaMeat == "0")
                    {
                        if (inName == "1" & !baked)
                        {
                            meat.spriteName = "coctail_glass_" + inName+".1";
                            back.spriteName = "coctail_glass_" + inName;
                            myType.pizzaMeat = inName;
							// The tutorial is only told about items whose parent is not tagged
							// "EditorOnly".
							if (Mediator.game.TutorialMode && transform.parent.tag != "EditorOnly")
                                GameObject.Find("Tutorial").GetComponent<TutorialController>().MessageFromMeat();
						}
						else if (inName == "2" | inName == "3")
						{
							if (!baked) {
								myType.pizzaMeat = inName;
								if (inName == "2") {
									meat.spriteName = "icecream_cup_1.1";
									back.spriteName = "icecream_cup_1";
								} else {
									meat.spriteName = "icecream_cup_2.1";
									back.spriteName = "icecream_cup_2";
								}
							}
						}
					}
					break;
				}
			case "addition":
				{
					// A blank name (a single space) is ignored, and toppings can only go on before
					// baking.
					if (inName != " " & !baked)
					{
						
						if (myType.pizzaAddition == "0")
						{
							if (myType.pizzaMeat!="1") {
								addition.spriteName = "icecream" + inName + "_1";
							} else {
								addition.spriteName = "icecream" + inName + "_1";
							}
							myType.pizzaAddition = inName;
							if (Mediator.game.TutorialMode && transform.parent.tag != "EditorOnly")
								GameObject.Find("Tutorial").GetComponent<TutorialController>().MessageFromAdd();
						}
					}
					break;
				}
			case "souse":
				{
					if (inName != " ")
					{
						if (myType.pizzaSouse == "0")
						{
                            // On a cocktail glass ("1"), syrup is accepted only after baking; on
                            // cups it is accepted at any time.
                            if (myType.pizzaMeat == "1")
                            {
                                if (baked)
                                {
                                    souse.spriteName = "sirop_coctail_" + inName + "";
                                    myType.pizzaSouse = inName;
                                }
                            }
                            else
                            {
                                souse.spriteName = "sirop" + inName + "_1";
                                myType.pizzaSouse = inName;
                            }
												
						}
					}
					break;
				}
		}		
		
		// Concatenates the slot values, so meat "1", addition "2", souse "0" gives "120" followed
		// by pizzaReady.
		GetComponent<KeyString>().keyString = myType.pizzaMeat + myType.pizzaAddition + myType.pizzaSouse + myType.pizzaReady;
	}
	
	/// <summary>
	/// Waits one frame so a new parent is in place, then tries the cases in order: tag "ololo", the
	/// other component checks, and Disappear if none match.
	/// </summary>
	IEnumerator IPut(){
		yield return 0;
		if (transform.parent.tag=="ololo") { 
			back.depth = 14;
			souse.depth = 16;
			addition.depth = 15;
			meat.depth = 17; }
		else if (GetComponent<OvenScript>()==null)
		{
			back.depth = 10;
			souse.depth = 12;
			addition.depth = 11;
			meat.depth = 13;
		}
		else if  (transform.parent.GetComponent<PizzaDish>()!=null){
			back.depth = 11;
			souse.depth = 13;
			addition.depth = 12;
			meat.depth = 14;
		}
		else if (transform.parent.GetComponent<HumanController>()!=null)
		{
		
			back.depth = 9;
			souse.depth = 11;
			addition.depth = 10;
			meat.depth = 12;
		}		
		else Disappear();
	}
	
	/// <summary>
	/// Marks the item as coal and clears every layer except the back sprite.
	/// </summary>
	public void Burn() { //called when ice cream is burnt
		GetComponent<KeyString>().keyString = "coal"; 
		
		meat.spriteName="";
		addition.spriteName="";
		souse.spriteName="";
	}
	
	public void Disappear() { 
		
		back.depth = -10;
		souse.depth = -12;
		addition.depth = -11;
		meat.depth = -13;
	}
	
	// Use this for initialization
	void Awake () {
		// Hidden with negative depths until something places it.
		Disappear();
		myType = new PizzaType();
		
		souse.spriteName = myType.pizzaSouse;
		meat.spriteName = myType.pizzaMeat;
		addition.spriteName = myType.pizzaAddition;
		
		previousParent = transform.parent;

	}
	
	public void Init () {
		myType = new PizzaType();
	}
	
	/// <summary>
	/// Two end-of-frame waits let whatever took the drop finish reparenting before the new parent
	/// is checked.
	/// </summary>
	IEnumerator Positionare(){ 
		
		yield return new WaitForEndOfFrame(); 
		yield return new WaitForEndOfFrame();
		

		if (transform.parent.GetComponent<PizzaDish>()!=null) 
		{
			// A dish keeps the item only if it owns this item and is enabled; otherwise the item
			// returns to previousParent.
			if (transform.parent.GetComponent<PizzaDish>().ChildPizza.Equals(this) & transform.parent.GetComponent<PizzaDish>().isEnabled)
			{ 
				transform.localPosition = new Vector3(0,0,0);
				previousParent = transform.parent;
			}
			else 
			{ 
				GetComponent<UIWidget>().alpha=1.0f;
				transform.parent=previousParent; 
				transform.localPosition = new Vector3(0,0,0); 
			}

		
		}
		else
		if (transform.parent.GetComponent<OvenScript>()!=null)
		{
			
			// The oven accepts only an unbaked cocktail glass ("1") that already has a topping,
			// and starting to cook happens here.
			if (transform.parent.GetComponent<OvenScript>().ChildPizza.Equals(this)
                & !baked && myType.pizzaMeat== "1" && myType.pizzaAddition!="0")
			{ 
				GetComponent<UIWidget>().alpha=1.0f;
				transform.localPosition = new Vector3(0,0,0);
				previousParent = transform.parent;
				transform.parent.GetComponent<OvenScript>().StartCooking();
			}
			else 
			{ 
				transform.parent=previousParent; 
				transform.localPosition = new Vector3(0,0,0); 
			}				
		}
		else 
		{ 
			transform.parent=previousParent; 
			transform.localPosition = new Vector3(0,0,0); 
		}		
	}
	
	void OnDragStart() {
		back.depth = 20;
		souse.depth = 22;
		addition.depth = 21;
		meat.depth = 23;
        
        back.alpha = 1.0f;
        souse.alpha = 1.0f;
        addition.alpha = 1.0f;
        meat.alpha = 1.0f;
	}
	
	public void OnDragEnd() {
		StartCoroutine(Positionare());

	}
	public void Hide(int increment)
	{
		back.depth = 3+increment;
		souse.depth = 5+increment;
		addition.depth = 4+increment;
		meat.depth = 6+increment;
	}
	/// <summary>
	/// Base depths are 3–6, raised to 4–7 when the parent dish's widget sits at depth 2.
	/// </summary>
	public void Hide()
	{
		back.depth = 3;
		souse.depth = 5;
		addition.depth = 4;
		meat.depth = 6;


		if (transform.parent.GetComponent<PizzaDish>() != null && transform.parent.GetComponent<UIWidget>().depth == 2)
		{
			Hide(1);
		}
	}
	// Update is called once per frame
	void Update () {
		// Layers are forced fully opaque every frame.
		back.alpha = 1.0f;
		souse.alpha = 1.0f;
		addition.alpha = 1.0f;
		meat.alpha = 1.0f;
		try{
		// Dropping on the object named TrashBin plays a tap and destroys the item.
		if (transform.parent.name=="TrashBin") { GameObject.Find("Player").GetComponent<PlayerScript>().PlayTap();  Destroy(gameObject); }
		else if (transform.parent.GetComponent<HumanController>()!=null) {
				back.depth = 3;
				souse.depth = 5;
				addition.depth = 4;
				meat.depth = 6;
			}
		
		}
		 catch (System.NullReferenceException)
		{
			// A null parent (or missing Player) lands here: the item is put back under
			// previousParent and positioned again.
			transform.parent=previousParent; 
			OnDragEnd();
		}
	}
}
