using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Bait (salt lick and corn), on the player camera. PlayerControlScript names the bait in
/// food_name ("saltlick" or "corn") and raises throw_food; the throw uses one and keeps the new
/// stock. The bait draws the hunt's deer, listed in deers when the hunt starts.
/// </summary>
public class ThrowFood : MonoBehaviour {

	public static bool canThrow;
	public static bool throw_food;
	public static string food_name;
	public static int cornNumber;
	public static int saltlickNumber;
	
	//the deer the bait draws: the hunt's deer (MapBlink shows one map icon per deer here)
	public static List<GameObject> deers = new List<GameObject>();
	
	// The list is static and would keep the last hunt's deer, so each hunt starts with none.
	void Awake () {
		deers.Clear();
		throw_food = false;
	}
	
	void Start () {
		// Start comes after the Hunt tap has turned the hunt's objects on, so every deer is found.
		deers.AddRange(GameObject.FindGameObjectsWithTag("Deer"));
	}
	
	// Bait can be thrown while this script is on; the jump from the tree stand turns it off.
	void OnEnable () {
		canThrow = true;
	}
	
	void OnDisable () {
		canThrow = false;
	}
	
	void Update () {
		if (throw_food)
		{
			throw_food = false;
			if (food_name == "saltlick")
			{
				saltlickNumber--;
				BowHunterMemory.SetSaltLickEquipped(saltlickNumber);
			}
			else if (food_name == "corn")
			{
				cornNumber--;
				BowHunterMemory.SetCornEquipped(cornNumber);
			}

		}
	}
}
