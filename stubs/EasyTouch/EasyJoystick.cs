// Stand-in for EasyTouch's EasyJoystick (plain stand-in, not the package): keeps the axes and speed set on it.
using UnityEngine;

public class EasyJoystick : MonoBehaviour
{
	public bool enableXaxis = true;
	public bool enableYaxis = true;
	public Vector2 speed;
}
