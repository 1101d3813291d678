using System;
using System.IO;
using UnityEngine;

/// <summary>Starts the game as the host does, on a fresh PlayerPrefs file of the test's own.</summary>
public static class TestGame
{
	/// <summary>A new, empty PlayerPrefs file; keys set after this call are what the next Start reads.</summary>
	public static void FreshPrefs()
	{
		Scenes.Register();   // the build's scene list comes first, so a test's own extra scene cannot shift the build indexes
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "bowhunter-test-" + Guid.NewGuid().ToString("N") + ".prefs"));
		UnityPlayer.Reset(typeof(Storage).Assembly);
	}

	/// <summary>Launches the game at a scene on the current PlayerPrefs file.</summary>
	public static void Start(string scene)
	{
		Scenes.Start(scene);
	}

	public static bool Printed(string text)
	{
		return UnityPlayer.Output.Exists(l => l.Contains(text));
	}

	/// <summary>Runs frames until done (or a bound of 400 s of game time).</summary>
	public static void Until(Func<bool> done)
	{
		for (int i = 0; i < 20000 && !done(); i++) UnityPlayer.Frame();
	}

	/// <summary>Aims at the deer, raises the bow and shoots, as a player taps them.</summary>
	public static void Shoot(string deer)
	{
		UnityPlayer.Tap(deer);
		UnityPlayer.Tap("zoom");
		UnityPlayer.Tap("shootButton");
	}
}
