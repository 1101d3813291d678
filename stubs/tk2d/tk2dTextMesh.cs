// Stand-in for 2D Toolkit's tk2dTextMesh (plain stand-in, not the package): a component that keeps the text set on it.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
	// The text shown; the host's `look` prints it ("Name: text").
	public string text = "";
}
