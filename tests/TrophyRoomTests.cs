/*
 * Tests the trophy room by seeding progress and gear through BowHunterMemory after
 * TestGame.FreshPrefs, starting TrophyRoom or MainMenu, and reading UnityPlayer.Look lines of the
 * form "name: value". Room sets up a player with a given number of hunts cleared. Tap returns
 * whether the tap landed instead of asserting, so tests can check that locked heads refuse taps.
 * Mounted choices are checked again after a restart on the same prefs file.
 */
using System;
using UnityEngine;
using Xunit;

// The trophy room through the host's builder.
public class TrophyRoomTests
{
	// A player who has cleared huntNumber hunts and has no bow saved yet (the shop not visited).
	static void Room(int huntNumber)
	{
		TestGame.FreshPrefs();
		// With 0 the key is not written at all; that row of the unlock theory still offers one
		// head.
		if (huntNumber > 0) BowHunterMemory.SetProgressionHuntNumber(huntNumber);
		TestGame.Start("TrophyRoom");
		UnityPlayer.Wait(0.5f);
	}

	static bool Shows(string line) { return UnityPlayer.Look().Contains(line); }

	// A tk2d button acts after its glow.
	static bool Tap(string name)
	{
		// This is false when nothing acted, for example Head3 at hunt 5.
		bool tapped = UnityPlayer.Tap(name);
		UnityPlayer.Wait(0.2f);
		return tapped;
	}

	[Fact]
	public void RoomShowsBadgeHuntMoneyAndEquippedGear()
	{
		TestGame.FreshPrefs();
		BowHunterMemory.SetBowEquipped(3); BowHunterMemory.SetArrowEquipped(2); BowHunterMemory.SetSightEquipped(2);
		BowHunterMemory.SetGold(120); BowHunterMemory.SetOBuck(4500); BowHunterMemory.SetProgressionHuntNumber(5);
		// These saves feed the rows below: equipped indexes 3, 2 and 2 give the gear names, and XP
		// level 4 shows as badge sprite 3.
		PlayerPrefs.SetInt("BowHunter_XPLevel", 4);
		TestGame.Start("TrophyRoom");
		UnityPlayer.Wait(0.5f);
		foreach (string line in new[] { "PlayerBadge: sprite 3", "currentHunt: 5", "totalGold: 120", "totalCash: 4500",
			"currentBow: Cobra", "currentArrow: Counterstrike", "currentSight: Leveled Sight" })
			Assert.Contains(line, UnityPlayer.Look());
	}

	[Fact]
	public void MountedHeadsShowAndAreKeptAcrossARestart()
	{
		Room(5);
		Assert.True(Tap("Place2"));
		Assert.False(Tap("Head3"));   // not unlocked at hunt 5
		Assert.True(Tap("Head2"));
		Assert.True(Tap("Place4"));
		Assert.True(Tap("Antler1"));
		// Head k shows sprite k and Antler k shows sprite 7 + k, so Head2 gives 2 and Antler1
		// gives 8.
		Assert.True(Shows("Place2: sprite 2") && Shows("Place4: sprite 8"));
		Assert.Equal(2, BowHunterMemory.GetTrophyRoomPosition2());
		// This restarts without FreshPrefs, so the mounts must come back from the saves, and
		// Place1 keeps its own sprite.
		TestGame.Start("TrophyRoom");
		UnityPlayer.Wait(0.5f);
		Assert.True(Shows("Place2: sprite 2") && Shows("Place4: sprite 8") && Shows("Place1: sprite 25"));
	}

	/// <summary>
	/// The rows pair hunts cleared with heads offered; 11→3 against 12→4, and 20→5 against 21→6,
	/// pin the exact boundaries.
	/// </summary>
	[Theory]
	[InlineData(0, 1)]
	[InlineData(4, 2)]
	[InlineData(11, 3)]
	[InlineData(12, 4)]
	[InlineData(20, 5)]
	[InlineData(21, 6)]
	[InlineData(26, 7)]
	public void HeadsUnlockByHuntsCleared(int huntNumber, int heads)
	{
		Room(huntNumber);
		Tap("Place1");
		Assert.True(Shows("Head" + heads + ": sprite " + heads) && Shows("Antler" + heads + ": sprite " + (7 + heads)));
		// The next head up must not show its sprite, so the row gives the exact count.
		Assert.False(Shows("Head" + (heads + 1) + ": sprite " + (heads + 1)));
	}

	[Fact]
	public void ShareTakesThePictureAndPostsNothingWithNobodySignedIn()
	{
		Room(1);
		Tap("FacebookButton");
		// The share button's sprite changes while the picture is taken.
		Assert.False(Shows("FacebookButton: sprite 0"));
		UnityPlayer.Wait(1);
		Assert.True(Shows("FacebookImageSharePrompt: sprite 0"));
		Tap("ShareButton");
		UnityPlayer.Wait(0.5f);
		Assert.False(Shows("FacebookImageSharePrompt: sprite 0"));
		// With nobody signed in, FB is initialized but not logged in, and the button returns to
		// sprite 0.
		Assert.True(Shows("FacebookButton: sprite 0") && FB.IsInitialized && !FB.IsLoggedIn);
	}

	[Fact]
	public void Area1FromTheMenuOpensTheRoomOthersStayLockedAndBackReturns()
	{
		TestGame.FreshPrefs();
		// Unlike Room, a bow is saved here before the menu opens.
		BowHunterMemory.SetBowEquipped(1);
		TestGame.Start("MainMenu");
		UnityPlayer.Wait(0.5f);
		Tap("Button_Trophy");
		foreach (string area in new[] { "Area2", "Area3", "Area4" })
			Assert.True(GameObject.Find(area).GetComponent<AreaStatus>().locked && !GameObject.Find(area).GetComponent<tk2dButton>().enabled);
		Tap("Area1");
		Assert.Equal("TrophyRoom", Application.loadedLevelName);
		Tap("TrophyBack");
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	// Bow 35, the last the shop sells, has its row in the room's table.
	[Fact]
	public void RoomWithBow35ShowsItsNameHeadsAndBackReturns()
	{
		TestGame.FreshPrefs();
		BowHunterMemory.SetBowEquipped(35);
		BowHunterMemory.SetProgressionHuntNumber(4);
		TestGame.Start("TrophyRoom");
		UnityPlayer.Wait(0.5f);
		// No arrow is saved, so the arrow row reads Regular Arrow.
		Assert.True(Shows("currentBow: Bow 35") && Shows("currentArrow: Regular Arrow"));
		// Hunt 4 offers two heads, as in the theory row (4, 2).
		Assert.True(Tap("Place1") && Shows("Head2: sprite 2"));
		Tap("FacebookButton");
		UnityPlayer.Wait(1);
		Assert.True(Tap("ShareButton") && Tap("TrophyBack"));
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}
}
