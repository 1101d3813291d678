using UnityEngine;

/// <summary>
/// A bow model: wears the texture variant (0 to 3) that the shop picks for the current bow.
/// </summary>
public class BowTextureStatus : MonoBehaviour {

	public static int BowTextureNumber;
	public Texture[] BowTextures;

	// Update is called once per frame
	void Update () {
		renderer.material.mainTexture = BowTextures[BowTextureNumber];
	}
}
