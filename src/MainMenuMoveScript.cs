/*
 * Swings the object's yaw back and forth at a fixed 7 degree pitch, setting its whole rotation
 * each physics step.
 */
using UnityEngine;

public class MainMenuMoveScript : MonoBehaviour {
	
	public float Sensitivity = 1.5f;
	
	private float sensitivityX = 1500f;
	private float sensitivityY = 1500f;
	
	private float minimumY = -20.0f;
	private float maximumY = 15.0f;
	
	private float minimumX = -40.0f;
	private float maximumX = 40.0f;
	
	private GameObject player;
	public Vector2 Window2InputSlide;
	public Transform PlayerCam;

	public float DPI;
	
	private float InputX = 0f;
	private float InputY = 0f;
	private float rotationY = 0f;
	private float rotationX = 0f;
	private float RotateCoef = 0f;
	private float originalRotation = 0f;
	public float rotateSpeed = 0f;
	private bool rotateRight = false;
	
	// Use this for initialization
	void Start () {
		// Screen.dpi reports 0 when the device gives no value, so DPI then falls back to 1.6.
		DPI = Screen.dpi/100f;
		if (DPI == 0)
		{
			DPI = 1.6f;
		}
		
		RotateCoef = 0.5f;
		originalRotation = transform.rotation.eulerAngles.y;

		rotateRight = true;
	}
	
	void FixedUpdate(){
		// PingPong climbs from 0 to 60 and back, so yaw sweeps 208 to 268 degrees; at rotateSpeed
		// 10 one sweep takes 6 seconds, and 0 holds it at 208.
		transform.rotation = Quaternion.Euler(7,208  + (Mathf.PingPong(Time.time * rotateSpeed, 60)),0);
		
		
	}
}
