using UnityEngine;

/// <summary>
/// Reads the saved gold and diamonds every frame, so the labels follow any change without a call.
/// </summary>
public class MoneyController : MonoBehaviour {

	public UILabel gold;
	public UILabel diamonds;

	// Use this for initialization
	void Start () {
		UpdateField();
	}

	public void UpdateField(){
		gold.text = Serializer.Load.MoneyCount().ToString();
		diamonds.text = Serializer.Load.DiamondsCount().ToString();
	}
	
	// Update is called once per frame
	void Update () {
		UpdateField();
	}
}
