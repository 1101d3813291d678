/*
 * Converts a fractional offset into a signed pixel offset along one screen axis.
 */
using UnityEngine;

public class GUIRelative : MonoBehaviour {

	/// <summary>
	/// For example, width 800 and percentOffset 0.25 give 200 pixels, or -200 when anchored Right.
	/// </summary>
	public static float xPercentFrom(MUIxAnchor anchor, float width, float percentOffset)
	{
		float pixels = width * percentOffset;
		
		// Invert
		if(anchor == MUIxAnchor.Right)
		{
			pixels *= -1.0f;	
		}
		
		return pixels;
	}
	
	public static float yPercentFrom(MUIyAnchor anchor, float height, float percentOffset)
	{
		float pixels = height * percentOffset;
		
		// Invert
		if(anchor == MUIyAnchor.Bottom)
		{
			pixels *= -1.0f;	
		}
		
		return pixels;

	}
	
}
