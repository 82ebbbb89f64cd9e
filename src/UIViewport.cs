/*
 * Each frame after updates, projects two world markers through sourceCamera into screen space,
 * turns them into this camera's normalized viewport rect, and scales the orthographic size with
 * that rect's height.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
    public Camera sourceCamera;

    public Transform topLeft;
    public Transform bottomRight;

    Camera mCam;

    public float fullSize = 1f;

    void Start()
    {
        mCam = GetComponent<Camera>();
        if (sourceCamera == null)
            sourceCamera = Camera.main;
    }

    void LateUpdate()
    {
        if (topLeft != null && bottomRight != null)
        {
			// Only topLeft's activity switches the camera on or off; bottomRight's is not checked.
			if(topLeft.gameObject.activeInHierarchy)
			{
	            Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
	            Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);
	
	            // On a 1000x800 screen with tl at (100,700) and br at (500,300), the rect is (0.1,
	            // 0.375, 0.4, 0.5).
	            Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height, (br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);
	            float size = fullSize * rect.height;
	
	            if (rect != mCam.rect) mCam.rect = rect;
	            if (mCam.orthographicSize != size) mCam.orthographicSize = size;
	            mCam.enabled = true;
			}
			else
			{
				mCam.enabled = false;
			}
        }
    }
}
