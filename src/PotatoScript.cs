/*
 * A draggable item that Init binds to a home transform and depth. Dragging raises it to depth 20;
 * on drop it returns to its depth and, one frame later, is destroyed if toDestroy is set or it was
 * dropped on TrashBin. Otherwise it snaps back to its home.
 */
using UnityEngine;
using System.Collections;

public class PotatoScript : MonoBehaviour {
	
	public bool toDestroy;
	
	public Transform parent;
	public UITexture pic;
	
	public int gdepth=2;
	
	public void Hide()
	{
		pic.depth=5;
	}
	
	/// <summary>
	/// Centring waits until the end of the frame so the new parent has taken effect.
	/// </summary>
	IEnumerator Locator( ) { yield return new WaitForEndOfFrame();transform.localPosition = Vector3.zero; }
	
	public void Init(Transform inParent, int dpth) { gdepth=dpth;  pic.depth = dpth;   parent = inParent; transform.parent = parent; transform.localScale = new Vector3(1f, 1f, 1f); StartCoroutine(Locator());  }
	
	// Use this for initialization
	void Start () {
		// Every item of this kind reports the same key, "potato", and shows no UISprite image.
		GetComponent<KeyString>().keyString = "potato";
		GetComponent<UISprite>().spriteName = "";
	}
	void OnDragEnd() {
		
		GameObject.Find("Player").GetComponent<PlayerScript>().PlayTap();
		pic.depth=gdepth;
		StartCoroutine(Positionare());
		
			
	}
	
	void OnDragStart() {
		pic.depth=20;

	}
	
	IEnumerator Positionare(){
		yield return new WaitForEndOfFrame();
        Mediator.debug.Log(transform.parent.name+" is parent");
		if (toDestroy) Destroy(gameObject);
		else
		if (transform.parent.name=="TrashBin") { Destroy(gameObject); }
		else
			{ transform.parent=parent; transform.localPosition = Vector3.zero; }
	}
	
	
	// Update is called once per frame
	void Update () {
	
	}
}
