/*
 * Each test seeds a fresh save through Player or direct BowHunterMemory and PlayerPrefs setters,
 * then starts the ProShop scene with Shop, because the shop reads the save when it starts, so
 * seeds set afterwards are not seen. Tap asserts that the named button was found and waits 0.2 s
 * for it to act, and Shows searches the scene listing from UnityPlayer.Look for an exact line.
 * Results are read back from saved prefs, ProShopManager statics and the printed scene loads,
 * covering bow repair and wear, energy cost and refill, free arrows, area locks, gear prompts and
 * cash or invitational hunts.
 */
using System;
using UnityEngine;
using Xunit;

// Bow repair, energy, free arrows, choosing and starting a hunt through the host's ProShop builder.
public class ShopHuntChoiceTests
{
	// A player at progression hunt phn with bow and arrow number gear owned and equipped.
	static void Player(int phn, int gear)
	{
		// Must come first: it opens a new empty prefs file, so any key set before it would be left
		// in the old file.
		TestGame.FreshPrefs();
		BowHunterMemory.SetProgressionHuntNumber(phn);
		BowHunterMemory.SetBowEquipped(gear); BowHunterMemory.SetBowNumber(gear, 1);
		// The arrow count is written under the equipped arrow's own key, e.g. gear 2 gives
		// BowHunter_Arrow2Number = 5.
		BowHunterMemory.SetArrowEquipped(gear); PlayerPrefs.SetInt("BowHunter_Arrow" + gear + "Number", 5);
	}

	static void Shop() { TestGame.Start("ProShop"); UnityPlayer.Wait(0.2f); }

	// Main page -> area page -> level page.
	static void LevelPage() { Shop(); Tap("HuntButton"); Tap("HuntButton"); }

	// A tk2d button acts after its glow.
	static void Tap(string name) { Assert.True(UnityPlayer.Tap(name), name); UnityPlayer.Wait(0.2f); }

	static bool Shows(string line) { return UnityPlayer.Look().Contains(line); }

	/// <summary>
	/// Bow 2 at decay 40 shows efficiency 60%; Reapir20 costs 10 gold and takes decay from 40 to 20
	/// (100 gold becomes 90), the full repair costs 50 and clears it (100 becomes 50), and with 40
	/// gold the full repair changes nothing.
	/// </summary>
	[Theory]
	[InlineData("BowDecayReapir20", 100, 90, 20)]
	[InlineData("BowDecayReapirFull", 100, 50, 0)]
	[InlineData("BowDecayReapirFull", 40, 40, 40)]   // too little gold: the gold prompt, no repair
	public void RepairPromptShowsTheWornBowAndRepairsItForGold(string button, int gold, int goldAfter, int decayAfter)
	{
		Player(5, 2);
		BowHunterMemory.SetGold(gold); BowHunterMemory.SetBow2Decay(40); BowHunterMemory.SetBow2DecayHuntNumber(6);
		LevelPage();
		Assert.True(Shows("BowDecayText: Efficiency   60%") && Shows("BowDecayReapir20Price: 10") && Shows("BowDecayReapirFullPrice: 50"));
		Tap(button);
		Assert.Equal(goldAfter, BowHunterMemory.GetGold());
		Assert.Equal(decayAfter, BowHunterMemory.GetBow2Decay());
		Assert.Equal(gold < 50, Shows("GoldPrompt: sprite 0"));
		// Back on the level page the prompt shows again only while the bow is still worn.
		Tap("Button_ProShop"); Tap("HuntButton"); Tap("HuntButton");
		Assert.Equal(decayAfter > 0, ProShopManager.show_bowDecay_prompt);
	}

	/// <summary>
	/// Each SetBowDecayLevelEnd(3) counts one hunt; the first four add no wear, the fifth brings
	/// decay to 20, the seventh to 60, and 60 holds after that while the count goes on.
	/// </summary>
	[Theory]
	[InlineData(4, 0, 4)]
	[InlineData(5, 20, 5)]
	[InlineData(7, 60, 7)]
	[InlineData(9, 60, 9)]
	public void HuntsWearTheBowFromTheFifthUpTo60(int hunts, int decay, int counted)
	{
		TestGame.FreshPrefs();
		for (int i = 0; i < hunts; i++) BowDecay.SetBowDecayLevelEnd(3);
		Assert.Equal(decay, BowHunterMemory.GetBow3Decay());
		Assert.Equal(counted, BowHunterMemory.GetBow3DecayHuntNumber());
	}

	/// <summary>
	/// A regular hunt costs 1 energy and an invitational one 2, so 1 energy starts only the regular
	/// hunt and 0 starts neither; BowHunter_PrevTime is saved only when a hunt starts.
	/// </summary>
	[Theory]
	[InlineData(false, 1, true)]
	[InlineData(true, 3, true)]    // an invitational hunt costs 2
	[InlineData(true, 1, false)]
	[InlineData(false, 0, false)]
	public void StartingAHuntSpendsItsEnergyOrShowsTheEnergyPrompt(bool invitational, int energy, bool starts)
	{
		Player(12, 4);
		PlayerPrefs.SetInt("BowHunter_EnergyLevel", energy);
		LevelPage();
		if (invitational) Tap("InvitationalHuntButton");
		int cost = invitational ? 2 : 1;
		Assert.True(Shows("requiredEnergy: " + cost));
		Tap("HuntButton");
		Assert.Equal(starts, TestGame.Printed("[scene] Hunt"));
		Assert.Equal(starts ? energy - cost : energy, PlayerPrefs.GetInt("BowHunter_EnergyLevel", energy));
		Assert.Equal(starts, PlayerPrefs.HasKey("BowHunter_PrevTime"));
		if (starts) return;
		Assert.True(Shows("EnergyPrompt: sprite 0"));
		Tap("EnergyPrompt");
		Assert.False(Shows("EnergyPrompt: sprite 0"));
	}

	/// <summary>
	/// With 95 minutes away, three half-hours pass and 5 becomes 8, while 9 stops at 10; 25 away
	/// plus 6 counted before is 31 minutes, one refill (5 to 6), but 20 plus 6 is 26, none.
	/// </summary>
	[Theory]
	[InlineData(5, 95, "0", 8)]    // three full half-hours away; the rest goes on in the timer
	[InlineData(9, 95, "0", 10)]   // up to 10
	[InlineData(5, 25, "6", 6)]    // 25 minutes away and 6 counted before leaving
	[InlineData(5, 20, "6", 5)]
	public void EnergyRefillsOnePerHalfHourAcrossARestart(int energy, int minutesAway, string minutesBefore, int after)
	{
		Player(1, 1);
		PlayerPrefs.SetInt("BowHunter_EnergyLevel", energy);
		DateTime left = DateTime.Now.AddMinutes(-minutesAway);
		// Putting the second at 30 keeps the time away within half a minute of minutesAway, so the
		// whole minutes counted cannot shift by one.
		PlayerPrefs.SetString("BowHunter_PrevTime", left.AddSeconds(30 - left.Second).ToBinary().ToString());
		PlayerPrefs.SetString("BowHunter_TotalInterval", minutesBefore);
		Shop();
		Assert.Equal(after, ProShopManager.PlayerEnergyLevel);
	}

	/// <summary>
	/// With the award flag set to "yes", a last award 181 minutes ago gives the equipped arrow 3,
	/// while 100 minutes ago gives nothing.
	/// </summary>
	[Theory]
	[InlineData(2, 181, 3)]
	[InlineData(12, 181, 3)]
	[InlineData(12, 100, 0)]   // the 180 minutes not over yet
	public void OutOfArrowsTheEquippedArrowGetsThreeAfterTheWait(int arrow, int minutes, int count)
	{
		TestGame.FreshPrefs();
		BowHunterMemory.SetArrow1Counter(0); BowHunterMemory.SetArrowEquipped(arrow);
		BowHunterMemory.SetArrowAwardNow("yes"); BowHunterMemory.SetLastArrowAward(DateTime.Now.AddMinutes(-minutes).ToString());
		Shop();
		Assert.Equal(count, PlayerPrefs.GetInt("BowHunter_Arrow" + arrow + "Number"));
		Assert.Equal(0, BowHunterMemory.GetArrow1Counter());
	}

	/// <summary>
	/// At hunt 4 with bow 1, the recommended-gear prompt leads to the upgrade offer for Billy Do It
	/// (100 cash, 50 gold), and its cash button opens that bow's page.
	/// </summary>
	[Fact]
	public void LockedAreaThenTheRecommendedBowPage()
	{
		Player(4, 1);
		Shop();
		Tap("HuntButton");
		Tap("Texas");          // a swipe to a locked area: the hunt button does nothing
		Assert.True(Shows("Texas: sprite 6"));
		Tap("HuntButton");
		Assert.True(ProShopManager.isAreaSelection);
		Tap("SouthEast");
		Tap("HuntButton");
		Tap("NotRecomendedGearPrompt");
		Assert.True(Shows("UpgradeItemName: Billy Do It") && Shows("UpgradeCashPrice: 100") && Shows("UpgradeGoldPrice: 50"));
		Tap("UpgradeCashButton");
		Assert.True(Shows("BowTitle: Billy Do It") && Shows("BowPriceCash: 100"));
	}

	[Fact]
	public void ASecondUnlockedAreaStaysOpen()
	{
		Player(4, 1);
		// With two areas unlocked, Pacific leads on to the level page, and the saved count stays
		// 2.
		PlayerPrefs.SetInt("BowHunter_AreaUnlocked", 2);
		Shop();
		Tap("HuntButton"); Tap("Pacific"); Tap("HuntButton");
		Assert.True(ProShopManager.isLevelSelection);
		Assert.Equal(2, PlayerPrefs.GetInt("BowHunter_AreaUnlocked"));
	}

	[Theory]
	[InlineData(3)]    // a dusk hunt without infrared batteries
	[InlineData(11)]   // a lung-or-heart hunt without thermal batteries
	public void BatteriesTheNextHuntDoesNotRecommendAreNotAskedFor(int phn)
	{
		Player(phn, 4);
		BowHunterMemory.SetInfraredEquipped(0); BowHunterMemory.SetThermalEquipped(0);
		LevelPage();
		Assert.True(Shows("NotRecomendedGearPrompt: sprite 0"));
		BowHunterMemory.SetProgressionHuntNumber(4);   // back on the hunt page at day hunt 4, any kill
		// This flag makes the reloaded shop open on its level page rather than the main page.
		ProShopManager.fromLevelCompleteScreen = true;
		UnityPlayer.LoadLevel("ProShop"); UnityPlayer.Wait(0.2f);
		Assert.False(Shows("NotRecomendedGearPrompt: sprite 0"));
	}

	[Theory]
	[InlineData(1, 1, false)]   // hunt 1 recommends bow 1 and arrow 1
	[InlineData(4, 1, true)]
	[InlineData(4, 2, false)]
	public void RecommendedGearIsAskedAboutThenTheHuntStarts(int phn, int gear, bool below)
	{
		Player(phn, gear);
		LevelPage();
		Assert.Equal(below, Shows("NotRecomendedGearPrompt: sprite 0"));
		// bowAlert uses sprite 6 when the equipped gear is below the recommendation and sprite 7
		// otherwise.
		Assert.Equal(below ? "bowAlert: sprite 6" : "bowAlert: sprite 7", UnityPlayer.Look().Find(l => l.StartsWith("bowAlert")));
		Tap("HuntButton");
		Assert.Equal(below, Shows("ContinueHuntPrompt: sprite 0"));
		if (below) Tap("ContinueHuntPrompt");
		Assert.Equal("Hunt", LoadingScene.levelName);
		Assert.True(TestGame.Printed("[scene] Hunt"));
	}

	/// <summary>
	/// Progression 2 offers cash hunt 1 unless it is already played, 12 offers cash 6 with
	/// invitational 1, 13 invitational 2 only, and 25 cash 10.
	/// </summary>
	[Theory]
	[InlineData(2, false, 1, 0)]
	[InlineData(2, true, 0, 0)]    // cash hunt 1 already played
	[InlineData(4, false, 0, 0)]
	[InlineData(12, false, 6, 1)]
	[InlineData(13, false, 0, 2)]
	[InlineData(25, false, 10, 0)]
	public void CashAndInvitationalHuntsOpenAtTheirProgression(int phn, bool played, int cash, int invitational)
	{
		Player(phn, 1);
		if (played) BowHunterMemory.SetCashHunt1Played(1);
		LevelPage();
		Assert.Equal(cash > 0, GameObject.Find("CashHuntButton") != null);
		Assert.Equal(invitational > 0, GameObject.Find("InvitationalHuntButton") != null);
		if (cash > 0) { Tap("CashHuntButton"); Assert.True(Shows("HuntName: Cash Hunt " + cash) && Shows("CashHuntButton: sprite 1")); }
		if (invitational > 0) { Tap("InvitationalHuntButton"); Assert.True(Shows("HuntName: Invitational Hunt " + invitational) && Shows("requiredEnergy: 2")); }
	}
}
