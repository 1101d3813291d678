using UnityEngine;

/// <summary>
/// The hunt's kill records for the end screens: the longest distance from the player to a deer
/// killed, and the size (scale) of the largest deer killed. Reset at the start of each hunt;
/// DeerAIScript updates them on a kill.
/// </summary>
public class HitSizeCalculator : MonoBehaviour {

	public static float largestKill;
	public static float longestRangeKill;
	
	void Awake () {
		largestKill = 0;
		longestRangeKill = 0;
	}
}
