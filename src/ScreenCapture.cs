using UnityEngine;
public class ScreenCapture
{
	/// <summary>
	/// One texture is shared across calls, so each capture overwrites the pixels of the texture
	/// returned before.
	/// </summary>
	static Texture2D tex;
	
	public static Texture2D Capture()
	{
		return Capture(
				new Rect(0f
					,0f
					,Screen.width
					,Screen.height
				)
			,0
			,0
			);
	}

	public static Texture2D Capture(Rect source, int destX, int destY)
	{
		// Make a Texture2D to alter before assignment.
        // Use rounding to get around any rogue float inconsistencies.
        int sourceWidth = destX + Mathf.RoundToInt(source.width);
        int sourceHeight = destY + Mathf.RoundToInt(source.height);
        
        if (tex == null)
        {
            // Create a new Texture2D
            tex = new Texture2D(sourceWidth, sourceHeight, TextureFormat.RGB24, false);
        }
        else if (tex.width != sourceWidth || tex.height != sourceHeight)
        {
            // If the copy parameters are a different Rect, resize the Texture2D
            tex.Resize(sourceWidth, sourceHeight);
        }


        // Read pixels from current render buffer 
		tex.ReadPixels(source, destX, destY, false);
		
		// Use Apply() to actually change the pixels, must call Apply() after SetPixel()
		tex.Apply();
		
		return tex;
	}
	

}
