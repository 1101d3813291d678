using UnityEngine;

/// <summary>
/// The credits text: scrolls up while isCreditClicked is set, from its start position each time
/// the credits open.
/// </summary>
public class AutoScroll : MonoBehaviour {

	public static bool isCreditClicked;
	public float scrollSpeed = 1f;
	Vector3 startPosition;

	void Awake () {
		startPosition = transform.localPosition;
	}

	void OnEnable () {
		transform.localPosition = startPosition;
	}

	// Update is called once per frame
	void Update () {
		// Closing the credits stops the scroll.
		if (!MainMenuScript.isCredit)
		{
			isCreditClicked = false;
		}
		if (isCreditClicked)
		{
			transform.localPosition = transform.localPosition + Vector3.up * scrollSpeed * Time.deltaTime;
		}
	}
}
