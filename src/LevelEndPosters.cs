using UnityEngine;

/// <summary>
/// Sends the report of a finished hunt: levelEndDetailsUrl, once each time postLevelEndDetails is
/// raised.
/// </summary>
public class LevelEndPosters : MonoBehaviour {

	public static bool postLevelEndDetails;
	public static string levelEndDetailsUrl;

	// Runs after every Update of the frame: the result screens raise the flag and change the
	// scene in the same Update.
	void LateUpdate () {
		if (postLevelEndDetails)
		{
			postLevelEndDetails = false;
			new WWW(levelEndDetailsUrl);
		}
	}
}
