using UnityEngine;

/// <summary>
/// Tutorial step of progression hunt 1 (GameManager turns it on): shows the hint that points at
/// the pause button until the player has paused once.
/// </summary>
public class PauseTutorial : MonoBehaviour {

	public GameObject Tutorial;
	private bool paused;
	
	void Start () {
		paused = false;
	}
	
	void Update () {
		if (GameManager.isPaused)
		{
			paused = true;
		}
		Tutorial.SetActive(!paused);
	}
}
