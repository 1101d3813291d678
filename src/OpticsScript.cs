using UnityEngine;

/// <summary>
/// The optics (binoculars) of the FPS camera. PlayerControlScript sets OpticsPressed on a tap of
/// the optics button, and zoomin or zoomout on a tap of the binocular zoom buttons.
/// </summary>
public class OpticsScript : MonoBehaviour {

	public static bool OpticsPressed;
	
	//the binocular magnification chosen: zoomed in or out
	public static bool zoomin;
	public static bool zoomout;
	
	//zoomed in, the camera's field of view narrows to zoominFieldOfView, zoomSpeed degrees a second;
	//zoomed out, it widens back to the view it had at the start
	public float zoominFieldOfView = 20;
	public float zoomSpeed = 40;
	private float fieldOfView;
	
	// Static values keep what they held in the last hunt, so each hunt starts with the
	// binoculars down.
	void Start () {
		fieldOfView = camera.fieldOfView;
		OpticsPressed = false;
		zoomin = false;
		zoomout = false;
		TextureEdit.showBinoculars = false;
	}
	
	void Update () {
		// Each tap raises or lowers the binoculars. Lowering them drops the zoom choice and
		// restores the field of view.
		if (OpticsPressed)
		{
			OpticsPressed = false;
			TextureEdit.showBinoculars = !TextureEdit.showBinoculars;
			if (!TextureEdit.showBinoculars)
			{
				zoomin = false;
				zoomout = false;
				camera.fieldOfView = fieldOfView;
			}
		}
		// The field of view moves one step a frame toward the chosen zoom.
		if (zoomin)
		{
			camera.fieldOfView = Mathf.Clamp(camera.fieldOfView - zoomSpeed * Time.deltaTime, zoominFieldOfView, fieldOfView);
		}
		if (zoomout)
		{
			camera.fieldOfView = Mathf.Clamp(camera.fieldOfView + zoomSpeed * Time.deltaTime, zoominFieldOfView, fieldOfView);
		}
	}
}
