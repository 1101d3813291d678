using UnityEngine;

public class GameEndscript : MonoBehaviour {

	public GUITexture MainBg;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


		// Clicking the background opens the social page and then returns to the main menu through
		// the loading scene.
		if (Input.GetMouseButtonDown(0) && MainBg.HitTest(Input.mousePosition)) {
			Application.OpenURL("https://www.facebook.com/examplegamepage");
			// Read by the loading scene to pick its destination, so it must be set before loading.
			LoadingScene.levelName = "MainMenu";
			Resources.UnloadUnusedAssets();
			Application.LoadLevel("LoadingScene");
		}
	
	}
}
