using UnityEngine;

/// <summary>
/// The scene every scene change goes through: it loads the scene named by levelName.
/// </summary>
public class LoadingScene : MonoBehaviour {

	// Set by the script that changes the scene, before it loads "LoadingScene".
	public static string levelName;

	// Use this for initialization
	void Start () {
		Application.LoadLevel(levelName);
	}
}
