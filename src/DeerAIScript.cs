using UnityEngine;

/// <summary>
/// A deer of the hunt. The player's shot tells the deer it was hit, on itself (OnHit) or in one of its
/// hit zones (DeerHitZone); the first hit kills it. The kill is reported to GameManager, which counts
/// it once the action camera is off, only when its zone meets the hunt's kill type.
/// </summary>
public class DeerAIScript : MonoBehaviour {

	//true while the hunt is a stampede, which ends once six deer are gone (MissionControl)
	public static bool isStampedeHunt;

	public bool isDead;
	
	//an arrow sticks in the deer; StuckedArrowScript clears it when that arrow goes
	public bool arrowStuck;
	
	//the cash bonus of a heart or a lung kill, added to the hunt's reward (LevelWin)
	public const int heartShotBonus = 50;
	public const int lungShotBonus = 25;
	
	// A hit on the deer itself, outside its zones, is a body hit.
	void OnHit () {
		OnZoneHit("body");
	}
	
	// A hit in the zone "heart", "lung", "neck" or "body".
	public void OnZoneHit (string zone) {
		arrowStuck = true;
		// A dead deer is counted only once, however often it is hit.
		if (!isDead)
		{
			isDead = true;
			// Any zone kills; the kill counts toward the hunt's kill quantity only when its zone
			// meets the kill type, and never in the neck.
			if (zone == "neck")
			{
				MissionControl.neckHit = true;
			}
			else if (MissionControl.kill_type == "any" || zone == "heart" || (zone == "lung" && MissionControl.kill_type == "lung-or-heart"))
			{
				GameManager.increase_deer_kill_count = true;
			}
			if (zone == "heart")
			{
				MissionControl.heartShotVal += heartShotBonus;
			}
			if (zone == "lung")
			{
				MissionControl.lungShotVal += lungShotBonus;
			}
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
