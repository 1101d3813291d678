using UnityEngine;

/// <summary>
/// Stampede hunt: counts the deer that are gone. MissionControl ends a stampede hunt at six;
/// the encouragement screen sets it back to 0.
/// </summary>
public class stampade {

	public static int deer_destroyed;
}
