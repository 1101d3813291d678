// Builds the "ProShop" scene: its objects with the real scripts, and the fields that link them.
using System;
using UnityEngine;

public static class ProShopScene
{
	const string Scroll = "~1 - Manual Scrollable Area/ScrollableArea_Vertical/Content";

	public static void Build()
	{
		SceneParts.GameTables();
		new GameObject("CheckInternetConnection").AddComponent<CheckInternetConnection>();
		new GameObject("ServerPosts").AddComponent<InGameItemPost>().gameObject.AddComponent<PlayerDetailsPost>();
		ProShopManagerInAppBilling billing = new GameObject("InAppBilling").AddComponent<ProShopManagerInAppBilling>();
		new GameObject("XPBar").AddComponent<XPLevelManager>();

		GameObject main = new GameObject("Main");
		ProShopManager shop = main.AddComponent<ProShopManager>();
		main.AddComponent<BowDecay>();

		// The side menu, on every page; the hunt button leaves the bow page and starts a hunt.
		foreach (string name in new string[] {"Button_Bow", "Button_Clothing", "Button_Item", "Button_Optics", "Button_ProShop"}) Button(name, null);
		shop.HunterButton = Button("Button_Hunter", null);
		shop.Bank_Button = Button("Button_Bank", null);
		shop.HuntButton = Button("HuntButton", null);

		// The pages (GameObject.Find names them; each list scrolls in its Content).
		shop.mainProShop = Page("MainProShop", main, false);
		shop.hunterClicked = Page("HunterSelection", main, true);
		shop.bowClicked = Page("BowSelection", main, true);
		shop.clothingClicked = Page("ClothingSelection", main, true);
		shop.accessoriesClicked = Page("AccessoriesSelection", main, true);
		shop.opticsClicked = Page("OpticsSelection", main, true);
		shop.bowUpgrade = Page("BowUpgrade", main, false);
		shop.arrowSelection = Page("ArrowSelection", main, true);
		shop.quiverSelection = Page("QuiversSelection", main, true);
		shop.rearsightSelection = Page("RearsightSelection", main, true);
		shop.stabilizerSelection = Page("StabilizerSelection", main, true);
		shop.areaSelection = Page("AreaSelection", main, false);
		shop.inAppPurchase = Page("InAppPurchase", main, false);
		shop.inAppPurchase.AddComponent<tk2dSprite>();
		// The bank page's gold packs, one button each (GoldPack1..N), showing its pack.
		billing.goldPackText = new tk2dTextMesh[ProShopManagerInAppBilling.GoldPackName.Count];
		for (int i = 0; i < billing.goldPackText.Length; i++) billing.goldPackText[i] = Button("GoldPack" + (i + 1), shop.inAppPurchase).AddComponent<tk2dTextMesh>();
		shop.levelSelection = Page("LevelSelection", main, false);

		// Bow page: the 35 bows, the chosen one's details, buy (price on the button), equip, upgrade.
		shop.BowSelectionBows = Items("BowItem", shop.bowClicked, 35);
		shop.BowSpriteId = Ids(35);
		Fields(shop, shop.bowClicked, false, "selectedBowImage", "BowTitle", "BowIBOSpeed", "BowDrawWeight", "BowHitPower", "BowRange", "CurrentArrow", "BowDesc");
		Fields(shop, shop.bowClicked, true, "BowCashButton", "BowGoldButton", "BowEquipButton", "BowUpgradeButton");
		Fields(shop, shop.BowCashButton, false, "BowPriceCash");
		Fields(shop, shop.BowGoldButton, false, "BowPriceGold");

		// Clothing page: five outfits (the first unlockedCloth open), thumbnails by gender.
		shop.AllCloths = shop.ClothButtons = Items("ClothItem", shop.clothingClicked, 5);
		for (int i = 0; i < 5; i++)
		{
			shop.ClothButtons[i].GetComponent<WeaponSelectionButtonStatus>().locked = true;
			shop.ClothButtons[i].GetComponent<WeaponSelectionButtonStatus>().clothLockButton = Child("ClothLock" + (i + 1), shop.ClothButtons[i]);
			shop.ClothButtons[i].GetComponent<WeaponSelectionButtonStatus>().clothLockButton.AddComponent<tk2dSprite>();
			Fields(shop, shop.ClothButtons[i], false, "cloth_thmbnail" + (i + 1));
		}
		Fields(shop, shop.clothingClicked, false, "CurrentCloth", "ClothText");
		Fields(shop, shop.clothingClicked, true, "ClothEquipButton", "clothBuyCash", "clothBuyGold");
		Fields(shop, shop.clothBuyCash, false, "clothCashText");
		Fields(shop, shop.clothBuyGold, false, "clothGoldText");

		// Accessories page: seven items, counters for batteries and bait.
		shop.AccessoriesButtons = Items("AccessoryItem", shop.accessoriesClicked, 7);
		Fields(shop, shop.accessoriesClicked, false, "CurrentAccessory", "AccesoryCounterBase", "AccesoryCounterText", "AccessoryText", "AccessoryDescText");
		Fields(shop, shop.accessoriesClicked, true, "AccessoryCashButton", "AccessoryGoldButton");
		Fields(shop, shop.AccessoryCashButton, false, "AccessoryCashText");
		Fields(shop, shop.AccessoryGoldButton, false, "AccessoryGoldText");

		// Optics page: four rangefinders.
		shop.OpticsButtons = Items("OpticsItem", shop.opticsClicked, 4);
		Fields(shop, shop.opticsClicked, false, "CurrentOptics", "OpticsText", "OpticsDescText");
		Fields(shop, shop.opticsClicked, true, "OpticsEquipButton", "OpticsCashButton", "OpticsGoldButton");
		Fields(shop, shop.OpticsCashButton, false, "OpticsCashText");
		Fields(shop, shop.OpticsGoldButton, false, "OpticsGoldText");

		// Bow upgrade page: the four accessory pages, back to the bow page, the bow on show.
		Proshop_bow bowView = shop.bowUpgrade.AddComponent<Proshop_bow>();
		bowView.Bow_Upgrade_screen = shop.bowUpgrade;
		bowView.leftButtons = new GameObject[] {Button("Button_Quivers", shop.bowUpgrade), Button("Button_RearSight", shop.bowUpgrade)};
		bowView.rightButtons = new GameObject[] {Button("Button_Stabilizers", shop.bowUpgrade), Button("Button_Arrows", shop.bowUpgrade)};
		bowView.back_button = Button("back_button", null);   // back from the upgrade page and its four pages
		bowView.hunt_button = shop.HuntButton;
		bowView.bank_button = shop.Bank_Button;
		bowView.InstructionText = Child("InstructionText", shop.bowUpgrade);
		bowView.allBows = new GameObject[11];
		for (int i = 0; i < 11; i++)
		{
			bowView.allBows[i] = Child("UpgradeBow" + (i + 1), shop.bowUpgrade);
			bowView.allBows[i].AddComponent<WeaponRotate>();
			bowView.allBows[i].AddComponent<zoomValue>();
		}
		bowView.Bow = bowView.allBows[0];

		// Arrow page: 18 arrows, count, buy with cash (ArrowCashButton) or gold (its twin), equip.
		shop.ArrowSelectionArrows = Items("ArrowItem", shop.arrowSelection, 18);
		shop.ArrowSpriteId = Ids(18);
		Fields(shop, shop.arrowSelection, false, "ArrowSelectionTitle", "SelectedArrow", "ArrowDescRow1", "ArrowCounterText");
		Fields(shop, shop.arrowSelection, true, "ArrowCashButton", "ArrowEquipButton");
		shop.ArrowEquiprButton = shop.ArrowEquipButton;
		Fields(shop, shop.ArrowCashButton, false, "ArrowPrice_cash");
		Fields(shop, Button("ArrowGoldButton", shop.arrowSelection), false, "ArrowPrice_gold");

		// Quiver, rear sight and stabilizer pages.
		shop.QuiverSelectionQuivers = Items("QuiverItem", shop.quiverSelection, 7);
		Fields(shop, shop.quiverSelection, false, "QuiverSelectionTitle", "SelectedQuiver", "QuiverDescRow1");
		Fields(shop, shop.quiverSelection, true, "QuiverEquipButton", "QuiverCashButton", "QuiverGoldButton");
		Fields(shop, shop.QuiverCashButton, false, "QuiverPrice_cash");
		Fields(shop, shop.QuiverGoldButton, false, "QuiverPrice_gold");
		shop.RearSightSelectionRearsights = Items("SightItem", shop.rearsightSelection, 14);
		Fields(shop, shop.rearsightSelection, false, "RearsightSelectionTitle", "SelectedRearsight", "RearsightDesc1", "RearsightReqLevel");
		Fields(shop, shop.rearsightSelection, true, "SightEquipButton", "SightCashButton", "SightGoldButton");
		Fields(shop, shop.SightCashButton, false, "RearsightPrice_cash");
		Fields(shop, shop.SightGoldButton, false, "RearsightPrice_gold");
		shop.StabilizerSelectionStabilizers = Items("StabilizerItem", shop.stabilizerSelection, 6);
		Fields(shop, shop.stabilizerSelection, false, "StabilizerSelectionTitle", "SelectedStabilizer", "StabilizerDesc1");
		Fields(shop, shop.stabilizerSelection, true, "StabilizerEquipButton", "StabilizerCashButton", "StabilizerGoldButton");
		Fields(shop, shop.StabilizerCashButton, false, "StabilizerPrice_cash");
		Fields(shop, shop.StabilizerGoldButton, false, "StabilizerPrice_gold");

		// Area page: the strip of four areas.
		GameObject strip = Child("AreaStrip", shop.areaSelection);
		SnapToCenter snap = strip.AddComponent<SnapToCenter>();
		Fields(shop, strip, false, "SouthEast", "Pacific", "Texas", "MiddleWest");
		foreach (GameObject area in new GameObject[] {shop.SouthEast, shop.Pacific, shop.Texas, shop.MiddleWest}) area.AddComponent<AreaStatus>();
		snap.Button_SouthEast = shop.SouthEast; snap.Button_NorthWest = shop.Pacific; snap.Button_Texas = shop.Texas; snap.Button_MidWest = shop.MiddleWest;
		// A tap on an area swipes the strip to it (the areas' places on the strip and its easing).
		foreach (GameObject area in new GameObject[] {shop.SouthEast, shop.Pacific, shop.Texas, shop.MiddleWest}) area.AddComponent<tk2dButton>();
		snap.XPos1 = 0f; snap.XPos2 = -2.5f; snap.XPos3 = -5f; snap.XPos4 = -7.5f; snap.dampingValue = 5f;

		// Level page: the hunt on offer, its recommended gear and the four hunt tabs.
		MissionManager mission = shop.levelSelection.AddComponent<MissionManager>();
		foreach (string name in new string[] {"HuntName", "objective", "difficultyLevel", "rewardCash", "rewardGold", "requiredEnergy"})
			typeof(MissionManager).GetField(name).SetValue(mission, Child(name, shop.levelSelection).AddComponent<tk2dTextMesh>());
		Fields(mission, shop.levelSelection, false, "recomendedGearBow", "recomendedGearArrow", "recomendedGearThermal", "recomendedGearInfrared", "bowAlert", "arrowAlert", "thermalAlert", "infraredAlert");
		Fields(shop, shop.levelSelection, true, "CashHuntButton", "InvitationalHuntButton", "TournamentHuntButton");
		mission.AllHuntButton = new GameObject[] {Button("ProgressionHuntButton", shop.levelSelection), shop.CashHuntButton, shop.InvitationalHuntButton, shop.TournamentHuntButton};
		foreach (GameObject tab in mission.AllHuntButton) tab.AddComponent<MissionButtonStatus>().selectedId = 1;

		// The hunter, male or female, each holding the 11 bow models.
		shop.character = new GameObject("character");
		shop.Male_Char = Child("Male_Char", shop.character);
		shop.Female_Char = Child("Female_Char", shop.character);
		shop.allBows_male = new GameObject[11];
		shop.allBows_female = new GameObject[11];
		for (int i = 0; i < 11; i++)
		{
			shop.allBows_male[i] = Child("MaleBow" + (i + 1), shop.Male_Char);
			shop.allBows_female[i] = Child("FemaleBow" + (i + 1), shop.Female_Char);
		}

		// Prompts the shop shows from its flags.
		shop.GoldPrompt = Button("GoldPrompt", null);   // a tap closes it, as the energy prompt
		shop.MoneyPrompt = Button("MoneyPrompt", null);
		shop.BowDecayPrompt = Child("BowDecayPrompt", null);
		Fields(shop, shop.BowDecayPrompt, false, "BowDecayBowName", "BowDecayImage", "BowDecayReapir20Price", "BowDecayReapirFullPrice", "BowDecayText", "BowDecayDescription");
		Fields(shop, shop.BowDecayPrompt, true, "BowDecayReapir20", "BowDecayReapirFull");
		shop.UpgradePrompt = Child("UpgradePrompt", null);
		Fields(shop, shop.UpgradePrompt, false, "UpgradeItemName", "UpgradeItemBow", "UpgradeItemArrow", "UpgradeItemAccessories", "UpgradeGoldPrice");
		Fields(shop, shop.UpgradePrompt, true, "UpgradeCashButton");
		Fields(shop, shop.UpgradeCashButton, false, "UpgradeCashPrice");
		// The level page's prompts; a tap on one is its button (go on to the upgrade, hunt anyway, close).
		Fields(shop, null, true, "NotRecomendedGearPrompt", "ContinueHuntPrompt", "EnergyPrompt");
	}

	// An object under parent (or at the root).
	static GameObject Child(string name, GameObject parent)
	{
		GameObject child = new GameObject(name);
		if (parent != null) child.transform.parent = parent.transform;
		return child;
	}

	// A tk2d button with its sprite.
	static GameObject Button(string name, GameObject parent)
	{
		GameObject button = Child(name, parent);
		button.AddComponent<tk2dButton>();
		button.AddComponent<tk2dSprite>();
		return button;
	}

	// A page; a list page holds the scroll path its first visit resets.
	static GameObject Page(string name, GameObject parent, bool list)
	{
		GameObject page = Child(name, parent);
		if (list) Child("Content", Child("ScrollableArea_Vertical", Child("~1 - Manual Scrollable Area", page)));
		return page;
	}

	// The list's item buttons (name1..nameN in the page's Content): selected sprite 1, else 0.
	static GameObject[] Items(string name, GameObject page, int count)
	{
		GameObject[] items = new GameObject[count];
		for (int i = 0; i < count; i++)
		{
			items[i] = Button(name + (i + 1), page.transform.FindChild(Scroll).gameObject);
			items[i].AddComponent<WeaponSelectionButtonStatus>().seletcedId = 1;
		}
		return items;
	}

	static int[] Ids(int count)
	{
		int[] ids = new int[count];
		for (int i = 0; i < count; i++) ids[i] = i;
		return ids;
	}

	// One object (a button if asked) per named GameObject field of the script, under parent.
	static void Fields(object script, GameObject parent, bool buttons, params string[] names)
	{
		foreach (string name in names)
			script.GetType().GetField(name).SetValue(script, buttons ? Button(name, parent) : Child(name, parent));
	}
}
