// Stand-in for the action (kill) camera package's AS_ActionCamera (plain stand-in, not the package): its target-cleared flag.
using UnityEngine;

public class AS_ActionCamera : MonoBehaviour
{
	// Read by GameManager and MissionControl, cleared by GameManager.
	public static bool clearTargetOn;

	// The camera follows a shot to its target and then clears the target: while its Camera is off it has no target.
	void Update()
	{
		clearTargetOn = !camera.enabled;
	}
}
