using UnityEngine;

/// <summary>
/// The binocular view. While showBinoculars is true GameManager shows the binocular controls
/// (zoom in and out) instead of the bow's. OpticsScript turns it on and off.
/// </summary>
public class TextureEdit {

	public static bool showBinoculars;
}
