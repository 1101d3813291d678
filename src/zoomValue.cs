using UnityEngine;

/// <summary>
/// Carried by every bow model of the shop: the two scales the bow view eases to when zoomed in
/// and out (set per model in the scene).
/// </summary>
public class zoomValue : MonoBehaviour {

	public Vector3 zoominValue;
	public Vector3 zoomoutValue;
}
