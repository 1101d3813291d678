using System;
using UnityEngine;
using Xunit;

public class HuntEndTests
{
	static void Hunt(int hunt, int arrows)
	{
		TestGame.FreshPrefs();
		Scenes.Register();
		ProShopManager.ProgressionHuntNumber = hunt;
		ProShopManager.arrowEquipped = 2;
		ProShopManager.Arrow2Count = arrows;
		UnityPlayer.LoadLevel("Hunt");
		UnityPlayer.Tap("Hunt");
		UnityPlayer.Wait(0.1f);
	}
	static void Dump(string tag) { Console.Error.WriteLine("== " + tag); foreach (var l in UnityPlayer.Look()) Console.Error.WriteLine("L " + l); }

	[Fact]
	public void Explore()
	{
		Hunt(1, 5);
		UnityPlayer.Tap("Deer2"); UnityPlayer.Tap("zoom"); UnityPlayer.Tap("shootButton");
		UnityPlayer.Wait(1);
		Dump("after kill");
		UnityPlayer.Wait(1);
		Dump("enc");
		UnityPlayer.Tap("Okay");
		UnityPlayer.Wait(1);
		Dump("win1");
		UnityPlayer.Wait(12);
		Dump("win12");
		UnityPlayer.Tap("Hunt");
		UnityPlayer.Wait(0.1f);
		foreach (var l in UnityPlayer.Output) Console.Error.WriteLine("O " + l);
		Console.Error.WriteLine("OBuck " + PlayerPrefs.GetInt("BowHunter_OBuck") + " PHN " + PlayerPrefs.GetInt("BowHunter_ProgressionHuntNumber") + " XP " + PlayerPrefs.GetFloat("BowHunter_CurrentXP") + " lvl " + PlayerPrefs.GetInt("BowHunter_XPLevel") + " gold " + PlayerPrefs.GetInt("BowHunter_Gold"));
	}
}
