/*
 * Runs the pro shop through its buttons and checks balances through BowHunterMemory, PlayerPrefs
 * keys and the HUD text. Shop saves the cash (OBuck) and gold, runs an optional preset and starts
 * the ProShop scene. Tap walks a space-separated path of buttons, and Relaunch clears the game's
 * statics so that only saved values survive. On the item pages, sprite 42 on an equip button marks
 * an item as owned and 43 marks it as equipped.
 */
using System;
using UnityEngine;
using Xunit;

// The pro shop's pages, choosing, buying and equipping through the host's builder.
public class ProShopTests
{
	// A player with this cash and gold; prefs presets them before the shop starts.
	static void Shop(int cash, int gold, Action prefs = null)
	{
		TestGame.FreshPrefs();
		BowHunterMemory.SetOBuck(cash); BowHunterMemory.SetGold(gold);
		if (prefs != null) prefs();
		TestGame.Start("ProShop");
		UnityPlayer.Wait(0.2f);
	}

	// Taps each button (space-separated) and waits out its glow; false if one was not on show.
	static bool Tap(string buttons)
	{
		foreach (string name in buttons.Split(' '))
		{
			// The walk stops at the first button that is not on show, and the buttons after it are
			// never tapped.
			if (!UnityPlayer.Tap(name)) return false;
			UnityPlayer.Wait(0.2f);
		}
		return true;
	}

	static bool Shows(string line) { return UnityPlayer.Look().Contains(line); }

	// A new launch on the same PlayerPrefs file: the statics start over, only what was saved remains.
	static void Relaunch()
	{
		UnityPlayer.Reset(typeof(Storage).Assembly);
		TestGame.Start("ProShop");
		UnityPlayer.Wait(0.2f);
	}

	/// <summary>
	/// The trailing space lets an item path be appended straight after it.
	/// </summary>
	const string Upgrade = "Button_Bow BowUpgradeButton ";

	[Fact]
	public void PagesSwitchFromTheMenuAndTheUpgradePage()
	{
		Shop(500, 100);
		Assert.True(Tap("Button_Bow") && Shows("BowTitle: Mach 1"));
		// A second tap on Button_Bow closes the bow page.
		Assert.True(Tap("Button_Bow") && !Shows("BowTitle: Mach 1"));
		Assert.True(Tap("Button_Clothing") && Shows("ClothText: No Camouflage"));
		Assert.True(Tap("Button_ProShop Button_Item") && Shows("AccessoryText: Hunter Energy Drink"));
		Assert.True(Tap("Button_ProShop Button_Optics") && Shows("OpticsText: BT Sport Ranger +/- 5 yards"));
		Assert.True(Tap("Button_ProShop Button_Bank") && ProShopManager.isInAppPurchase);
		Assert.True(Tap("Button_ProShop Button_Hunter"));
		// The hunter view needs about 3 s to come up.
		UnityPlayer.Wait(3f);
		Assert.True(Shows("Button_Hunter: sprite 22") && GameObject.Find("HunterSelection") != null);
		Assert.True(Tap(Upgrade + "Button_Quivers") && Shows("QuiverSelectionTitle: Camo 1"));
		Assert.True(Tap("back_button Button_RearSight") && Shows("RearsightSelectionTitle: Handmade Wood & Sinew Sight"));
		Assert.True(Tap("back_button Button_Stabilizers") && Shows("StabilizerSelectionTitle: 3% Winded Ceramic Coated"));
		Assert.True(Tap("Button_ProShop " + Upgrade + "Button_Arrows") && Shows("ArrowSelectionTitle: Regular Arrow"));
		// Two backs go from the arrow page, through the upgrade page, to the bow page.
		Assert.True(Tap("back_button back_button") && Shows("BowTitle: Mach 1"));
	}

	[Theory]
	[InlineData("Button_Bow BowItem3", "BowTitle: Cobra", "BowPriceCash: 500")]
	[InlineData("Button_Bow BowItem35", "BowTitle: Bow 35", "BowPriceGold: 2500")]
	[InlineData(Upgrade + "Button_Arrows ArrowItem2", "ArrowSelectionTitle: Counterstrike", "ArrowPrice_cash: 50")]
	[InlineData(Upgrade + "Button_Quivers QuiverItem7", "QuiverSelectionTitle: Camo 7", "QuiverPrice_gold: 180")]
	[InlineData(Upgrade + "Button_RearSight SightItem2", "RearsightSelectionTitle: Leveled Sight", "RearsightPrice_cash: 35")]
	[InlineData(Upgrade + "Button_Stabilizers StabilizerItem2", "StabilizerSelectionTitle: Majorly Winded Boeskool", "StabilizerPrice_cash: 40")]
	[InlineData("Button_Item AccessoryItem7", "AccessoryText: Corn", "AccessoryCashText: 20")]
	[InlineData("Button_Optics OpticsItem2", "OpticsText: DX-98 Rangefinder +/- 3 yards", "OpticsCashText: 500")]
	[InlineData("Button_Clothing ClothItem2", "ClothText: Woodland", "clothGoldText: 100")]
	public void ChoosingAnItemShowsItsDetailsAndPrices(string taps, string name, string price)
	{
		Shop(500, 100);
		Assert.True(Tap(taps));
		Assert.True(Shows(name) && Shows(price));
	}

	[Fact]
	public void LockedOutfitCannotBeChosen()
	{
		Shop(500, 100);
		Assert.True(Tap("Button_Clothing ClothItem3"));
		Assert.True(Shows("ClothText: No Camouflage") && Shows("ClothLock3: sprite 0"));
	}

	[Fact]
	public void ArrowsBoughtWithCashAreCountedEquippedAndReported()
	{
		Shop(500, 100, () => PlayerPrefs.SetInt(Storage.playerId, 7));
		// Two cash buys at 50 each take 500 down to 400. Buying also equips: the counter reads 2
		// and the button shows sprite 43.
		Assert.True(Tap(Upgrade + "Button_Arrows ArrowItem2 ArrowCashButton ArrowCashButton"));
		Assert.Equal(400, BowHunterMemory.GetOBuck());
		Assert.Equal(2, BowHunterMemory.GetArrow2Counter());
		Assert.Equal(2, BowHunterMemory.GetArrowEquipped());
		Assert.True(Shows("ArrowCounterText: 2") && Shows("ArrowEquipButton: sprite 43"));
		// Each buy is reported to GameServerStandIn as an api-buy-consumables request carrying the
		// cash cost.
		Assert.Contains(GameServerStandIn.Received, r => r.Contains("api-buy-consumables") && r.Contains("\"normal_cost\":\"50\""));
	}

	[Theory]
	[InlineData("ArrowCashButton", 49, 100, "MoneyPrompt: sprite 0")]
	[InlineData("ArrowGoldButton", 500, 9, "GoldPrompt: sprite 0")]
	public void ArrowsWithoutTheMoneyShowThePrompt(string button, int cash, int gold, string prompt)
	{
		Shop(cash, gold);
		Assert.True(Tap(Upgrade + "Button_Arrows ArrowItem2 " + button));
		Assert.True(Shows(prompt) && Shows("ArrowCounterText: 0"));
		// A failed buy debits neither cash nor gold.
		Assert.Equal(cash, BowHunterMemory.GetOBuck());
		Assert.Equal(gold, BowHunterMemory.GetGold());
	}

	// The rule on a bow: enough, exactly enough, too little (cash and gold).
	[Theory]
	[InlineData("BowCashButton", 600, 100, 100, 100, 1)]
	[InlineData("BowCashButton", 500, 100, 0, 100, 1)]
	[InlineData("BowCashButton", 499, 100, 499, 100, 0)]
	[InlineData("BowGoldButton", 500, 80, 500, 0, 1)]
	[InlineData("BowGoldButton", 500, 79, 500, 79, 0)]
	public void BowPurchaseRule(string button, int cash, int gold, int cashAfter, int goldAfter, int owned)
	{
		// Bow 3 (Cobra) costs 500 cash or 80 gold. Worked cases: 600 leaves 100, exactly 500
		// leaves 0, and 499 is refused with the money prompt.
		Shop(cash, gold);
		Assert.True(Tap("Button_Bow BowItem3 " + button));
		Assert.Equal(cashAfter, BowHunterMemory.GetOBuck());
		Assert.Equal(goldAfter, BowHunterMemory.GetGold());
		Assert.Equal(owned, BowHunterMemory.GetBow3Number());
		Assert.Equal(owned == 1, Shows("BowEquipButton: sprite 42"));
		Assert.Equal(owned == 0, Shows(button == "BowCashButton" ? "MoneyPrompt: sprite 0" : "GoldPrompt: sprite 0"));
	}

	[Fact]
	public void BowWithoutACashPriceIsSoldForGoldOnly()
	{
		Shop(100000, 3000);
		// Bow 35 has no cash button, so the walk returns false at that button.
		Assert.False(Tap("Button_Bow BowItem35 BowCashButton"));
		Assert.True(Tap("BowGoldButton"));
		// The gold price of 2500 leaves 3000 - 2500 = 500.
		Assert.Equal(500, BowHunterMemory.GetGold());
		Assert.Equal(1, BowHunterMemory.GetBow35Number());
	}

	// The same rule on the other pages: debit, owned key, the owned state on show.
	[Theory]
	[InlineData(Upgrade + "Button_Quivers QuiverItem2 QuiverGoldButton", 500, 75, "BowHunter_Quiver2Number", 1, "QuiverEquipButton: sprite 42")]
	[InlineData(Upgrade + "Button_RearSight SightItem14 SightCashButton", 250, 100, "BowHunter_Sight14Number", 1, "SightEquipButton: sprite 42")]
	[InlineData(Upgrade + "Button_Stabilizers StabilizerItem6 StabilizerCashButton", 200, 100, "BowHunter_Stabilizer6Number", 1, "StabilizerEquipButton: sprite 42")]
	[InlineData("Button_Optics OpticsItem2 OpticsCashButton", 0, 100, "BowHunter_Optics2Number", 1, "OpticsEquipButton: sprite 42")]
	[InlineData("Button_Clothing ClothItem2 clothBuyGold", 500, 0, "BowHunter_CamouflageEquipped", 2, "ClothEquipButton: sprite 42")]
	[InlineData("Button_Item AccessoryItem6 AccessoryCashButton", 480, 100, "BowHunter_SaltLickEquipped", 2, "AccesoryCounterText: 2")]
	public void OtherItemsFollowTheSameRule(string taps, int cashAfter, int goldAfter, string key, int value, string shown)
	{
		Shop(500, 100);
		Assert.True(Tap(taps));
		// From 500 cash and 100 gold: quiver 2 costs 25 gold, sight 14 costs 250 cash, stabilizer
		// 6 costs 300, optics 2 costs all 500, woodland costs 100 gold and salt lick costs 20.
		Assert.Equal(cashAfter, BowHunterMemory.GetOBuck());
		Assert.Equal(goldAfter, BowHunterMemory.GetGold());
		Assert.Equal(value, PlayerPrefs.GetInt(key));
		Assert.True(Shows(shown));
	}

	[Fact]
	public void BoughtRangefinderBatteriesAreKeptAcrossARestart()
	{
		Shop(500, 100);
		Assert.True(Tap("Button_Item AccessoryItem3 AccessoryGoldButton") && Shows("AccesoryCounterText: 2"));
		// The scene starts again without a Relaunch; the count of 2 is still shown after the
		// restart.
		TestGame.Start("ProShop");
		Assert.True(Tap("Button_Item AccessoryItem3") && Shows("AccesoryCounterText: 2"));
	}

	[Theory]
	[InlineData("Button_Bow BowItem3 BowEquipButton", "BowHunter_Bow3Number", "BowHunter_BowEquipped", 3, "BowEquipButton: sprite 43")]
	[InlineData(Upgrade + "Button_Arrows ArrowItem4 ArrowEquipButton", "BowHunter_Arrow4Number", "BowHunter_ArrowEquipped", 4, "ArrowEquipButton: sprite 43")]
	[InlineData(Upgrade + "Button_Quivers QuiverItem3 QuiverEquipButton", "BowHunter_Quiver3Number", "BowHunter_QuiverEquipped", 3, "QuiverEquipButton: sprite 43")]
	[InlineData(Upgrade + "Button_RearSight SightItem5 SightEquipButton", "BowHunter_Sight5Number", "BowHunter_SightEquipped", 5, "SightEquipButton: sprite 43")]
	[InlineData(Upgrade + "Button_Stabilizers StabilizerItem2 StabilizerEquipButton", "BowHunter_Stabilizer2Number", "BowHunter_StabilizerEquipped", 2, "StabilizerEquipButton: sprite 43")]
	[InlineData("Button_Optics OpticsItem4 OpticsEquipButton", "BowHunter_Optics4Number", "BowHunter_OpticsEquipped", 4, "OpticsEquipButton: sprite 43")]
	public void EquippingAnOwnedItemSavesItsId(string taps, string owned, string equipped, int id, string shown)
	{
		// The preset marks the item as owned, so the equip button is live without a purchase.
		Shop(500, 100, () => PlayerPrefs.SetInt(owned, 1));
		Assert.True(Tap(taps));
		Assert.Equal(id, PlayerPrefs.GetInt(equipped));
		Assert.True(Shows(shown));
	}

	[Fact]
	public void EquippingWoodlandDressesTheHunter()
	{
		Shop(500, 100, () => BowHunterMemory.SetCamouflageEquipped(2));
		Assert.True(Tap("Button_Clothing ClothItem2 ClothEquipButton"));
		Assert.Equal(2, ClothingSelectionManager.OutFitNumber);
		Assert.True(Shows("ClothEquipButton: sprite 43"));
	}

	[Theory]
	[InlineData(1, "Male_Char", "Female_Char", "MaleBow3")]
	[InlineData(2, "Female_Char", "Male_Char", "FemaleBow3")]
	public void HunterHoldsTheEquippedBowModel(int gender, string shown, string hidden, string model)
	{
		// Bow 8 is owned and equipped by preset; the hunter then holds model 3 (not model 1) with
		// texture number 1.
		Shop(500, 100, () => { BowHunterMemory.SetPlayerGender(gender); BowHunterMemory.SetBowNumber(8, 1); });
		Assert.True(Tap("Button_Bow BowItem8 BowEquipButton Button_Bow Button_Hunter"));
		UnityPlayer.Wait(3f);
		Assert.True(GameObject.Find(shown) != null && GameObject.Find(hidden) == null);
		Assert.True(GameObject.Find(model) != null && GameObject.Find(model.Replace("3", "1")) == null);
		Assert.Equal(1, BowTextureStatus.BowTextureNumber);
		Assert.True(Shows("Button_Hunter: sprite 22"));
	}

	// The not-enough prompts close with a tap; the energy drink and munch sell for gold;
	// the worn outfit is kept.
	[Theory]
	[InlineData("BowCashButton", "MoneyPrompt")]
	[InlineData("BowGoldButton", "GoldPrompt")]
	public void NotEnoughPromptClosesWithATap(string button, string prompt)
	{
		// 100 cash and 10 gold are below Cobra's 500 and 80.
		Shop(100, 10);
		Assert.True(Tap("Button_Bow BowItem3 " + button) && Shows(prompt + ": sprite 0"));
		Assert.True(Tap(prompt) && !Shows(prompt + ": sprite 0") && Shows("BowTitle: Cobra"));
	}

	[Fact]
	public void EnergyDrinkAndMunchAreBoughtForGoldAndKeptAcrossARelaunch()
	{
		Shop(500, 120);
		// The drink and one munch use all 120 gold, so the second munch fails with the gold
		// prompt.
		Assert.True(Tap("Button_Item AccessoryItem1 AccessoryGoldButton AccessoryItem4 AccessoryGoldButton AccessoryGoldButton"));
		Assert.True(Shows("GoldPrompt: sprite 0"));
		Relaunch();
		// After the relaunch the gold stays at 0, and one drink and one munch remain saved.
		Assert.Equal(0, BowHunterMemory.GetGold());
		Assert.Equal(1, BowHunterMemory.GetEnergyDrinkEquipped());
		Assert.Equal(1, BowHunterMemory.GetHunterMunchEquipped());
	}

	[Fact]
	public void WornOutfitIsKeptAcrossARelaunchAndWoodlandStaysOwned()
	{
		Shop(500, 100);
		Assert.True(Tap("Button_Clothing ClothItem2 clothBuyGold ClothEquipButton"));
		Relaunch();
		Assert.True(Tap("Button_Clothing ClothItem2") && Shows("ClothEquipButton: sprite 43"));
		// After woodland is swapped for outfit 1, it shows as owned (sprite 42) and no buy button
		// appears.
		Assert.True(Tap("ClothItem1 ClothEquipButton ClothItem2") && Shows("ClothEquipButton: sprite 42") && !Shows("clothBuyGold: sprite 0"));
	}
}
