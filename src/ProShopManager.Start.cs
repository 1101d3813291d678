/*
 * Sets up the pro shop screen when Unity starts its MonoBehaviour, and supplies helpers that mark
 * the selected item button, fill in an item's detail panel and show the chosen bow model. Start
 * loads saved progress from PlayerPrefs and the BowHunterMemory wrapper into fields shared across
 * this partial class and into static fields on Storage, ThrowFood, ClothingSelectionManager and
 * BowTextureStatus. Where a key is missing, it writes a first-run default back. It also adds
 * energy for the time passed since a saved timestamp and picks the main shop or level selection
 * state from the fromLevelCompleteScreen flag. ActiveBow turns a bow number into a model index and
 * texture number, then calls SetOtherBowsInactive so that only that model stays shown.
 */
using System;
using UnityEngine;

public partial class ProShopManager : MonoBehaviour
{
	/// <summary>
	/// Unity calls this once, before the first Update. Several later steps depend on earlier ones:
	/// the arrow award check uses the counts loaded here, and the salt lick and corn grant uses
	/// ProgressionHuntNumber.
	/// </summary>
	private void Start()
	{
		// Turning off useGUILayout skips the layout pass that OnGUI would otherwise run for this
		// component.
		useGUILayout = false;
		
		// The device screen stays on while the shop is open.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		ShowEnergyParticle = false;
		
		// Each hunt's played flag depends only on whether its key exists. The stored value is
		// never read, so a saved 0 still counts as played.
		if (PlayerPrefs.HasKey("BowHunter_CashHunt1Played"))
		{
			CashHunt1Played = true;
		}
		else
		{
			CashHunt1Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt2Played"))
		{
			CashHunt2Played = true;
		}
		else
		{
			CashHunt2Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt3Played"))
		{
			CashHunt3Played = true;
		}
		else
		{
			CashHunt3Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt4Played"))
		{
			CashHunt4Played = true;
		}
		else
		{
			CashHunt4Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt5Played"))
		{
			CashHunt5Played = true;
		}
		else
		{
			CashHunt5Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt6Played"))
		{
			CashHunt6Played = true;
		}
		else
		{
			CashHunt6Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt7Played"))
		{
			CashHunt7Played = true;
		}
		else
		{
			CashHunt7Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt8Played"))
		{
			CashHunt8Played = true;
		}
		else
		{
			CashHunt8Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt9Played"))
		{
			CashHunt9Played = true;
		}
		else
		{
			CashHunt9Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt10Played"))
		{
			CashHunt10Played = true;
		}
		else
		{
			CashHunt10Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_InvitationalHunt1Played"))
		{
			InvitationalHunt1Played = true;
		}
		else
		{
			InvitationalHunt1Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_InvitationalHunt2Played"))
		{
			InvitationalHunt2Played = true;
		}
		else
		{
			InvitationalHunt2Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_InvitationalHunt3Played"))
		{
			InvitationalHunt3Played = true;
		}
		else
		{
			InvitationalHunt3Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_InvitationalHunt4Played"))
		{
			InvitationalHunt4Played = true;
		}
		else
		{
			InvitationalHunt4Played = false;
		}
		
		// A missing key gives a starter stock of 5 of the first arrow type. The other arrow types
		// take their stored counter as it is.
		if (PlayerPrefs.HasKey("BowHunter_Arrow1Number"))
		{
			Arrow1Count = BowHunterMemory.GetArrow1Counter();
		}
		else
		{
			Arrow1Count = 5;
		}
		Arrow2Count = BowHunterMemory.GetArrow2Counter() != 0 ? BowHunterMemory.GetArrow2Counter() : 0;
		Arrow3Count = BowHunterMemory.GetArrow3Counter() != 0 ? BowHunterMemory.GetArrow3Counter() : 0;
		Arrow4Count = BowHunterMemory.GetArrow4Counter() != 0 ? BowHunterMemory.GetArrow4Counter() : 0;
		Arrow5Count = BowHunterMemory.GetArrow5Counter() != 0 ? BowHunterMemory.GetArrow5Counter() : 0;
		Arrow6Count = BowHunterMemory.GetArrow6Counter() != 0 ? BowHunterMemory.GetArrow6Counter() : 0;
		Arrow7Count = BowHunterMemory.GetArrow7Counter() != 0 ? BowHunterMemory.GetArrow7Counter() : 0;
		Arrow8Count = BowHunterMemory.GetArrow8Counter() != 0 ? BowHunterMemory.GetArrow8Counter() : 0;
		Arrow9Count = BowHunterMemory.GetArrow9Counter() != 0 ? BowHunterMemory.GetArrow9Counter() : 0;
		Arrow10Count = BowHunterMemory.GetArrow10Counter() != 0 ? BowHunterMemory.GetArrow10Counter() : 0;
		Arrow11Count = BowHunterMemory.GetArrow11Counter() != 0 ? BowHunterMemory.GetArrow11Counter() : 0;
		Arrow12Count = BowHunterMemory.GetArrow12Counter() != 0 ? BowHunterMemory.GetArrow12Counter() : 0;
		Arrow13Count = BowHunterMemory.GetArrow13Counter() != 0 ? BowHunterMemory.GetArrow13Counter() : 0;
		Arrow14Count = BowHunterMemory.GetArrow14Counter() != 0 ? BowHunterMemory.GetArrow14Counter() : 0;
		Arrow15Count = BowHunterMemory.GetArrow15Counter() != 0 ? BowHunterMemory.GetArrow15Counter() : 0;
		Arrow16Count = BowHunterMemory.GetArrow16Counter() != 0 ? BowHunterMemory.GetArrow16Counter() : 0;
		Arrow17Count = BowHunterMemory.GetArrow17Counter() != 0 ? BowHunterMemory.GetArrow17Counter() : 0;
		Arrow18Count = BowHunterMemory.GetArrow18Counter() != 0 ? BowHunterMemory.GetArrow18Counter() : 0;
	
		// The recommended bow and arrow choices are cleared on every shop start and are never
		// loaded from storage.
		recomendedBow = 0;
		recomendedArrow = 0;
		RecomendedGearNotSelectedOnce = false;
		RecomendedGearNotSelected = false;
		
		// Energy defaults to 10 on the first run. The refill further down adds to this value.
		if (PlayerPrefs.HasKey("BowHunter_EnergyLevel"))
		{
			PlayerEnergyLevel = PlayerPrefs.GetInt("BowHunter_EnergyLevel");
		}
		else
		{
			PlayerEnergyLevel = 10;
		}
		
		// The saved hunt number is used only when the previous scene was not MainMenu. Entering
		// from the main menu always starts at 0, even with a saved value.
		if (PlayerPrefs.HasKey("BowHunter_ProgressionHuntNumber"))
		{	
			if (GamePlayTutorial.FromScene != "MainMenu")
			{
				ProgressionHuntNumber = BowHunterMemory.GetProgressionHuntNumber();	
			}
			else
			{
				ProgressionHuntNumber = 0;
			}
		}
		else
		{
			ProgressionHuntNumber = 0;
		}
		
		// currentBow takes the stored value before the write below. On a first run it holds 0,
		// while the later reads for bowEquipped and SelectedBow see 1.
		currentBow = BowHunterMemory.GetBowEquipped();
		currentOptics = BowHunterMemory.GetOpticsEquipped() != 0 ? BowHunterMemory.GetOpticsEquipped() : 1;
		if (BowHunterMemory.GetBowEquipped() == 0)
		{
			BowHunterMemory.SetBowEquipped(1);
		}
		
		// On the first run, cash is seeded and saved at once, so later runs load it from storage.
		// The starting amount is 500, or 100000 when the player name contains one of the listed
		// substrings.
		if (!PlayerPrefs.HasKey("BowHunter_OBuck"))
		{
			if (BowHunterMemory.GetPlayerName().Contains("tester_alpha") || BowHunterMemory.GetPlayerName().Contains("ient") || BowHunterMemory.GetPlayerName().Contains("tester_beta") || BowHunterMemory.GetPlayerName().Contains("tester_gamma"))
			{
				Storage.totalMoney = 100000;
			}
			else
			{
				Storage.totalMoney = 500;
			}
			BowHunterMemory.SetOBuck(Storage.totalMoney);
		}
		else
		{
			Storage.totalMoney = BowHunterMemory.GetOBuck();
		}
		
		// Gold follows the same first-run pattern as cash: 100, or 10000 for the same name
		// matches, saved at once.
		if (!PlayerPrefs.HasKey("BowHunter_Gold"))
		{
			if (BowHunterMemory.GetPlayerName().Contains("tester_alpha") || BowHunterMemory.GetPlayerName().Contains("ient") || BowHunterMemory.GetPlayerName().Contains("tester_beta") || BowHunterMemory.GetPlayerName().Contains("tester_gamma"))
			{
				Storage.totalGold = 10000;
			}
			else
			{
				Storage.totalGold = 100;
			}
			BowHunterMemory.SetGold(Storage.totalGold);
		}
		else
		{
			Storage.totalGold = BowHunterMemory.GetGold();
		}
		
		// Unlocks the first unlockedCloth clothing buttons in array order. unlockedCloth must not
		// exceed ClothButtons.Length.
		for (int i = 0; i < unlockedCloth; i++)
		{
			ClothButtons[i].GetComponent<WeaponSelectionButtonStatus>().locked = false;
		}
		
		// A normal entry opens on the main shop state with every sub-view flag cleared.
		if (!fromLevelCompleteScreen)
		{
			isMainProShop = true;
			isBowClicked = false;
			isHunterClicked = false;
			isClothingClicked = false;
			isAccessoriesClicked = false;
			isOpticsClicked = false;
			isBowUpgrade = false;
			isArrowSelection = false;
			isQuiverSelection = false;
			isRearSightSelection = false;
			isStabilizerSelection = false;
			isAreaSelection = false;
			isAdPopup = false;
			isLevelSelection = false;
			isProShopPopup = false;
		}	
		else
		{
			// Returning from the level complete screen clears the one-shot flag first, so the next
			// Start opens the main shop again. This branch also clears isInAppPurchase and selects
			// level selection.
			fromLevelCompleteScreen = false;
			isMainProShop = false;
			isBowClicked = false;
			isHunterClicked = false;
			isClothingClicked = false;
			isAccessoriesClicked = false;
			isOpticsClicked = false;
			isBowUpgrade = false;
			isArrowSelection = false;
			isQuiverSelection = false;
			isRearSightSelection = false;
			isStabilizerSelection = false;
			isAreaSelection = false;
			isAdPopup = false;
			isInAppPurchase = false;
			isLevelSelection = true;
			isProShopPopup = false;
		}
		
		// startTime is both the reference point for the energy refill below and the start of the
		// shop's own timer.
		startTime = DateTime.Now;
		
		long binary_prevtime;
		// The saved string must be an Int64 produced by DateTime.ToBinary, because FromBinary
		// decodes it below.
		if (PlayerPrefs.HasKey("BowHunter_PrevTime"))
		{	
			binary_prevtime = System.Convert.ToInt64(PlayerPrefs.GetString("BowHunter_PrevTime"));
		}
		else
		{
			binary_prevtime = 0;
		}
		// PlayerPrefs.GetString returns an empty string for a missing key, so the empty check
		// covers both a first run and a blank value.
		if (!PlayerPrefs.GetString("BowHunter_TotalInterval").Equals(string.Empty))
		{
			total_interval_store = double.Parse(PlayerPrefs.GetString("BowHunter_TotalInterval"));
		}
		else
		{
			total_interval_store = 0;
		}
		
		// When no previous time was saved, binary_prevtime is 0 and the energy refill below is
		// skipped.
		prevTime = DateTime.FromBinary(binary_prevtime);
		
		if (binary_prevtime != 0)
		{
			// The elapsed minutes may include a fraction, for example 95.4. The (int) casts below
			// drop it.
			interval_prevtime = (startTime - prevTime).TotalMinutes;
			if ((int)interval_prevtime >= 30)
			{
				// One energy point is added for each full 30 minutes. For example, 95 minutes adds
				// 3 points and leaves 5 minutes after the remainder step. A gap under 30 minutes
				// adds nothing and keeps its full length.
				PlayerEnergyLevel += (int)interval_prevtime / 30;
				// The cap of 10 is applied only when a refill happened. For example, energy 8 plus
				// 3 points becomes 10.
				if (PlayerEnergyLevel >= 10)
				{
					PlayerEnergyLevel = 10;
				}
				// Only the minutes past the last full 30 carry on into the shop's timer.
				interval_prevtime %= 30;
			}
		}
		
		
		// The first shop visit saves area 1 as unlocked; a saved value is kept.
		if (!PlayerPrefs.HasKey("BowHunter_AreaUnlocked"))
		{
			PlayerPrefs.SetInt("BowHunter_AreaUnlocked", 1);
		}

		gender = BowHunterMemory.GetPlayerGender();
		
		// A stored 0 is read as area 1, so at least one area always counts as unlocked.
		if (PlayerPrefs.GetInt("BowHunter_AreaUnlocked") == 0)
		{
			AreaUnlocked = 1;
		}
		else
		{
			AreaUnlocked = PlayerPrefs.GetInt("BowHunter_AreaUnlocked");
		}
		
		// Only the main shop panel starts visible, whatever state flags were set above. For
		// example, isLevelSelection can be true while levelSelection is hidden.
		mainProShop.SetActive(true);
		bowClicked.SetActive(false);
		hunterClicked.SetActive(false);
		clothingClicked.SetActive(false);
		accessoriesClicked.SetActive(false);
		opticsClicked.SetActive(false);
		bowUpgrade.SetActive(false);
		arrowSelection.SetActive(false);
		quiverSelection.SetActive(false);
		rearsightSelection.SetActive(false);
		stabilizerSelection.SetActive(false);
		areaSelection.SetActive(false);
		inAppPurchase.SetActive(false);
		levelSelection.SetActive(false);
		proShopPopup.SetActive(false);
		adPopup.SetActive(false);
		RatePrompt.SetActive(false);

		// The labels show the amounts loaded or seeded above, so this step must come after the
		// cash and gold block.
		totalMoney.text = Storage.totalMoney.ToString();
		totalGold.text = Storage.totalGold.ToString();

		// For the equipped bow, arrow, sight and optics, a stored 0 is treated as item 1. Quiver
		// and stabilizer keep 0. Only the sight's fallback is written back to storage.
		bowEquipped = BowHunterMemory.GetBowEquipped() != 0 ? BowHunterMemory.GetBowEquipped() : 1;
		arrowEquipped = BowHunterMemory.GetArrowEquipped() != 0 ? BowHunterMemory.GetArrowEquipped() : 1;
		sightEquiped = BowHunterMemory.GetSightEquipped() != 0 ? BowHunterMemory.GetSightEquipped() : 1;
		if (BowHunterMemory.GetSightEquipped() == 0)
		{
			BowHunterMemory.SetSightEquipped(1);
		}
		quiverEquiped = BowHunterMemory.GetQuiverEquipped() != 0 ? BowHunterMemory.GetQuiverEquipped() : 0;
		stabilizerEquiped = BowHunterMemory.GetStabilizerEquipped() != 0 ? BowHunterMemory.GetStabilizerEquipped() : 0;
		OpticsEquiped = BowHunterMemory.GetOpticsEquipped() != 0 ? BowHunterMemory.GetOpticsEquipped() : 1;
		
		// The legacy GameObject.active property hides the bank and hunt club buttons when the shop
		// opens.
		Bank_Button.active = false;
		HuntClub_Button.active = false;
		// Places the character at a fixed local position each time the shop starts.
		character.transform.localPosition = new Vector3(- 800f, - 11f, 700f);
		
		// The first sight and the first optics are always owned with a count of 1. Every other
		// sight, stabilizer, quiver and optics count is loaded from storage.
		Sight1Count = 1;
		Sight2Count = BowHunterMemory.GetSight2Number() != 0 ? BowHunterMemory.GetSight2Number() : 0;
		Sight3Count = BowHunterMemory.GetSight3Number() != 0 ? BowHunterMemory.GetSight3Number() : 0;
		Sight4Count = BowHunterMemory.GetSight4Number() != 0 ? BowHunterMemory.GetSight4Number() : 0;
		Sight5Count = BowHunterMemory.GetSight5Number() != 0 ? BowHunterMemory.GetSight5Number() : 0;
		Sight6Count = BowHunterMemory.GetSight6Number() != 0 ? BowHunterMemory.GetSight6Number() : 0;
		Sight7Count = BowHunterMemory.GetSight7Number() != 0 ? BowHunterMemory.GetSight7Number() : 0;
		Sight8Count = BowHunterMemory.GetSight8Number() != 0 ? BowHunterMemory.GetSight8Number() : 0;
		Sight9Count = BowHunterMemory.GetSight9Number() != 0 ? BowHunterMemory.GetSight9Number() : 0;
		Sight10Count = BowHunterMemory.GetSight10Number() != 0 ? BowHunterMemory.GetSight10Number() : 0;
		Sight11Count = BowHunterMemory.GetSight11Number() != 0 ? BowHunterMemory.GetSight11Number() : 0;
		Sight12Count = BowHunterMemory.GetSight12Number() != 0 ? BowHunterMemory.GetSight12Number() : 0;
		Sight13Count = BowHunterMemory.GetSight13Number() != 0 ? BowHunterMemory.GetSight13Number() : 0;
		Sight14Count = BowHunterMemory.GetSight14Number() != 0 ? BowHunterMemory.GetSight14Number() : 0;
		Stabilizer1Count = BowHunterMemory.GetStabilizer1Number() != 0 ? BowHunterMemory.GetStabilizer1Number() : 0;
		Stabilizer2Count = BowHunterMemory.GetStabilizer2Number() != 0 ? BowHunterMemory.GetStabilizer2Number() : 0;
		Stabilizer3Count = BowHunterMemory.GetStabilizer3Number() != 0 ? BowHunterMemory.GetStabilizer3Number() : 0;
		Stabilizer4Count = BowHunterMemory.GetStabilizer4Number() != 0 ? BowHunterMemory.GetStabilizer4Number() : 0;
		Stabilizer5Count = BowHunterMemory.GetStabilizer5Number() != 0 ? BowHunterMemory.GetStabilizer5Number() : 0;
		Stabilizer6Count = BowHunterMemory.GetStabilizer6Number() != 0 ? BowHunterMemory.GetStabilizer6Number() : 0;
		Quiver1count = BowHunterMemory.GetQuiver1Number() != 0 ? BowHunterMemory.GetQuiver1Number() : 0;
		Quiver2count = BowHunterMemory.GetQuiver2Number() != 0 ? BowHunterMemory.GetQuiver2Number() : 0;
		Quiver3count = BowHunterMemory.GetQuiver3Number() != 0 ? BowHunterMemory.GetQuiver3Number() : 0;
		Quiver4count = BowHunterMemory.GetQuiver4Number() != 0 ? BowHunterMemory.GetQuiver4Number() : 0;
		Quiver5count = BowHunterMemory.GetQuiver5Number() != 0 ? BowHunterMemory.GetQuiver5Number() : 0;
		Quiver6count = BowHunterMemory.GetQuiver6Number() != 0 ? BowHunterMemory.GetQuiver6Number() : 0;
		Quiver7count = BowHunterMemory.GetQuiver7Number() != 0 ? BowHunterMemory.GetQuiver7Number() : 0;
		Optics1Count = 1;
		Optics2Count = BowHunterMemory.GetOptics2Number() != 0 ? BowHunterMemory.GetOptics2Number() : 0;
		Optics3Count = BowHunterMemory.GetOptics3Number() != 0 ? BowHunterMemory.GetOptics3Number() : 0;
		Optics4Count = BowHunterMemory.GetOptics4Number() != 0 ? BowHunterMemory.GetOptics4Number() : 0;
		// The salt lick and corn counts go into static fields on ThrowFood, so other scripts read
		// them from there rather than from this manager.
		ThrowFood.saltlickNumber = BowHunterMemory.GetSaltLickEquipped() != 0 ? BowHunterMemory.GetSaltLickEquipped() : 0;
		ThrowFood.cornNumber = BowHunterMemory.GetCornEquipped() != 0 ? BowHunterMemory.GetCornEquipped() : 0;
		camouflageEquipped = BowHunterMemory.GetCamouflageEquipped() != 0 ? BowHunterMemory.GetCamouflageEquipped() : 0;
		// An outfit number of 0 is shown as outfit 1 but is not saved back.
		ClothingSelectionManager.OutFitNumber = BowHunterMemory.GetOutfitEquipped() != 0 ? BowHunterMemory.GetOutfitEquipped() : 1;
	
		// A player at hunt 0 with no salt lick and no corn gets one of each, saved at once. Any
		// nonzero count of either item skips this grant.
		if (ProgressionHuntNumber == 0 && ThrowFood.saltlickNumber == 0 && ThrowFood.cornNumber == 0)
		{
			ThrowFood.saltlickNumber = 1;
			ThrowFood.cornNumber = 1;
			BowHunterMemory.SetSaltLickEquipped(1);
			BowHunterMemory.SetCornEquipped(1);
		}
		
		// Each battery count defaults to 1 only while its key is missing. A saved 0 stays 0.
		if (PlayerPrefs.HasKey("BowHunter_thermalBatteryEquipped"))
		{
			thermalBatteryCount = BowHunterMemory.GetThermalEquipped();
		}
		else
		{
			thermalBatteryCount = 1;
		}
		if (PlayerPrefs.HasKey("BowHunter_InfraredBatteryEquipped"))
		{
			infraredBatteryCount = BowHunterMemory.GetInfraredEquipped();
		}
		else
		{
			infraredBatteryCount = 1;
		}
		if (PlayerPrefs.HasKey("BowHunter_rangefinderBatteryEquipped"))
		{
			rangeFinderBatteryCount = BowHunterMemory.GetRangefinderEquipped();
		}
		else
		{
			rangeFinderBatteryCount = 1;
		}
		// SelectedBow reads the bow again after the earlier write, so it is 1 on a first run.
		SelectedBow = BowHunterMemory.GetBowEquipped() != 0 ? BowHunterMemory.GetBowEquipped() : 1;
		// Sets a static request flag on PlayerDetailsPost each time the shop starts.
		PlayerDetailsPost.postPlayerDetails = true;
        huntStarted = false;
		
		show_upgrade_prompt = false;
		show_bowDecay_prompt = false;
		
		arrowAwardCheck = false;
		
		// The award check runs only when every arrow count loaded above is zero.
		if (Arrow1Count == 0 && Arrow2Count == 0 && Arrow3Count == 0 && Arrow4Count == 0 && Arrow5Count == 0 && Arrow6Count == 0 && Arrow7Count == 0 && Arrow8Count == 0 && Arrow9Count == 0 && Arrow10Count == 0 && Arrow11Count == 0 && Arrow12Count == 0 && Arrow13Count == 0 && Arrow14Count == 0 && 
					Arrow15Count == 0 && Arrow15Count == 0 && Arrow16Count == 0 && Arrow17Count == 0 && Arrow18Count == 0) 
		{
			Debug.Log("Arrow Award Now " + BowHunterMemory.GetArrowAwardNow() + " " + BowHunterMemory.GetArrowAwardNow() + " " + BowHunterMemory.GetLastArrowAward());
			arrowAwardCheck = true;
			// When the award state is unset, or was cleared to "no", it is set to "yes" and
			// stamped with the current local time. The stamp is written with the culture's default
			// format. If the state is already "yes", the earlier time is kept.
			if (BowHunterMemory.GetArrowAwardNow() == string.Empty || BowHunterMemory.GetArrowAwardNow() == null)
			{
				BowHunterMemory.SetArrowAwardNow("yes");
				BowHunterMemory.SetLastArrowAward(System.DateTime.Now.ToString());
			}
			else if (BowHunterMemory.GetArrowAwardNow() == "no")
			{
				BowHunterMemory.SetArrowAwardNow("yes");
				BowHunterMemory.SetLastArrowAward(System.DateTime.Now.ToString());
			}
		}
		else
		{
			// Any arrow in stock resets the award state to "no", so the next time the counts reach
			// zero a new timestamp is written.
			arrowAwardCheck = false;
			BowHunterMemory.SetArrowAwardNow("no");
		}
	}

	/// <summary>
	/// Marks one button in the first max entries of ButtonArray as selected and clears the rest.
	/// selectedObj is 1-based: with max 4 and selectedObj 2, index 1 is selected and indexes 0, 2
	/// and 3 are cleared. A selectedObj of 0 or greater than max clears all of them.
	/// </summary>
	public void ButtonActive(int max, int selectedObj, GameObject[] ButtonArray, int script_type)
	{
		// max must not exceed ButtonArray.Length, and each button must carry the component that
		// script_type chooses.
		for (int i = 0; i < max; i++)
		{
			if (selectedObj != (i + 1))
			{
				// script_type 1 uses BowButtonStatus, 2 uses ClothingButtonStatus and 3 uses
				// WeaponSelectionButtonStatus. Any other value leaves the button unchanged.
				switch(script_type)
				{
				case 1:
					ButtonArray[i].GetComponent<BowButtonStatus>().isSelected = false;
					break;
				case 2:
					ButtonArray[i].GetComponent<ClothingButtonStatus>().isSelected = false;
					break;
				case 3:
					ButtonArray[i].GetComponent<WeaponSelectionButtonStatus>().selected = false;
					break;
				default:
						break;
				}
			}
			else
			{
				switch(script_type)
				{
				case 1:
					ButtonArray[i].GetComponent<BowButtonStatus>().isSelected = true;
					break;
				case 2:
					ButtonArray[i].GetComponent<ClothingButtonStatus>().isSelected = true;
					break;
				case 3:
					ButtonArray[i].GetComponent<WeaponSelectionButtonStatus>().selected = true;
					break;
				default:
						break;
				}
			}
		}
	}
	
	/// <summary>
	/// Fills an item's detail panel with the given strings. Title, Cash, Gold and Req_L need a
	/// TextMesh, desc1 needs a tk2dTextMesh, and Weapon needs a tk2dSprite.
	/// </summary>
	public void ViewSelectedWeaponDetails(GameObject Title, string title, GameObject Weapon, int currentWeapon, GameObject desc1, string d, GameObject Cash, string cash, GameObject Gold, string gold, GameObject Req_L, string reql)
	{
		Title.GetComponent<TextMesh>().text = title;
		// currentWeapon is used directly as the sprite id, so it must index a sprite in the Weapon
		// sprite's collection.
		Weapon.GetComponent<tk2dSprite>().spriteId = currentWeapon;
		desc1.GetComponent<tk2dTextMesh>().text = d;
		Cash.GetComponent<TextMesh>().text = cash;
		Gold.GetComponent<TextMesh>().text = gold;
		Req_L.GetComponent<TextMesh>().text = reql;
	}
	
	/// <summary>
	/// Deactivates every entry except the one at index activeBow. It never activates anything, so
	/// the caller must activate the chosen model itself. An index outside the array hides every
	/// model.
	/// </summary>
	public void SetOtherBowsInactive(int activeBow, GameObject[] allBows)
	{
		for (int x = 0; x < allBows.Length; x++)
		{
			if (activeBow != x)
			{
				allBows[x].SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Maps a bow number from 1 to 35 to a model index in allBows and a texture number in
	/// BowTextureStatus. It shows that model and hides every other one. Any other number changes
	/// nothing.
	/// </summary>
	public void ActiveBow(GameObject[] allBows, int bow_select)
	{
		// Models share bow numbers in groups: 1–4 use model 0, 5–6 model 1, 7–10 model 2, 11–13
		// model 3, 14, 15 and 17 model 4, 16 and 18 model 5, 19–22 model 6, 23–26 model 7, 27–30
		// model 8, 31–33 model 9 and 34–35 model 10.
		switch(bow_select)
		{
			// The texture number counts up from 0 within each model's group. For example, bow 3 is
			// model 0 with texture 2, and bow 17 is model 4 with texture 2.
			case(1):
				allBows[0].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive(0, allBows);
				break;
			case(2): 
				allBows[0].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive(0, allBows);
				break;
			case(3):
				allBows[0].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive(0, allBows);
				break;
			case(4): 
				allBows[0].SetActive(true);
				BowTextureStatus.BowTextureNumber = 3;
				SetOtherBowsInactive(0, allBows);
				break;
			case(5): 
				allBows[1].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive(1, allBows);
				break;
			case(6):
				allBows[1].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive(1, allBows);
				break;
			case(7): 
				allBows[2].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive(2, allBows);
				break;
			case(8): 
				allBows[2].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive(2, allBows);
				break;
			case(9): 
				allBows[2].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive(2, allBows);
				break;
			case(10): 
				allBows[2].SetActive(true);
				BowTextureStatus.BowTextureNumber = 3;
				SetOtherBowsInactive(2, allBows);
				break;
			case(11): 
				allBows[3].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive(3, allBows);
				break;
			case(12): 
				allBows[3].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive(3, allBows);
				break;
			case(13): 
				allBows[3].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive(3, allBows);
				break;
			case(14): 
				allBows[4].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive(4, allBows);
				break;
			case(15): 
				allBows[4].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive(4, allBows);
				break;
			// Bow 16 starts model 5 at texture 0 before bow 17 returns to model 4. This is why the
			// texture number follows the group and not the bow number's position in the list.
			case(16):
				allBows[5].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive(5, allBows);
				break;
			case(17): 
				allBows[4].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive(4, allBows);
				break;
			case(18): 
				allBows[5].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive(5, allBows);
				break;
			case(19): 
				allBows[6].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive(6, allBows);
				break;
			case(20): 
				allBows[6].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive(6, allBows);
				break;
			case(21):
				allBows[6].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive(6, allBows);
				break;
			case(22): 
				allBows[6].SetActive(true);
				BowTextureStatus.BowTextureNumber = 3;
				SetOtherBowsInactive(6, allBows);
				break;
			case(23): 
				allBows[7].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive(7, allBows);
				break;
			case(24): 
				allBows[7].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive(7, allBows);
				break;
			case(25): 
				allBows[7].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive(7, allBows);
				break;
			case(26): 
				allBows[7].SetActive(true);
				BowTextureStatus.BowTextureNumber = 3;
				SetOtherBowsInactive(7, allBows);
				break;
			case(27): 
				allBows[8].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive(8, allBows);
				break;
			case(28): 
				allBows[8].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive(8, allBows);
				break;
			case(29): 
				allBows[8].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive(8, allBows);
				break;
			case(30):
				allBows[8].SetActive(true);
				BowTextureStatus.BowTextureNumber = 3;
				SetOtherBowsInactive(8, allBows);
				break;
			case(31):
				allBows[9].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive(9, allBows);
				break;
			case(32): 
				allBows[9].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive(9, allBows);
				break;
			case(33): 
				allBows[9].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive(9, allBows);
				break;
			// Bows 34 and 35 need at least 11 entries in allBows. Every case reads its model index
			// directly.
			case(34): 
				allBows[10].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive(10, allBows);
				break;
			case(35):
				allBows[10].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive(10, allBows);
				break;
			// An unmatched bow number also leaves BowTextureStatus.BowTextureNumber at its
			// previous value.
			default:
					break;
		}
	}
}
