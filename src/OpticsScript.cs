using UnityEngine;

/// <summary>
/// The optics (binoculars) of the FPS camera. PlayerControlScript sets OpticsPressed on a tap of
/// the optics button, and zoomin or zoomout on a tap of the binocular zoom buttons.
/// </summary>
public class OpticsScript : MonoBehaviour {

	public static bool OpticsPressed;
	
	//the binocular magnification chosen: zoomed in or out (the view itself is the renderer's)
	public static bool zoomin;
	public static bool zoomout;
	
	// Static values keep what they held in the last hunt, so each hunt starts with the
	// binoculars down.
	void Start () {
		OpticsPressed = false;
		zoomin = false;
		zoomout = false;
		TextureEdit.showBinoculars = false;
	}
	
	void Update () {
		// Each tap raises or lowers the binoculars. Lowering them drops the zoom choice.
		if (OpticsPressed)
		{
			OpticsPressed = false;
			TextureEdit.showBinoculars = !TextureEdit.showBinoculars;
			if (!TextureEdit.showBinoculars)
			{
				zoomin = false;
				zoomout = false;
			}
		}
	}
}
