using UnityEngine;

/// <summary>
/// Tutorial step of progression hunt 3 (GameManager turns it on): shows the hint that points at
/// the salt lick and corn buttons until the player has thrown a bait (the stock goes down).
/// </summary>
public class SaltLickCornTutorial : MonoBehaviour {

	public GameObject Tutorial;
	private int baitCount;
	private bool thrown;
	
	void Start () {
		baitCount = ThrowFood.saltlickNumber + ThrowFood.cornNumber;
		thrown = false;
	}
	
	void Update () {
		// A purchase raises the stock; only a drop is a throw.
		if (ThrowFood.saltlickNumber + ThrowFood.cornNumber < baitCount)
		{
			thrown = true;
		}
		baitCount = ThrowFood.saltlickNumber + ThrowFood.cornNumber;
		Tutorial.SetActive(!thrown);
	}
}
