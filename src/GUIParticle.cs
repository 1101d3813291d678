/*
 * Plays the textures in animTex once on this object's GUITexture, moving to the next frame each
 * time more than frameTime seconds have passed, and then holds the last frame.
 */
using UnityEngine;

public class GUIParticle : MonoBehaviour {
	
	private GUITexture guiTexture;
	public Texture2D[] animTex;
	public float frameTime;
	private float lastTime;
	private int currFrame;
	
	// Use this for initialization
	void Start () {
	
		guiTexture = gameObject.GetComponent<GUITexture>();
	}
	
	// Update is called once per frame
	void FixedUpdate () {
	
		// Frames stop advancing at the last index, so the modulo never wraps back to frame 0.
		if( (Time.time - lastTime) > frameTime && currFrame != (animTex.Length - 1))
		{
			currFrame = ((currFrame+1)%animTex.Length);
			lastTime = Time.time;
		}
		
		guiTexture.texture = animTex[currFrame];
	}
	
	void OnGUI()
	{
	}
}
