/*
 * Sets this object's orthographic camera size so the background sprite covers the whole screen,
 * cropping along one axis.
 */
using UnityEngine;

public class StartSceneArt : MonoBehaviour
{
    public enum Mode
    {
        none = 0,
        fitIn = 1
    }

    public SpriteRenderer background;
    public Mode modeSplashscreen = Mode.fitIn;

    // Use this for initialization
    void Start()
    {
        if (background != null && background.sprite != null)
        {
            float bgHeight = background.sprite.bounds.size.y;
            float bgWidth = background.sprite.bounds.size.x;

            float worldScreenWidth = Screen.width;
            float worldScreenHeight = Screen.height;

            float bgSizeHalfY = 0.5f * bgHeight;
            float bgSizeHalfX = 0.5f * bgWidth;

            // Splashscreen
            if (modeSplashscreen == Mode.fitIn)
            {
                float bgAspectRatio = bgWidth / bgHeight;
                float screenAspectRatio = worldScreenWidth / worldScreenHeight;
                // A wider screen than the sprite fits the sprite's width and crops top and bottom:
                // a 10x5 sprite on a 2.4 aspect gives 5/2.4 ≈ 2.08, while a narrower screen gets
                // half the height, 2.5.
                float orthoSize = screenAspectRatio > bgAspectRatio ? bgSizeHalfX / screenAspectRatio : bgSizeHalfY;
                GetComponent<Camera>().orthographicSize = orthoSize;
            }
        }
    }
}
