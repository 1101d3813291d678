/*
 * Grows this object's GUITexture from zero to the size set on it in the editor. Each fixed step
 * adds widthSpeed and heightSpeed, and animationComplete is set once both sides match that size.
 */
using UnityEngine;

public class GUITextureAnim : MonoBehaviour {
	
	private GUITexture theseTexture;
	private float startWidth;
	private float startHeight;
	private float guiWidth;
	private float guiHeight;
	public float widthSpeed;
	public float heightSpeed;
	public bool animationComplete;
	
	
	

	// Use this for initialization
	void Start () 
	{
		theseTexture = gameObject.GetComponent<GUITexture>();
		startWidth = theseTexture.pixelInset.width;
		startHeight = theseTexture.pixelInset.height;
		// The texture collapses to 0x0 at the same position only after its target size has been
		// read.
		theseTexture.pixelInset = new Rect(theseTexture.pixelInset.x,theseTexture.pixelInset.y,0,0);
		guiWidth = 0;
		guiHeight = 0;
		animationComplete = false;
	}
	
	// Update is called once per frame
	void FixedUpdate () 
	{
		if(theseTexture.pixelInset.width<startWidth)
		{
			guiWidth+=widthSpeed;
		}
		else{
			// Once the width reaches or passes the target, it snaps back to it. For example, with
			// target 100 and speed 30 the width goes 30, 60, 90, 120, then 100.
			guiWidth = startWidth;
		}
		if(theseTexture.pixelInset.height<startHeight)
		{
			guiHeight+=heightSpeed;
		}
		else
		{
			guiHeight = startHeight;
		}
		theseTexture.pixelInset = new Rect(theseTexture.pixelInset.x,theseTexture.pixelInset.y,guiWidth,guiHeight);
		
		// Both sides must exactly equal the target, which the snaps above guarantee.
		if(theseTexture.pixelInset.width == startWidth)
            if(theseTexture.pixelInset.height == startHeight)
        {
            animationComplete = true;
        }
	}
}
