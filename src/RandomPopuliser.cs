using UnityEngine;

/// <summary>
/// Places the hunt's deer (the objects tagged "Deer") at random spots around the terrain when the
/// hunt starts. StartScene1 keeps it off until Hunt is tapped.
/// </summary>
public class RandomPopuliser : MonoBehaviour {

	public static bool deersPlaced;
	
	//how far from the terrain's position, along x and z, a deer may be placed
	private int placeRange = 50;
	
	void Awake () {
		deersPlaced = false;
	}
	
	void Start () {
		GameObject[] deers = GameObject.FindGameObjectsWithTag("Deer");
		foreach (GameObject deer in deers)
		{
			deer.transform.position = new Vector3(transform.position.x + Random.Range(-placeRange, placeRange + 1), deer.transform.position.y,
				transform.position.z + Random.Range(-placeRange, placeRange + 1));
		}
		GameManager.numDeersPresent = deers.Length;
		deersPlaced = true;
	}
}
