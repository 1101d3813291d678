using UnityEngine;

/// <summary>
/// A hit zone of a deer (heart, lung, neck or the rest of the body), an object under the deer.
/// The player's shot hits the zone (OnHit), which hands the hit on to its deer.
/// </summary>
public class DeerHitZone : MonoBehaviour {

	//"heart", "lung", "neck" or "body", as DeerAIScript reads it
	public string zone;
	
	void OnHit () {
		transform.parent.gameObject.GetComponent<DeerAIScript>().OnZoneHit(zone);
	}
}
