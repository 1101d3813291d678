/*
 * Drives the hunt scene through the test host and checks its results in game statics, PlayerPrefs
 * keys and the HUD text that UnityPlayer.Look returns. Load starts from fresh prefs, sets the shop
 * statics for the hunt number, the equipped arrow type and that type's stock, then loads the Hunt
 * level with the start overlay still up. Hunt does the same and then taps the overlay's Hunt
 * button, so most tests begin mid-hunt. Shoot fires at a named object and waits half a second, so
 * the hit, kill count and HUD settle before any assert reads them.
 */
using System;
using UnityEngine;
using Xunit;

// The hunt scene (host/Scenes/HuntScene.cs): start overlay, shooting, HUD controls, mission rules and pause.
public class HuntTests
{
	// The hunt as the shop leaves it: the shop reads the save into these statics (hunt number, equipped arrow and its stock).
	static void Load(int hunt, int arrows, int arrowType = 2)
	{
		// Fresh prefs come first, so each test sees only the keys it sets itself.
		TestGame.FreshPrefs();
		ProShopManager.ProgressionHuntNumber = hunt;
		ProShopManager.arrowEquipped = arrowType;
		// The stock field is found by name from the arrow type, so type 9 sets Arrow9Count. The
		// type must have a matching public static field, or GetField returns null and SetValue
		// throws.
		typeof(ProShopManager).GetField("Arrow" + arrowType + "Count").SetValue(null, arrows);
		UnityPlayer.LoadLevel("Hunt");
	}

	static void Hunt(int hunt, int arrows)
	{
		Load(hunt, arrows);
		// Tapping Hunt dismisses the start overlay; the short wait lets the hunt begin before the
		// test acts.
		UnityPlayer.Tap("Hunt");
		UnityPlayer.Wait(0.1f);
	}

	static void Shoot(string deer)
	{
		TestGame.Shoot(deer);
		UnityPlayer.Wait(0.5f);
	}

	/// <summary>
	/// The component is looked up again on every read rather than kept.
	/// </summary>
	static MissionControl Mission { get { return GameObject.Find("GameManager").GetComponent<MissionControl>(); } }

	[Fact]
	public void HuntOnTheStartOverlayTurnsTheHuntOn()
	{
		Load(1, 5);
		Assert.Contains("Hunt: texture Hunt", UnityPlayer.Look());
		// Before the tap there is no FPS camera; it appears only once the hunt starts.
		Assert.Null(GameObject.Find("FPSCamera"));
		UnityPlayer.Tap("Hunt");
		UnityPlayer.Wait(1.5f);
		Assert.False(GameManager.isSceneStart);
		Assert.NotNull(GameObject.Find("FPSCamera"));
		Assert.Null(GameObject.Find("Hunt"));
		// At 0.1 s into the hunt the clock reads 03:00 (see the countdown test), so after 1.5 s it
		// shows 02:59: the three-minute countdown begins on the tap.
		Assert.Contains("timerText: 02:59", UnityPlayer.Look());
		Assert.Contains("objectiveText: Kill one deer for Venison", UnityPlayer.Look());
		Assert.Contains("ArrowCounter: 5", UnityPlayer.Look());
	}

	[Fact]
	public void ProShopOnTheStartOverlayGoesToTheShop()
	{
		Load(2, 5);
		UnityPlayer.Tap("ProShop");
		// The shop is reached through the loading scene, which keeps ProShop as the level it goes
		// on to.
		Assert.Equal("ProShop", LoadingScene.levelName);
		Assert.True(ProShopManager.isMainProShop);
		Assert.True(TestGame.Printed("[scene] LoadingScene"));
	}

	[Fact]
	public void ADeerHitByThePlayersShotDiesAndCountsAsAKill()
	{
		Hunt(4, 5);
		Shoot("Deer2");
		Assert.True(GameObject.Find("Deer2").GetComponent<DeerAIScript>().isDead);
		Assert.Equal(1, GameManager.deerKilled);
		Assert.Equal(1, PlayerControlScript.arrowsFired);
		// The stock goes back to the save under the equipped type's key: 5 - 1 = 4.
		Assert.Equal(4, PlayerPrefs.GetInt("BowHunter_Arrow2Number"));
		Assert.Contains("ArrowCounter: 4", UnityPlayer.Look());
		Assert.Contains("KillCount: texture 1", UnityPlayer.Look());
		Assert.Contains("KillPopup: sprite 5", UnityPlayer.Look());
		// The map shows the live deer again after a 5 s on / 4 s off blink.
		UnityPlayer.Wait(10);
		Assert.Contains("Deer1Icon: texture mapIcon", UnityPlayer.Look());
		// By then the dead deer's icon stays hidden and the kill popup is gone.
		Assert.DoesNotContain("Deer2Icon: texture mapIcon", UnityPlayer.Look());
		Assert.DoesNotContain("KillPopup: sprite 5", UnityPlayer.Look());
	}

	// A deer drawn in while the map icons are off: every deer's icon still shows in the next on phase.
	[Fact]
	public void ADeerComingWhileTheMapIsOffKeepsTheOtherIcons()
	{
		Hunt(2, 5);
		// Six seconds is past the 5 s on phase, so the icons are off.
		UnityPlayer.Wait(6);
		Assert.DoesNotContain("Deer1Icon: texture mapIcon", UnityPlayer.Look());
		GameObject deer = new GameObject("Deer4");
		deer.AddComponent<DeerAIScript>();
		GameObject icon = new GameObject("Deer4Icon");
		icon.transform.parent = deer.transform;
		icon.tag = "mapIcon";
		// The new deer is added to ThrowFood.deers partway through the off phase.
		ThrowFood.deers.Add(deer);
		// Four more seconds makes 10 s, which is inside the next on phase.
		UnityPlayer.Wait(4);
		Assert.Contains("Deer1Icon: texture mapIcon", UnityPlayer.Look());
	}

	// Any zone kills; the kill counts only when its zone meets the hunt's kill type (hunt 21 heart, 11 lung-or-heart,
	// 2 any), never in the neck; a heart or lung kill adds its bonus. A hit on the deer itself is a body hit.
	[Theory]
	[InlineData(21, "Deer2Body", 0, 0, 0, false)]
	[InlineData(21, "Deer2Heart", 1, 50, 0, false)]
	[InlineData(11, "Deer2Lung", 1, 0, 25, false)]
	[InlineData(2, "Deer2Neck", 0, 0, 0, true)]
	[InlineData(2, "Deer2", 1, 0, 0, false)]
	public void AnyHitZoneKillsButOnlyTheHuntsKillTypeCounts(int hunt, string aim, int kills, int heart, int lung, bool neck)
	{
		// Worked case: in hunt 21 a heart hit gives one kill and a heartShotVal of 50, while a
		// body hit kills the deer and counts nothing. In hunt 2 a neck hit only sets neckHit.
		Hunt(hunt, 5);
		Shoot(aim);
		Assert.True(GameObject.Find("Deer2").GetComponent<DeerAIScript>().isDead);
		Assert.Equal(kills, GameManager.deerKilled);
		// One counted kill is enough to win each of these hunts, so isLevelUp follows the kill
		// count.
		Assert.Equal(kills == 1, EncouragementScreenScript.isLevelUp);
		Assert.Equal(heart, MissionControl.heartShotVal);
		Assert.Equal(lung, MissionControl.lungShotVal);
		Assert.Equal(neck, MissionControl.neckHit);
	}

	[Theory]
	[InlineData(1)]
	[InlineData(9)]
	[InlineData(18)]
	public void TheArrowCountIsKeptUnderTheEquippedArrowType(int type)
	{
		Load(2, 5, type);
		UnityPlayer.Tap("Hunt");
		UnityPlayer.Wait(0.1f);
		// The shot at the player object spends one arrow, leaving 4 of 5.
		Shoot("Player");
		Assert.Equal(4, PlayerPrefs.GetInt("BowHunter_Arrow" + type + "Number"));
		// type % 18 + 1 names a different type's key (1→2, 9→10, 18→1), showing that only the
		// equipped type's key is written.
		Assert.False(PlayerPrefs.HasKey("BowHunter_Arrow" + (type % 18 + 1) + "Number"));
	}

	[Fact]
	public void ShootingWithNoArrowsLeftOpensTheArrowShopAndFiresNothing()
	{
		Hunt(5, 0);
		TestGame.Until(() => GameManager.isPurchasePrompt);   // an empty quiver opens the arrow shop at once
		GameManager.isPurchasePrompt = false;   // the shop's cancel
		UnityPlayer.Wait(0.1f);
		// The area is cleared here, so the later value of 2 can only come from the shoot tap
		// reopening the arrow page.
		InGamePurchaseSnapToCenter.currentArea = 0;
		UnityPlayer.Tap("Deer1");
		UnityPlayer.Tap("shootButton");
		UnityPlayer.Wait(0.1f);
		Assert.True(GameManager.isPurchasePrompt);
		Assert.Equal(2, InGamePurchaseSnapToCenter.currentArea);
		Assert.Equal(0, PlayerControlScript.arrowsFired);
		Assert.False(GameObject.Find("Deer1").GetComponent<DeerAIScript>().isDead);
	}

	[Fact]
	public void BaitIsThrownFromTheTreeStandUntilThePlayerJumpsDown()
	{
		Load(2, 5);
		// This is set before the hunt starts, so the scene begins with two salt licks.
		ThrowFood.saltlickNumber = 2;
		UnityPlayer.Tap("Hunt");
		UnityPlayer.Wait(0.1f);
		UnityPlayer.Tap("saltlickButton");
		Assert.Equal(1, ThrowFood.saltlickNumber);
		// The throw also saves the remaining count: 2 - 1 = 1.
		Assert.Equal(1, PlayerPrefs.GetInt("BowHunter_SaltLickEquipped"));
		Assert.Contains("SaltLickNumber: 1", UnityPlayer.Look());
		UnityPlayer.Tap("cornButton");   // none left: the shop opens on corn
		UnityPlayer.Wait(0.1f);
		// Area 3 is where the shop opens for corn.
		Assert.Equal(3, InGamePurchaseSnapToCenter.currentArea);
		GameManager.isPurchasePrompt = false;
		UnityPlayer.Wait(0.1f);
		UnityPlayer.Tap("jumpButton");
		// Jumping down places the player at (5, 0, 5), stops bait throwing and removes both
		// tree-stand buttons.
		Assert.Equal(new Vector3(5, 0, 5), GameObject.Find("Player").transform.position);
		Assert.False(ThrowFood.canThrow);
		Assert.Null(GameObject.Find("saltlickButton"));
		Assert.Null(GameObject.Find("jumpButton"));
	}

	[Fact]
	public void OpticsZoomAndAimSpeed()
	{
		Hunt(1, 5);
		UnityPlayer.Tap("OpticsButton");
		UnityPlayer.Wait(0.1f);
		Assert.True(TextureEdit.showBinoculars);
		// While the binoculars are up, the shoot button is hidden.
		Assert.Null(GameObject.Find("shootButton"));
		UnityPlayer.Tap("ZoominButton");
		Assert.True(OpticsScript.zoomin);
		UnityPlayer.Tap("ZoomoutButton");
		// Zoom in and zoom out exclude each other.
		Assert.True(OpticsScript.zoomout && !OpticsScript.zoomin);
		UnityPlayer.Tap("OpticsButton");
		UnityPlayer.Wait(0.1f);
		// Lowering the binoculars clears both the view and the zoom state.
		Assert.False(TextureEdit.showBinoculars || OpticsScript.zoomout);
		Assert.NotNull(GameObject.Find("shootButton"));
		UnityPlayer.Tap("aimSpeedMultiplier");
		UnityPlayer.Wait(0.2f);
		// One tap switches the aim speed: the button shows sprite 11 and the right joystick's
		// speed becomes (26, 26).
		Assert.Contains("aimSpeedMultiplier: sprite 11", UnityPlayer.Look());
		Assert.Equal(new Vector2(26, 26), GameObject.Find("joystickRight").GetComponent<EasyJoystick>().speed);
	}

	// The binocular camera's field of view narrows to 20 while zoomed in, widens back while zoomed out; lowering restores it.
	[Fact]
	public void BinocularZoomChangesTheFieldOfViewAndLoweringRestoresIt()
	{
		Hunt(1, 5);
		Camera binoculars = GameObject.Find("FPSCamera").camera;
		UnityPlayer.Tap("OpticsButton");
		UnityPlayer.Wait(0.1f);
		UnityPlayer.Tap("ZoominButton");
		UnityPlayer.Wait(0.5f);
		// After 0.5 s the field of view is partway between 60 and 20, so the zoom moves over time.
		Assert.InRange(binoculars.fieldOfView, 21, 59);
		UnityPlayer.Wait(1);
		// After 1.5 s in all, it has settled at exactly 20.
		Assert.Equal(20, binoculars.fieldOfView);
		UnityPlayer.Tap("ZoomoutButton");
		UnityPlayer.Wait(0.5f);
		Assert.InRange(binoculars.fieldOfView, 21, 59);
		UnityPlayer.Tap("ZoominButton");
		UnityPlayer.Wait(1);
		UnityPlayer.Tap("OpticsButton");
		UnityPlayer.Wait(0.1f);
		// Lowering the binoculars while zoomed in still brings the field of view back to 60.
		Assert.Equal(60, binoculars.fieldOfView);
	}

	[Fact]
	public void InfraredSpendsItsBatteryAndThermalWithoutOneOpensTheShop()
	{
		Load(1, 5);
		// One infrared battery is set before the hunt starts.
		ProShopManager.infraredBatteryCount = 1;
		UnityPlayer.Tap("Hunt");
		UnityPlayer.Wait(0.1f);
		UnityPlayer.Tap("infraredButton");
		GameObject playerCamera = GameObject.Find("Player/playerCamera");
		Assert.True(playerCamera.GetComponent<PP_NightVisionViewer>().enabled);
		UnityPlayer.Wait(37);   // nine 4 s battery frames
		Assert.False(playerCamera.GetComponent<PP_NightVisionViewer>().enabled);
		// The spent battery is saved as 0.
		Assert.Equal(0, PlayerPrefs.GetInt("BowHunter_InfraredBatteryEquipped"));
		UnityPlayer.Tap("thermalButton");
		UnityPlayer.Wait(0.1f);
		Assert.Null(GameObject.Find("Player/playerCamera/thermalCamera"));
		// With no thermal battery, the tap builds no thermal camera and opens the shop at area 6.
		Assert.Equal(6, InGamePurchaseSnapToCenter.currentArea);
	}

	[Fact]
	public void TurningOneViewOnTurnsTheOtherOffForGood()
	{
		Load(2, 5);
		ProShopManager.infraredBatteryCount = 1;
		ProShopManager.thermalBatteryCount = 1;
		UnityPlayer.Tap("Hunt");
		UnityPlayer.Wait(0.1f);
		UnityPlayer.Tap("thermalButton");
		UnityPlayer.Tap("infraredButton");
		UnityPlayer.Wait(0.1f);
		// Turning infrared on removes the thermal camera that was already on.
		Assert.Null(GameObject.Find("Player/playerCamera/thermalCamera"));
		UnityPlayer.Tap("thermalButton");
		UnityPlayer.Wait(0.1f);
		// The thermal tap that follows turns night vision off rather than bringing thermal back.
		Assert.False(GameObject.Find("Player/playerCamera").GetComponent<PP_NightVisionViewer>().enabled);
	}

	[Fact]
	public void TheClockCountsDownWithAlarmsAndTheHuntIsLostAtZero()
	{
		Hunt(1, 5);
		Assert.Contains("timerText: 03:00", UnityPlayer.Look());
		TestGame.Until(() => MissionControl.missionTime == 89);
		// One frame lets the alarm and the HUD catch up with the 89 s mark (01:29).
		UnityPlayer.Frame();
		Assert.Equal("alert2", Mission.alert.NormalTexture.name);
		Assert.Contains("timerText: 01:29", UnityPlayer.Look());
		TestGame.Until(() => MissionControl.missionTime == 44);
		Assert.Equal("alert3", Mission.alert.NormalTexture.name);
		// At 22 s the shop opens by itself, on area 7 with the alert4 alarm.
		TestGame.Until(() => GameManager.isPurchasePrompt);
		Assert.Equal(22, MissionControl.missionTime);
		Assert.Equal("alert4", Mission.alert.NormalTexture.name);
		Assert.Equal(7, InGamePurchaseSnapToCenter.currentArea);
		GameManager.isPurchasePrompt = false;   // the shop's cancel
		InGamePurchaseSnapToCenter.currentArea = 0;
		// After the cancel, the red alarm opens the shop again when tapped at 21 s.
		TestGame.Until(() => MissionControl.missionTime == 21);
		UnityPlayer.Tap("alert");   // the red alarm opens the shop on more time again
		Assert.True(GameManager.isPurchasePrompt);
		Assert.Equal(7, InGamePurchaseSnapToCenter.currentArea);
		GameManager.isPurchasePrompt = false;
		// Left to run out, the clock reaches 0 and the hunt is failed.
		TestGame.Until(() => GameManager.isEncouragement);
		Assert.Equal(0, MissionControl.missionTime);
		Assert.True(EncouragementScreenScript.isLevelFailed);
	}

	[Fact]
	public void TheHuntIsWonAtExactlyItsKillQuantity()
	{
		// Hunt 4 needs two counted kills.
		Hunt(4, 5);
		Shoot("Deer1");
		UnityPlayer.Wait(1);
		// One kill and a second's wait are not yet a win.
		Assert.False(EncouragementScreenScript.isLevelUp);
		Shoot("Deer3");
		Assert.Equal(2, GameManager.deerKilled);
		Assert.True(EncouragementScreenScript.isLevelUp && GameManager.isEncouragement);
		Assert.False(EncouragementScreenScript.isLevelFailed);
	}

	[Fact]
	public void AStampedeHuntIsLostOnceSixDeerAreGone()
	{
		Hunt(1, 5);
		DeerAIScript.isStampedeHunt = true;
		// Six destroyed deer in a stampede hunt fail it on the next frame.
		stampade.deer_destroyed = 6;
		UnityPlayer.Frame();
		Assert.True(EncouragementScreenScript.isLevelFailed && GameManager.isEncouragement);
	}

	[Fact]
	public void TheTutorialHuntEndsAfterThreeShots()
	{
		// Hunt 0 starts with no arrows, yet its shots still fire.
		Hunt(0, 0);
		UnityPlayer.Tap("shootButton");
		UnityPlayer.Tap("shootButton");
		Assert.False(GameManager.isLevelUp);
		UnityPlayer.Tap("shootButton");
		UnityPlayer.Wait(0.1f);
		Assert.True(GameManager.isLevelUp);
		Assert.Equal(3, PlayerControlScript.arrowsFired);
	}

	[Theory]
	[InlineData("Menu", "MainMenu")]
	[InlineData("Hunts", "ProShop")]
	[InlineData("ProShop", "ProShop")]
	public void PauseLeavesTheHuntKeepingTheArrows(string button, string scene)
	{
		Hunt(2, 5);
		Shoot("Player");
		UnityPlayer.Tap("pauseButton");
		UnityPlayer.Wait(0.1f);
		Assert.True(GameManager.isPaused);
		Assert.Contains("Resume: texture Resume", UnityPlayer.Look());
		// The key is deleted before leaving, so the 4 read back at the end can only come from
		// leaving writing the stock again.
		PlayerPrefs.DeleteKey("BowHunter_Arrow2Number");
		UnityPlayer.Tap(button);
		Assert.Equal(scene, LoadingScene.levelName);
		// Only the Hunts button opens the shop on level selection.
		Assert.Equal(button == "Hunts", ProShopManager.isLevelSelection);
		Assert.Equal(4, PlayerPrefs.GetInt("BowHunter_Arrow2Number"));
	}

	[Fact]
	public void ResumeGoesBackToTheHunt()
	{
		Hunt(2, 5);
		UnityPlayer.Tap("pauseButton");
		UnityPlayer.Wait(0.1f);
		UnityPlayer.Tap("Resume");
		UnityPlayer.Wait(0.1f);
		Assert.False(GameManager.isPaused);
		// Resuming removes the pause menu and brings back the shoot button.
		Assert.Null(GameObject.Find("Resume"));
		Assert.NotNull(GameObject.Find("shootButton"));
	}

	// Hunt 3's recommended bow is bow 1 (15 gold): skipping costs half, 7, and needs that much gold.
	[Theory]
	[InlineData(6, false)]
	[InlineData(7, true)]
	public void SkipHuntNeedsThePriceInGold(int gold, bool skipped)
	{
		Hunt(3, 5);
		Storage.totalGold = gold;
		UnityPlayer.Tap("pauseButton");
		UnityPlayer.Wait(0.1f);
		UnityPlayer.Tap("SkipHunt");
		// The price is 7 whatever gold the player holds.
		Assert.Contains("SkipValue: 7", UnityPlayer.Look());
		UnityPlayer.Tap("SkipNow");
		// With 6 gold nothing changes. With 7, the player moves to hunt 4 with 0 gold left, and
		// the new hunt number is saved before the loading scene starts.
		Assert.Equal(skipped ? 4 : 3, ProShopManager.ProgressionHuntNumber);
		Assert.Equal(skipped ? 0 : 6, Storage.totalGold);
		Assert.Equal(skipped, PlayerPrefs.GetInt("BowHunter_ProgressionHuntNumber") == 4);
		Assert.Equal(skipped, TestGame.Printed("[scene] LoadingScene"));
	}
}
