using UnityEngine;

/// <summary>
/// A name text box (tk2dTextMesh): while it is on screen the on-screen keyboard is open on it, and
/// the box shows what the player types.
/// </summary>
public class TextBoxInput : MonoBehaviour {

	TouchScreenKeyboard keyboard;

	void OnEnable () {
		keyboard = TouchScreenKeyboard.Open(GetComponent<tk2dTextMesh>().text);
	}

	// Update is called once per frame
	void Update () {
		GetComponent<tk2dTextMesh>().text = keyboard.text;
	}
}
