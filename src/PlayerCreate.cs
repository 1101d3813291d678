using UnityEngine;
using System.Collections;
using MiniJSON;

/// <summary>
/// Registers the player: when createPlayer is raised, sends playerCreateUrl and keeps the player
/// id that the server gives (read back by BowHunterMemory.GetPlayerID).
/// </summary>
public class PlayerCreate : MonoBehaviour {

	public static bool createPlayer;
	public static bool loggingIn;
	public static string playerCreateUrl;

	// Update is called once per frame
	void Update () {
		if (createPlayer)
		{
			createPlayer = false;
			StartCoroutine(CreatePlayer(playerCreateUrl));
		}
	}

	IEnumerator CreatePlayer (string url) {
		WWW www = new WWW(url);
		while (!www.isDone)
		{
			yield return null;
		}
		if (string.IsNullOrEmpty(www.error))
		{
			IDictionary dict = Json.Deserialize(www.text) as IDictionary;
			if (dict != null && dict.Contains("id"))
			{
				PlayerPrefs.SetInt(Storage.playerId, System.Convert.ToInt32(dict["id"]));
			}
		}
		loggingIn = false;
	}
}
