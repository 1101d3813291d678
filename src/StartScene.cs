using UnityEngine;

public class StartScene : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Set before the additive load so the preloader can read it.
		Preloader.level_int = 1;
		Application.LoadLevelAdditive(Preloader.perloader_int);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
