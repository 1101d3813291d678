using UnityEngine;

/// <summary>
/// Sends the report of a shop purchase: ingameItemDetailsUrl, once each time
/// postIngameItemDetails is raised.
/// </summary>
public class InGameItemPost : MonoBehaviour {

	public static bool postIngameItemDetails;
	public static string ingameItemDetailsUrl;

	// Runs after every Update of the frame, so a report raised just before a scene change is sent.
	void LateUpdate () {
		if (postIngameItemDetails)
		{
			postIngameItemDetails = false;
			new WWW(ingameItemDetailsUrl);
		}
	}
}
