// Stand-in for the action (kill) camera package's AS_ActionCamera (plain stand-in, not the package): only its static flag.
using UnityEngine;

public class AS_ActionCamera : MonoBehaviour
{
	// Read by GameManager and MissionControl, cleared by GameManager; nothing in this stand-in sets it.
	public static bool clearTargetOn;
}
