using UnityEngine;

/// <summary>
/// The preloader scene, loaded on top of the level being started (StartScene sets level_int
/// first). It covers that level until the level has run its first frame, then goes.
/// </summary>
public class Preloader : MonoBehaviour {

	public static int level_int;
	// Build index of the preloader scene.
	public static int perloader_int = 2;

	// Update is called once per frame
	void Update () {
		if (level_int != 0)
		{
			level_int = 0;
			Destroy(gameObject);
		}
	}
}
