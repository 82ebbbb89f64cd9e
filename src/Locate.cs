/*
 * Converts points between world and screen space through the camera on the object named Camera,
 * looked up on every call; setInWorldCoords also moves this object to the converted point and
 * always returns true.
 */
using UnityEngine;

public class Locate : MonoBehaviour {
	public Vector3 getInScreenCoords(Vector3 inCoords){
		GameObject cameraBackgound = GameObject.Find ("Camera");
		Camera tmpCameraForRect = cameraBackgound.GetComponent<Camera>();
		Vector3 tmpCoords = tmpCameraForRect.WorldToScreenPoint(inCoords);
		return tmpCoords;
	}
	
	public bool setInWorldCoords (Vector3 inCoords) {
		GameObject cameraBackgound = GameObject.Find ("Camera");
		Camera tmpCameraForRect = cameraBackgound.GetComponent<Camera>();
		// ScreenToWorldPoint takes inCoords.z as the distance in front of the camera.
		Vector3 tmpCoords = tmpCameraForRect.ScreenToWorldPoint(inCoords);
		transform.position = tmpCoords;
		return true;
	}
	
	public Vector3 getInWorldCoords(Vector3 inCoords){
		GameObject cameraBackgound = GameObject.Find ("Camera");
		Camera tmpCameraForRect = cameraBackgound.GetComponent<Camera>();
		Vector3 tmpCoords = tmpCameraForRect.ScreenToWorldPoint(inCoords);
		return tmpCoords;
	}
}
