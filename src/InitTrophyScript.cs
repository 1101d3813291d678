/*
 * Disables, then re-enables, the sibling TrophyRoomManager once at startup.
 */
using UnityEngine;

public class InitTrophyScript : MonoBehaviour {

	void Start () {
		GetComponent<TrophyRoomManager> ().enabled = false;
		GetComponent<TrophyRoomManager> ().enabled = true;
	}
	
	void Update () {
	
	}
}
