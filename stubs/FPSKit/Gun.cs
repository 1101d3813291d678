// Stand-in for the FPS kit's Gun (plain stand-in, not the package): a weapon that is aimed (zoomed) or not.
using UnityEngine;

public class Gun : MonoBehaviour
{
	public bool Zooming;
}
