using UnityEngine;

/// <summary>
/// Keeps the outfit the hunter wears: 1 to 5, where 1 is "No Camouflage".
/// </summary>
public class ClothingSelectionManager : MonoBehaviour {

	public static int OutFitNumber = 1;
}
