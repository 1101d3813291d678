using UnityEngine;

/// <summary>
/// A bow list button: shows its selected or unselected sprite.
/// </summary>
public class BowButtonStatus : MonoBehaviour {

	public bool isSelected;
	public int selectedId;
	public int unselectedId;

	// Update is called once per frame
	void Update () {
		if (isSelected)
		{
			GetComponent<tk2dSprite>().spriteId = selectedId;
		}
		else
		{
			GetComponent<tk2dSprite>().spriteId = unselectedId;
		}
	}
}
