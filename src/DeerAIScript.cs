using UnityEngine;

/// <summary>
/// A deer of the hunt. The player's shot tells the deer it was hit (OnHit); the first hit kills it
/// and reports the kill to GameManager, which counts it once the action camera is off.
/// </summary>
public class DeerAIScript : MonoBehaviour {

	//true while the hunt is a stampede, which ends once six deer are gone (MissionControl)
	public static bool isStampedeHunt;

	public bool isDead;
	
	//an arrow sticks in the deer; StuckedArrowScript clears it when that arrow goes
	public bool arrowStuck;
	
	void OnHit () {
		arrowStuck = true;
		// A dead deer is counted only once, however often it is hit.
		if (!isDead)
		{
			isDead = true;
			GameManager.increase_deer_kill_count = true;
			// The kill popup shows once the action camera has cleared its target.
			GameManager.isPrompt = true;
			
			// The hunt's longest shot and largest deer, shown on the end screens.
			float range = Vector3.Distance(transform.position, GameObject.FindWithTag("Player").transform.position);
			if (range > HitSizeCalculator.longestRangeKill)
			{
				HitSizeCalculator.longestRangeKill = range;
			}
			if (transform.localScale.y > HitSizeCalculator.largestKill)
			{
				HitSizeCalculator.largestKill = transform.localScale.y;
			}
		}
	}
}
