using System;
using UnityEngine;
using Xunit;

// The hunt's end (host/Scenes/HuntScene.cs): in-hunt shop, encouragement, level win and XP, level failed, game end, tutorials.
public class HuntEndTests
{
	// The hunt as the shop leaves it (the shop reads the save into these statics): hunt type and number, arrow 2 equipped.
	static void Load(int hunt, int type = 1, int number = 0, int arrows = 5)
	{
		TestGame.FreshPrefs();
		PlayerPrefs.SetInt("BowHunter_playerID", 7);
		PlayerPrefs.SetInt("BowHunter_BowEquipped", 1);
		ProShopManager.ProgressionHuntNumber = hunt;
		MissionManager.Hunt_type = type;
		ProShopManager.cash_hunt_number = ProShopManager.Invitational_Hunt_Number = number;
		ProShopManager.arrowEquipped = 2;
		ProShopManager.Arrow2Count = arrows;
		Storage.totalMoney = 500;
		Storage.totalGold = 100;
		UnityPlayer.LoadLevel("Hunt");
	}

	static void Hunt(int hunt, int type = 1, int number = 0, int arrows = 5)
	{
		Load(hunt, type, number, arrows);
		UnityPlayer.Tap("Hunt");
		UnityPlayer.Wait(0.1f);
	}

	static void Kill(string deer)
	{
		TestGame.Shoot(deer);
		UnityPlayer.Wait(3);
	}

	static string Shown(string name) { return GameObject.Find(name).GetComponent<GUIText>().text.Replace("\n", ""); }

	static bool Reported(string levelwin)
	{
		return GameServerStandIn.Received.Exists(r => r.StartsWith("/admin/api-player-level-status/create") && r.Contains("\"levelwin\":\"" + levelwin + "\""));
	}

	[Fact]
	public void TheShopSellsTheEquippedArrowBaitAndTimeAndCancelCloses()
	{
		Hunt(2, arrows: 0);
		TestGame.Until(() => GameManager.isPurchasePrompt);   // the empty quiver opens the shop on arrows
		UnityPlayer.Wait(0.1f);
		Assert.Contains("ArrowsCashPrice: 50", UnityPlayer.Look());
		UnityPlayer.Tap("arrowCashPurchaseButton");
		UnityPlayer.Tap("saltlickGoldPurchaseButton");
		UnityPlayer.Tap("cornCashPurchaseButton");
		int time = MissionControl.missionTime;
		UnityPlayer.Tap("timePurchaseButton");
		UnityPlayer.Wait(0.2f);
		Assert.Equal(1, PlayerPrefs.GetInt("BowHunter_Arrow2Number"));
		Assert.Equal(1, PlayerPrefs.GetInt("BowHunter_SaltLickEquipped"));
		Assert.Equal(1, PlayerPrefs.GetInt("BowHunter_CornEquipped"));
		Assert.Equal(500 - 50 - 100, PlayerPrefs.GetInt("BowHunter_OBuck"));
		Assert.Equal(100 - 20, PlayerPrefs.GetInt("BowHunter_Gold"));
		Assert.Equal(time + 30, MissionControl.missionTime);
		Assert.Contains("ArrowsCounterText: 1", UnityPlayer.Look());
		UnityPlayer.Tap("purchaseCancelButton");
		UnityPlayer.Wait(0.2f);
		Assert.False(GameManager.isPurchasePrompt);
		Assert.Null(GameObject.Find("purchaseCancelButton"));
	}

	[Fact]
	public void APurchaseWithoutTheMoneyShowsItsPromptAndGoToProShopOpensTheBank()
	{
		Hunt(2, arrows: 0);
		TestGame.Until(() => GameManager.isPurchasePrompt);
		UnityPlayer.Wait(0.1f);
		Storage.totalMoney = 99;
		Storage.totalGold = 9;
		UnityPlayer.Tap("saltlickCashPurchaseButton");
		UnityPlayer.Wait(0.2f);
		Assert.NotNull(GameObject.Find("NoObuckPrompt"));
		UnityPlayer.Tap("closeOBuckPromptButton");
		UnityPlayer.Tap("arrowGoldPurchaseButton");
		UnityPlayer.Wait(0.2f);
		Assert.Null(GameObject.Find("NoObuckPrompt"));
		Assert.NotNull(GameObject.Find("NoGoldPrompt"));
		Assert.Equal(99, Storage.totalMoney);
		Assert.Equal(9, Storage.totalGold);
		Assert.Equal(0, PlayerControlScript.ArrowCount);
		Assert.False(PlayerPrefs.HasKey("BowHunter_SaltLickEquipped"));
		UnityPlayer.Tap("goToProShopButton");
		UnityPlayer.Wait(0.2f);
		Assert.True(TestGame.Printed("[scene] ProShop"));
		Assert.True(ProShopManager.isInAppPurchase && TestGame.Printed("Billing started"));   // the shop's billing (InAppBilling) took the flag
		Assert.True(PlayerPrefs.HasKey("BowHunter_Arrow2Number"));
	}

	// Win: the encouragement, then the rewards (objective + shots + time bonus of one per 8 s left), kept by Hunt or Trophy.
	[Theory]
	[InlineData("Hunt", "ProShop")]
	[InlineData("Trophy", "TrophyRoom")]
	public void AWinShowsItsRewardsAndKeepsThemWithTheNextHunt(string button, string scene)
	{
		Hunt(1);
		UnityPlayer.Wait(20);
		Kill("Deer2");
		Assert.Contains("TopBar: texture levelCompleteTexture", UnityPlayer.Look());
		Assert.Contains(Shown("EncouragementText"), Storage.huntWinStrings);
		UnityPlayer.Tap("Okay");
		UnityPlayer.Wait(13);
		int bonus = MissionControl.currentTime / 8;
		Assert.Contains("objectiveVal: 100", UnityPlayer.Look());
		Assert.Contains("timeBonusVal: " + bonus, UnityPlayer.Look());
		Assert.Contains("totalRewardVal: " + (100 + bonus), UnityPlayer.Look());
		UnityPlayer.Tap("Share");   // nobody is signed in to Facebook: nothing is posted
		Assert.NotNull(GameObject.Find("Share"));
		UnityPlayer.Tap(button);
		Assert.True(TestGame.Printed("[scene] " + scene));
		Assert.Equal(2, PlayerPrefs.GetInt("BowHunter_ProgressionHuntNumber"));
		Assert.Equal(500 + 100 + bonus + 200, PlayerPrefs.GetInt("BowHunter_OBuck"));   // + the level-up's 200
		Assert.Equal(1, PlayerPrefs.GetInt("BowHunter_Bow1DecayHuntNumber"));
		Assert.Equal(button == "Hunt", Reported("true"));
	}

	// Cash and invitational wins show their own time and keep their own hunt as played (cash hunts 8 and 10 under their own keys),
	// by Hunt (which reports the win) or Trophy; only invitational hunts give XP.
	[Theory]
	[InlineData(2, 8, "BowHunter_CashHunt8Played", 0)]
	[InlineData(2, 10, "BowHunter_CashHunt10Played", 0)]
	[InlineData(3, 2, "BowHunter_InvitationalHunt2Played", 100)]
	[InlineData(3, 2, "BowHunter_InvitationalHunt2Played", 100, "Trophy", "TrophyRoom")]
	public void AWinKeepsItsHuntAsPlayed(int type, int number, string key, int xp, string button = "Hunt", string scene = "ProShop")
	{
		Hunt(11, type, number);
		GameManager.isLevelUp = true;   // the encouragement's Okay after the kills
		UnityPlayer.Wait(13);
		Assert.Contains("allowedTime: 4:00", UnityPlayer.Look());   // its own time (progression hunt 11 has 3:00)
		UnityPlayer.Tap(button);
		Assert.True(PlayerPrefs.HasKey(key));
		for (int n = 1; n <= 10; n++) Assert.Equal(key == "BowHunter_CashHunt" + n + "Played", PlayerPrefs.HasKey("BowHunter_CashHunt" + n + "Played"));
		Assert.Equal(xp, PlayerPrefs.GetFloat("BowHunter_CurrentXP"));
		Assert.Equal(scene, LoadingScene.levelName);
		Assert.Equal(button == "Hunt", Reported("true"));
	}

	// The win message follows the share of the cash hunt's own time left: 229 s of cash hunt 2's 4:00 is "faster hunters";
	// 110 s is less than half of it, more than 15 s (progression hunt 3 has 3:00).
	[Theory]
	[InlineData(11, 7)]
	[InlineData(130, 6, 1, 3)]
	public void ACashHuntsWinMessageFollowsItsOwnTime(int used, params int[] messages)
	{
		Hunt(3, 2, 2);
		UnityPlayer.Wait(used);
		TestGame.Shoot("Deer1");
		TestGame.Shoot("Deer3");
		UnityPlayer.Wait(3);
		Assert.Contains(Shown("EncouragementText"), Array.ConvertAll(messages, m => Storage.huntWinStrings[m]));
	}

	// A progression win adds its XP; one level per call, whatever the XP, with the gold and cash of the new level's band.
	[Theory]
	[InlineData(1, 10, 200)]
	[InlineData(10, 20, 500)]
	[InlineData(25, 30, 800)]
	[InlineData(45, 50, 1500)]
	public void ALevelUpGivesOneLevelAndItsBandsReward(int level, int gold, int cash)
	{
		TestGame.FreshPrefs();
		PlayerPrefs.SetInt("BowHunter_XPLevel", level);
		PlayerPrefs.SetFloat("BowHunter_CurrentXP", 20000);
		ProShopManager.ProgressionHuntNumber = 1;
		Storage.totalMoney = 500;
		UnityPlayer.LoadLevel("Hunt");
		UnityPlayer.Tap("Hunt");
		GameManager.isLevelUp = true;   // the encouragement's Okay after the kill
		UnityPlayer.Wait(0.2f);
		Assert.Equal(level + 1, PlayerPrefs.GetInt("BowHunter_XPLevel"));
		Assert.Equal(20100, PlayerPrefs.GetFloat("BowHunter_CurrentXP"));
		Assert.Equal(0, PlayerPrefs.GetInt("BouHunter_XPProgressCounter"));   // the new level's bar starts empty, over its own gap
		Assert.Equal(float.Parse(XPLevelManager.XPLevelList[level + 1]) - float.Parse(XPLevelManager.XPLevelList[level]), XPLevelManager.cumulative_diff);
		Assert.Equal(gold, PlayerPrefs.GetInt("BowHunter_Gold"));
		Assert.Equal(500 + cash, PlayerPrefs.GetInt("BowHunter_OBuck"));
	}

	// The table's last threshold is the XP cap: at the last level the win gives no level past the table, and its screen shows.
	[Fact]
	public void AtTheLastLevelTheXPCapGivesNoLevelPastTheTable()
	{
		TestGame.FreshPrefs();
		PlayerPrefs.SetInt("BowHunter_XPLevel", 50);
		PlayerPrefs.SetFloat("BowHunter_CurrentXP", 14950);
		ProShopManager.ProgressionHuntNumber = 1;
		UnityPlayer.LoadLevel("Hunt");
		UnityPlayer.Tap("Hunt");
		GameManager.isLevelUp = true;
		UnityPlayer.Wait(13);
		Assert.Equal(50, PlayerPrefs.GetInt("BowHunter_XPLevel"));
		Assert.Equal(15050, PlayerPrefs.GetFloat("BowHunter_CurrentXP"));
		Assert.False(TestGame.Printed("Exception"));
		Assert.Contains("allowedTime: 3:00", UnityPlayer.Look());
	}

	[Fact]
	public void ALossShowsItsEncouragementThenTheFailedScreen()
	{
		Hunt(1);
		TestGame.Until(() => GameManager.isPurchasePrompt);   // the shop opens at the last eighth of the time
		UnityPlayer.Wait(0.1f);
		UnityPlayer.Tap("purchaseCancelButton");
		TestGame.Until(() => GameManager.isEncouragement);
		UnityPlayer.Wait(0.1f);
		Assert.Contains("TopBar: texture levelFailedTexture", UnityPlayer.Look());
		Assert.Equal("YOU FAILED TO KILL ANY DEER!", Shown("EncouragementText"));
		UnityPlayer.Tap("Okay");
		UnityPlayer.Wait(1.1f);
		Assert.True(GameManager.isLevelFailed);
		Assert.Contains("totalRewardVal: 10", UnityPlayer.Look());
		Assert.Contains("Skip: texture Skip", UnityPlayer.Look());
		Assert.Null(GameObject.Find("Hunt"));
	}

	// Every button credits 10 and keeps the arrows under the equipped arrow's own slot; Skip (progression) needs at least
	// half the recommended bow's gold price (hunt 2's bow 1: 15, so 7); Hunt is for cash and invitational hunts.
	[Theory]
	[InlineData(1, "Repeat", 100, "ProShop", 2)]
	[InlineData(1, "Trophy", 100, "TrophyRoom", 2)]
	[InlineData(1, "Skip", 100, "ProShop", 3)]
	[InlineData(1, "Skip", 6, null, 2)]
	[InlineData(2, "Hunt", 100, "ProShop", 2)]
	public void TheFailedScreensButtons(int type, string button, int gold, string scene, int hunt)
	{
		Hunt(2, type, 3);
		Storage.totalGold = gold;
		GameManager.isLevelFailed = true;   // the encouragement's Okay after a loss
		UnityPlayer.Wait(1.1f);
		UnityPlayer.Tap(button);
		Assert.Equal(scene != null, TestGame.Printed("[scene] LoadingScene"));
		if (scene != null) Assert.True(TestGame.Printed("[scene] " + scene));
		Assert.Equal(button == "Hunt" || hunt == 3, ProShopManager.fromLevelCompleteScreen);   // the shop's level page
		Assert.Equal(hunt, ProShopManager.ProgressionHuntNumber);
		Assert.Equal(hunt == 3 ? gold - 7 : gold, Storage.totalGold);
		Assert.Equal(scene != null ? 510 : 500, Storage.totalMoney);   // a Skip short of gold credits nothing and wears no bow
		Assert.Equal(scene != null ? 1 : 0, PlayerPrefs.GetInt("BowHunter_Bow1DecayHuntNumber"));
		Assert.Equal(5, PlayerPrefs.GetInt("BowHunter_Arrow2Number"));
		Assert.False(PlayerPrefs.HasKey("BowHunter_Arrow1Number"));
		Assert.Equal(button != "Repeat" && scene != null, Reported("false"));
	}

	[Fact]
	public void WinningHunt30OpensTheEndScreenThenTheGamesPageAndTheMenu()
	{
		Hunt(30);
		Kill("Deer1Heart");   // hunt 30 is for heart shots
		Kill("Deer3Heart");
		Assert.Contains("MainBg: texture MainBg", UnityPlayer.Look());   // at once, without the encouragement
		Assert.Null(GameObject.Find("Okay"));
		UnityPlayer.Tap("MainBg");
		Assert.True(TestGame.Printed("[url] https://www.facebook.com/examplegamepage"));
		Assert.True(TestGame.Printed("[scene] MainMenu"));
	}

	// The tutorial hunt opens its steps one by one: optics, thermal, infrared (each on and off), aim, then the shot.
	[Fact]
	public void TheTutorialHuntIsWonStepByStep()
	{
		Hunt(0);
		GamePlayTutorial.FromScene = "StartScene";
		UnityPlayer.Tap("zoom");
		Assert.Equal(0, GamePlayTutorial.aimClickCount);
		foreach (string control in new string[] { "OpticsButton", "OpticsButton", "thermalButton", "thermalButton", "infraredButton", "infraredButton", "zoom" })
		{
			UnityPlayer.Tap(control);
			UnityPlayer.Wait(0.1f);
		}
		Assert.True(GamePlayTutorial.canClickShoot);
		UnityPlayer.Tap("Deer1");
		UnityPlayer.Tap("shootButton");
		UnityPlayer.Wait(0.5f);
		UnityPlayer.Tap("Next");
		Assert.Equal(1, PlayerPrefs.GetInt("BowHunter_ProgressionHuntNumber"));
		Assert.True(TestGame.Printed("[scene] ProShop"));
	}

	// The first launch's tutorial hunt can be skipped: its skip button ends it as the last shot does, at the tutorial-complete screen.
	[Fact]
	public void TheTutorialHuntsSkipButtonGoesToTheTutorialCompleteScreen()
	{
		Hunt(0);
		GamePlayTutorial.FromScene = "LogoSponsor";
		UnityPlayer.Tap("SkipTutorialButton");
		UnityPlayer.Wait(0.1f);
		Assert.True(GameManager.isLevelUp);
		Assert.Contains("Next: texture Next", UnityPlayer.Look());
		UnityPlayer.Tap("Next");
		Assert.True(PlayerPrefs.HasKey("BowHunter_FirstTimeTutorial"));
		Assert.True(TestGame.Printed("[scene] Logo&SponsorPage"));
	}

	// Hunt 1's step overlay follows the player: walk (the right joystick turns nothing before), turn, thermal and infrared on
	// and off, the bow raised and lowered, then the shot closes it.
	[Fact]
	public void Hunt1sStepOverlayWalksThroughItsSteps()
	{
		Load(1);
		ProShopManager.thermalBatteryCount = ProShopManager.infraredBatteryCount = 1;
		UnityPlayer.Tap("Hunt");
		UnityPlayer.Wait(0.1f);
		Assert.True(Program.Push("joystickRight 1 0 1"));
		Assert.Contains("Tutorial1: sprite 0", UnityPlayer.Look());
		Assert.True(Program.Push("joystickLeft 0 1 1"));
		Assert.Contains("Tutorial2: sprite 0", UnityPlayer.Look());
		Assert.True(Program.Push("joystickRight 1 0 1"));
		string[] steps = { "Tutorial3Text: Tap on this icon to enable thermal camera", "thermalButton",
			"Tutorial3Text: Tap on this icon to disable thermal camera", "thermalButton",
			"Tutorial4Text: Tap on this icon to enable infrared camera", "infraredButton",
			"Tutorial4Text: Tap on this icon to disable infrared camera", "infraredButton",
			"Tutorial5Text: Tap on this icon to Zoom in", "zoom", "Tutorial5Text: Tap on this icon to Zoom out", "zoom", "Tutorial6: sprite 0" };
		for (int i = 0; i < steps.Length; i += 2)
		{
			Assert.Contains(steps[i], UnityPlayer.Look());
			if (i + 1 < steps.Length) UnityPlayer.Tap(steps[i + 1]);
		}
		TestGame.Shoot("finalTerrain");
		UnityPlayer.Wait(0.5f);
		Assert.DoesNotContain(UnityPlayer.Look(), line => line.StartsWith("Tutorial"));
	}

	// Where the tutorial's Next goes: by where it was started from.
	[Theory]
	[InlineData("MainMenu", "MainMenu", 4)]
	[InlineData("LogoSponsor", "Logo&SponsorPage", 0)]
	[InlineData("", null, 0)]
	public void TheTutorialCompleteScreenRoutesByWhereItStarted(string from, string scene, int hunt)
	{
		Hunt(0);
		GamePlayTutorial.FromScene = from;
		GamePlayTutorial.lastLevel = 4;
		GameManager.isLevelUp = true;   // the tutorial's win
		UnityPlayer.Wait(0.1f);
		UnityPlayer.Tap("Next");
		Assert.Equal(scene != null, TestGame.Printed("[scene] LoadingScene"));
		if (scene != null) Assert.True(TestGame.Printed("[scene] " + scene));
		Assert.Equal(hunt, PlayerPrefs.GetInt("BowHunter_ProgressionHuntNumber"));
		Assert.Equal(from == "LogoSponsor", PlayerPrefs.HasKey("BowHunter_FirstTimeTutorial"));
	}

	// Hunt 1 shows the first step and the pause hint until a pause; hunt 3 the bait hint until a throw.
	[Theory]
	[InlineData(1, "PauseTutorial", "pauseButton")]
	[InlineData(3, "SaltLickCornTutorial", "saltlickButton")]
	public void TheTutorialHintsOfHunts1And3(int hunt, string hint, string control)
	{
		Load(hunt);
		ThrowFood.saltlickNumber = 1;
		UnityPlayer.Tap("Hunt");
		UnityPlayer.Wait(0.1f);
		Assert.Contains(hint + ": sprite 0", UnityPlayer.Look());
		Assert.Equal(hunt == 1, UnityPlayer.Look().Contains("Tutorial1: sprite 0"));
		UnityPlayer.Tap(control);
		UnityPlayer.Tap("Resume");
		UnityPlayer.Wait(0.1f);
		Assert.Null(GameObject.Find(hint));
		Assert.Equal(hunt == 1, UnityPlayer.Look().Contains("Tutorial1: sprite 0"));
	}
}
