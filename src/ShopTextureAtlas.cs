using UnityEngine;

public class ShopTextureAtlas : MonoBehaviour {

    /// <summary>
    /// Holds textures assigned in the Inspector. It has no behaviour.
    /// </summary>
    public UITexture[] textures;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
}
