using UnityEngine;

/// <summary>
/// An area or trophy region button: a locked one is drawn at half alpha, as the shop draws its
/// disabled Hunt button.
/// </summary>
public class AreaStatus : MonoBehaviour {

	public bool locked;

	// Update is called once per frame
	void Update () {
		if (locked)
		{
			GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0.5f);
		}
		else
		{
			GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		}
	}
}
