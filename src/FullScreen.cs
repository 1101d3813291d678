using UnityEngine;

/// <summary>
/// Stretches the GUITexture to cover the whole screen.
/// </summary>
public class FullScreen : MonoBehaviour {
	
	public GUITexture backend_texture;
	// Use this for initialization
	void Start () 
	{
		// Uses the screen size at Start only; a later resolution or orientation change is not
		// followed.
		backend_texture.pixelInset = new Rect(0,0,Screen.width,Screen.height);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
