using UnityEngine;

public class SouseScript : MonoBehaviour {
		public Vector3 myPosition;
			// Use this for initialization
	void Start () {
		// The position is taken once; every drag end snaps back to it.
		myPosition=transform.position; 
	}
	
		void OnDragEnd() { transform.position=myPosition; }
	// Update is called once per frame
	void Update () {
		
	}
}
