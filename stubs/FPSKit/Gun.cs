// Stand-in for the FPS kit's Gun (plain stand-in, not the package): a weapon that is aimed (zoomed) or not, and what it shoots
// (its projectile: a shot leaves a copy stuck in what it hit).
using UnityEngine;

public class Gun : MonoBehaviour
{
	public bool Zooming;
	public GameObject Projectile;
}
