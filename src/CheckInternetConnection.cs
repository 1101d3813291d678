using UnityEngine;
using System.Collections;

/// <summary>
/// Asks the game's server when its scene starts; connectedOnWeb says whether it answered.
/// </summary>
public class CheckInternetConnection : MonoBehaviour {

	public static bool connectedOnWeb;

	void Awake () {
		StartCoroutine(CheckConnection());
	}

	IEnumerator CheckConnection () {
		WWW www = new WWW(Storage.serverLink);
		while (!www.isDone)
		{
			yield return null;
		}
		// An HTTP status (such as "404 Not Found") is an answer too: the server was reached.
		connectedOnWeb = string.IsNullOrEmpty(www.error) || char.IsDigit(www.error[0]);
	}
}
