/*
 * Runs the pro shop screen on every fixed step, and also handles its purchases and equips.
 * FixedUpdate first settles the timed rewards: a free arrow refill and one energy point regained
 * every 30 minutes. It then shows a single page by walking a chain of page flags in priority
 * order. Next it fills in whichever item lists are flagged, using BowHunterMemory, Storage and
 * WeaponSelectionButtonStatus, and processes arrow purchases that buttons have requested. The
 * static BuyItem and EquipItem take a button's name and work out the item from the current list
 * selection; purchases are charged through PayItem, which debits Storage and saves the new
 * balance.
 */
using UnityEngine;


public partial class ProShopManager : MonoBehaviour
{
	/// <summary>
	/// This runs on every physics step rather than every rendered frame, so all the UI work below
	/// repeats at the fixed rate. Time.deltaTime read inside it returns the fixed step length.
	/// </summary>
	void FixedUpdate(){

		// arrowAwardCheck gates the refill test. Once the wait has passed, the flag is cleared, so
		// the refill happens once each time the flag is raised, not once per step.
		if (arrowAwardCheck) {
			Debug.Log ("arrowAward Check..." + arrowAwardCheck);
			// The last award time is kept as text. DateTime.Parse reads it with the current
			// culture and throws FormatException on text it can't read, so the stored value must
			// be in the form the ToString call below writes.
			lastArrowAward = System.DateTime.Parse (BowHunterMemory.GetLastArrowAward ());
			// This is a plain local-clock difference. If the device clock is moved back before the
			// stamp, the span is negative and the test below stays false until the clock passes
			// the stamp plus the period.
			System.TimeSpan difference = System.DateTime.Now - lastArrowAward;
			Debug.Log ("arrowAward Check..." + lastArrowAward);
			// The elapsed time must be strictly more than mintuesBetweenAward minutes. With 60 and
			// a stamp of 10:00, a check at exactly 11:00 keeps waiting and one at 11:00:01
			// refills.
			if (difference > System.TimeSpan.FromMinutes (mintuesBetweenAward)) {
				arrowAwardCheck = false;
				lastArrowAward = lastArrowAward - System.TimeSpan.FromMinutes (mintuesBetweenAward);
				// Stores "no" under the award-now setting before the new stamp is written, so both
				// settings describe the refill just given.
				BowHunterMemory.SetArrowAwardNow ("no");
				var newArrowAward = System.DateTime.Now;
				// The new stamp is the current time, not the old stamp plus the period, so
				// lateness is not carried over: a check 90 minutes after the stamp with a
				// 60-minute period still starts a fresh full 60-minute wait.
				BowHunterMemory.SetLastArrowAward (newArrowAward.ToString ());
				// Only the equipped arrow type is refilled, and its count is set to 3 rather than
				// raised by 3, so 7 arrows on hand become 3 and 0 become 3. An arrowEquipped
				// outside 1..18 matches no case, so no count changes even though the stamp has
				// already moved.
				switch (arrowEquipped) {
				case 1: 
					// The field and the stored counter are written together, because the arrow
					// page reloads its counts from storage every step and would otherwise
					// overwrite the field.
					Arrow1Count = 3;
					BowHunterMemory.SetArrow1Counter (3);
					break;
				case 2:
					Arrow2Count = 3;
					BowHunterMemory.SetArrow2Counter (3);
					break;
				case 3:
					Arrow3Count = 3;
					BowHunterMemory.SetArrow3Counter (3);
					break;
				case 4:
					Arrow4Count = 3;
					BowHunterMemory.SetArrow4Counter (3);
					break;
				case 5:
					Arrow5Count = 3;
					BowHunterMemory.SetArrow5Counter (3);
					break;
				case 6:
					Arrow6Count = 3;
					BowHunterMemory.SetArrow6Counter (3);
					break;
				case 7:
					Arrow7Count = 3;
					BowHunterMemory.SetArrow7Counter (3);
					break;
				case 8:
					Arrow8Count = 3;
					BowHunterMemory.SetArrow8Counter (3);
					break;
				case 9:
					Arrow9Count = 3;
					BowHunterMemory.SetArrow9Counter (3);
					break;
				case 10:
					Arrow10Count = 3;
					BowHunterMemory.SetArrow10Counter (3);
					break;
				case 11:
					Arrow11Count = 3;
					BowHunterMemory.SetArrow11Counter (3);
					break;
				case 12:
					Arrow12Count = 3;
					BowHunterMemory.SetArrow12Counter (3);
					break;
				case 13:
					Arrow13Count = 3;
					BowHunterMemory.SetArrow13Counter (3);
					break;
				case 14:
					Arrow14Count = 3;
					BowHunterMemory.SetArrow14Counter (3);
					break;
				case 15:
					Arrow15Count = 3;
					BowHunterMemory.SetArrow15Counter (3);
					break;
				case 16:
					Arrow16Count = 3;
					BowHunterMemory.SetArrow16Counter (3);
					break;
				case 17:
					Arrow17Count = 3;
					BowHunterMemory.SetArrow17Counter (3);
					break;
				case 18:
					Arrow18Count = 3;
					BowHunterMemory.SetArrow18Counter (3);
					break;
				}
			}
		}

		// ShowEnergyParticle is a one-shot request. The energy timer further down sets it and this
		// check consumes it on the next step, so the effect spawns one step after the energy point
		// is added.
		if (ShowEnergyParticle) {
			ShowEnergyParticle = false;
			// Spawns the effect at a fixed world position with no rotation. Instantiate returns a
			// new object that is not parented to anything here.
			Instantiate (EnergyParticle, new Vector3 (13.94269f, 580.951f, -485.9172f), Quaternion.identity);
		}
		// Both bar objects follow the static MissionManager.ProgreassionHunt every step, so the
		// bar shows only while that flag is true and hides as soon as it clears.
		if (MissionManager.ProgreassionHunt) {
			ProgressBar.SetActive (true);
			ProgressBarBase.SetActive (true);
		} else {
			ProgressBar.SetActive (false);
			ProgressBarBase.SetActive (false);
		}

		// The bar's width is ProgressionHuntNumber out of 30, scaled linearly on x: hunt 15 gives
		// 0.5 and hunt 30 gives 1. The value is not clamped, so 45 would give 1.5.
		ProgressBar.transform.localScale = new Vector3 (ProgressionHuntNumber / 30.0f, 1, 1);
		// stores current time into currentTime
		currentTime = System.DateTime.Now;
		
		// gets the difference of current time and start time
		interval = (currentTime - startTime).TotalMinutes;
		// interval_prevtime adds minutes banked before startTime, so the countdown can continue
		// across a reset of startTime.
		total_interval = interval + interval_prevtime;


		// Below 10 energy, the label shows "30.0/" followed by the elapsed minutes from all stored
		// parts. That number is the raw double, not rounded, so a value such as 12.3456 appears as
		// is.
		if (PlayerEnergyLevel < 10) {
				timertext.GetComponent<tk2dTextMesh>().text = "30.0/" + (total_interval + total_interval_store).ToString();
			} else {
				// At 10 energy or more, the label's renderer is switched off instead of its text
				// being cleared.
				timertext.GetComponent<MeshRenderer>().enabled = false;
			}
		
		
		
		// An energy point is due once the banked parts plus the live interval reach 30 minutes.
		// For example, interval_prevtime 10 plus a live interval of 15 gives total_interval 25,
		// and with total_interval_store 5 the sum reaches 30, which triggers.
		if ((total_interval_store + total_interval) >= 30) {
			// The cap check sits inside the timer test. At 10 energy the timer therefore still
			// resets every 30 minutes, and those minutes are not kept for later.
			if (PlayerEnergyLevel < 10) {
				ShowEnergyParticle = true;
				PlayerEnergyLevel++;
			}
			// Time has elasped for a new energy!
			interval_prevtime = 0;
			// Clearing all three parts and restarting startTime drops any minutes past 30: a check
			// at 34 minutes leaves 0 toward the next point, not 4. At most one point is gained per
			// step, however long the gap has been.
			startTime = System.DateTime.Now;
			total_interval_store = 0;
		}






		// The balance labels copy Storage on every step, so any code that changes
		// Storage.totalMoney or totalGold shows its result by the next step with no other refresh.
		totalMoney.text = Storage.totalMoney.ToString ();
		totalGold.text = Storage.totalGold.ToString ();

		// The hunter button's sprite switches between ids 22 and 5 according to isHunterClicked.
		// The else-if test below is simply the complement.
		if (isHunterClicked)
		{
			HunterButton.GetComponent<tk2dSprite>().spriteId = 22;
		}
		else if (isHunterClicked == false)
		{
			HunterButton.GetComponent<tk2dSprite>().spriteId = 5;
		}

		//Garbage collection
		if(Time.frameCount % 30 == 0){
			// Time.frameCount counts rendered frames, not fixed steps. This forces a full
			// collection on every fixed step that runs during a frame numbered a multiple of 30,
			// which can be no step or several.
			System.GC.Collect();
		}
		
		// The page logic is an if/else-if ladder, so only the first true flag takes effect. The
		// order is: in-app purchase, main shop, bow, clothing, accessories, optics, upgrade,
		// arrows, quivers, rear sights, stabilizers, area, level. If no flag is set, no page
		// object is touched this step.
		if(isInAppPurchase)
		{
			// The purchase page hides both corner buttons and every page root, and shows only the
			// inAppPurchase object.
			Bank_Button.SetActive(false);
			HuntClub_Button.SetActive(false);
			mainProShop.SetActive (false);
			bowClicked.SetActive (false);
			hunterClicked.SetActive (false);
			clothingClicked.SetActive (false);
			accessoriesClicked.SetActive (false);
			opticsClicked.SetActive (false);
			bowUpgrade.SetActive (false);
			arrowSelection.SetActive (false);
			quiverSelection.SetActive (false);
			rearsightSelection.SetActive (false);
			stabilizerSelection.SetActive (false);
			areaSelection.SetActive (false);
			levelSelection.SetActive (false);
			inAppPurchase.SetActive(true);
		}
		else if(isMainProShop)
		{
			// Main shop branch. It resets the area index to 1 and makes the hunt button fully
			// opaque and clickable, so the area page opens on the first area. Setting the older
			// active property on a GameObject switches it on or off like SetActive.
			ProshopPageEnabled = true;
			Bank_Button.active = true;
			SnapToCenter.currentArea = 1;
			HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			HuntButton.GetComponent<tk2dButton>().enabled = true;
			HuntClub_Button.active = false;
			mainProShop.SetActive (true);
			bowClicked.SetActive (false);
			
			// While the hunter panel is flagged, the character slides toward x = -50, keeping its
			// y and z. Each step it covers the fraction Time.deltaTime of the remaining gap; with
			// a 0.02 s step that is 2% per step, so it approaches -50 without ever landing exactly
			// on it.
			if (isHunterClicked)
			{
				character.transform.localPosition = Vector3.Lerp(character.transform.localPosition, new Vector3(-50f, character.transform.localPosition.y, character.transform.localPosition.z), Time.deltaTime * 1f);

				// The hunter panel appears once the character is to the right of -100, that is,
				// after it has travelled most of the way in from -800. This branch doesn't hide
				// the panel again while isHunterClicked stays true.
				if(character.transform.localPosition.x >= -100f )
					hunterClicked.SetActive (true);

				// counterCheckScroll makes the scroll reset happen once. On the first step with
				// the flag false, the list's Content snaps back to its start and the flag is set,
				// so later steps leave the player's scrolling alone.
				if (counterCheckScroll == false) {
					counterCheckScroll = true;
					// GameObject.Find only returns active objects, so "Main" must be active here,
					// and the child path must match the hierarchy exactly, or itemsContent is null
					// and the next line throws.
					Transform itemsContent = GameObject.Find ("Main").transform.FindChild ("HunterSelection/~1 - Manual Scrollable Area/ScrollableArea_Vertical/Content");
					itemsContent.transform.localPosition = new Vector3 (0, 0, -1.12f);
				}

			}
			else
			{
				// Otherwise the character slides back toward x = -800 and z = 700 by the same
				// fractional step, while the hunter panel hides at once.
				character.transform.localPosition = Vector3.Lerp(character.transform.localPosition, new Vector3(-800f, character.transform.localPosition.y, 700), Time.deltaTime * 1f);
				hunterClicked.SetActive (false);
			}

			// Every other page root is forced off on each step, so only the main shop root, and
			// possibly the hunter panel, stays visible.
			clothingClicked.SetActive (false);
			accessoriesClicked.SetActive (false);
			opticsClicked.SetActive (false);
			bowUpgrade.SetActive (false);
			arrowSelection.SetActive (false);
			quiverSelection.SetActive (false);
			rearsightSelection.SetActive (false);
			stabilizerSelection.SetActive (false);
			areaSelection.SetActive (false);
			inAppPurchase.SetActive(false);
			levelSelection.SetActive (false);
		} 
		else if(isBowClicked)
		{
			// Bow page. This branch does not set hunterClicked, clothingClicked or opticsClicked,
			// so they keep whatever state they last had.
			Bank_Button.active = true;
			HuntClub_Button.SetActive (false);
			mainProShop.SetActive (false);
			bowClicked.SetActive (true);
			bowUpgrade.SetActive (false);
			arrowSelection.SetActive (false);
			quiverSelection.SetActive (false);
			rearsightSelection.SetActive (false);
			stabilizerSelection.SetActive (false);
			areaSelection.SetActive (false);
			inAppPurchase.SetActive(false);
			levelSelection.SetActive (false);
			accessoriesClicked.SetActive (false);

			// One-shot reset of the bow list to its start. Every list uses z = -1.4 except the
			// hunter list, which uses -1.12.
			if (counterCheckScroll == false) {
				counterCheckScroll = true;
				Transform itemsContent = GameObject.Find ("BowSelection").transform.FindChild ("~1 - Manual Scrollable Area/ScrollableArea_Vertical/Content");
				itemsContent.transform.localPosition = new Vector3 (0, 0, -1.4f);
			}
		}
		else if(isClothingClicked)
		{
			// The clothing page keeps the accessories panel in step with isAccessoriesClicked, so
			// both panels can show together. The accessories branch sits later in the chain, so
			// its flag can be true while this branch runs.
			Bank_Button.active = true;
			HuntClub_Button.SetActive (false);
			mainProShop.SetActive (false);
			clothingClicked.SetActive (true);
			bowUpgrade.SetActive (false);
			arrowSelection.SetActive (false);
			quiverSelection.SetActive (false);
			rearsightSelection.SetActive (false);
			stabilizerSelection.SetActive (false);
			areaSelection.SetActive (false);
			levelSelection.SetActive (false);
			inAppPurchase.SetActive(false);

			if (isAccessoriesClicked == false) {
				accessoriesClicked.SetActive (false);
			} else {
				accessoriesClicked.SetActive (true);
			}

			// The clothing list is found by name, so the ClothingSelection object must be active
			// when this runs on the first step.
			if (counterCheckScroll == false) {
				counterCheckScroll = true;
				Transform itemsContent = GameObject.Find ("ClothingSelection").transform.FindChild ("~1 - Manual Scrollable Area/ScrollableArea_Vertical/Content");
				itemsContent.transform.localPosition = new Vector3 (0, 0, -1.4f);
			}
		}
		else if(isAccessoriesClicked)
		{
			// The accessories branch is reached only when the bow flag is false, because the bow
			// branch sits earlier in the chain. The mirror below therefore always hides the bow
			// panel here.
			Bank_Button.active = true;
			HuntClub_Button.SetActive (false);
			mainProShop.SetActive (false);
			accessoriesClicked.SetActive (true);
			
			if (isBowClicked == false) {
				bowClicked.SetActive (false);
			} else {
				bowClicked.SetActive (true);
			}
			
			bowUpgrade.SetActive (false);
			arrowSelection.SetActive (false);
			quiverSelection.SetActive (false);
			rearsightSelection.SetActive (false);
			stabilizerSelection.SetActive (false);
			areaSelection.SetActive (false);
			levelSelection.SetActive (false);
			inAppPurchase.SetActive(false);
			opticsClicked.SetActive (false);
			clothingClicked.SetActive (false);

			// One-shot scroll reset for the accessories list, shared through counterCheckScroll
			// with every other page.
			if (counterCheckScroll == false) {
				counterCheckScroll = true;
				Transform itemsContent = GameObject.Find ("AccessoriesSelection").transform.FindChild ("~1 - Manual Scrollable Area/ScrollableArea_Vertical/Content");
				itemsContent.transform.localPosition = new Vector3 (0, 0, -1.4f);
			}
		}
		else if(isOpticsClicked)
		{
			// Optics page. The accessories branch comes earlier in the chain, so
			// isAccessoriesClicked is always false whenever this runs, and the test below always
			// hides the accessories panel.
			Bank_Button.active = true;
			HuntClub_Button.SetActive (false);
			mainProShop.SetActive (false);
			opticsClicked.SetActive (true);
			bowUpgrade.SetActive (false);
			arrowSelection.SetActive (false);
			quiverSelection.SetActive (false);
			rearsightSelection.SetActive (false);
			stabilizerSelection.SetActive (false);
			areaSelection.SetActive (false);
			levelSelection.SetActive (false);
			inAppPurchase.SetActive(false);

			if (isAccessoriesClicked == false) {
				accessoriesClicked.SetActive (false);
			} else {
				accessoriesClicked.SetActive (true);
			}

			// One-shot reset of the optics list, found under the OpticsSelection object.
			if (counterCheckScroll == false) {
				counterCheckScroll = true;
				Transform itemsContent = GameObject.Find ("OpticsSelection").transform.FindChild ("~1 - Manual Scrollable Area/ScrollableArea_Vertical/Content");
				itemsContent.transform.localPosition = new Vector3 (0, 0, -1.4f);
			}
		}
		else if(isBowUpgrade)
		{
			// The upgrade page turns off every page root except its own. It leaves the bank and
			// hunt club buttons unchanged and does no scroll reset.
			mainProShop.SetActive (false);
			bowClicked.SetActive (false);
			hunterClicked.SetActive (false);
			clothingClicked.SetActive (false);
			accessoriesClicked.SetActive (false);
			opticsClicked.SetActive (false);
			bowUpgrade.SetActive (true);
			arrowSelection.SetActive (false);
			quiverSelection.SetActive (false);
			rearsightSelection.SetActive (false);
			stabilizerSelection.SetActive (false);
			areaSelection.SetActive (false);
			levelSelection.SetActive (false);
			inAppPurchase.SetActive(false);
			
		}
		else if(isArrowSelection)
		{
			// Arrow list page: all other roots are off, the bank button is on and the hunt club
			// button is off.
			Bank_Button.active = true;
			HuntClub_Button.SetActive (false);
			mainProShop.SetActive (false);
			bowClicked.SetActive (false);
			hunterClicked.SetActive (false);
			clothingClicked.SetActive (false);
			accessoriesClicked.SetActive (false);
			opticsClicked.SetActive (false);
			bowUpgrade.SetActive (false);
			arrowSelection.SetActive (true);
			quiverSelection.SetActive (false);
			rearsightSelection.SetActive (false);
			stabilizerSelection.SetActive (false);
			areaSelection.SetActive (false);
			levelSelection.SetActive (false);
			inAppPurchase.SetActive(false);

			// One-shot reset of the arrow list to its first entry.
			if (counterCheckScroll == false) {
				counterCheckScroll = true;
				Transform itemsContent = GameObject.Find ("ArrowSelection").transform.FindChild ("~1 - Manual Scrollable Area/ScrollableArea_Vertical/Content");
				itemsContent.transform.localPosition = new Vector3 (0, 0, -1.4f);
			}
		}
		else if(isQuiverSelection)
		{
			// Quiver list page, with the same button layout as the arrow page.
			Bank_Button.active = true;
			HuntClub_Button.SetActive (false);
			mainProShop.SetActive (false);
			bowClicked.SetActive (false);
			hunterClicked.SetActive (false);
			clothingClicked.SetActive (false);
			accessoriesClicked.SetActive (false);
			opticsClicked.SetActive (false);
			bowUpgrade.SetActive (false);
			arrowSelection.SetActive (false);
			quiverSelection.SetActive (true);
			rearsightSelection.SetActive (false);
			stabilizerSelection.SetActive (false);
			areaSelection.SetActive (false);
			levelSelection.SetActive (false);
			inAppPurchase.SetActive(false);

			// The quiver list is looked up under the QuiversSelection name (plural), not
			// QuiverSelection.
			if (counterCheckScroll == false) {
				counterCheckScroll = true;
				Transform itemsContent = GameObject.Find ("QuiversSelection").transform.FindChild ("~1 - Manual Scrollable Area/ScrollableArea_Vertical/Content");
				itemsContent.transform.localPosition = new Vector3 (0, 0, -1.4f);
			}
		}
		else if(isRearSightSelection)
		{
			// Rear-sight list page, with the same button layout as the arrow page.
			Bank_Button.active = true;
			HuntClub_Button.SetActive (false);
			mainProShop.SetActive (false);
			bowClicked.SetActive (false);
			hunterClicked.SetActive (false);
			clothingClicked.SetActive (false);
			accessoriesClicked.SetActive (false);
			opticsClicked.SetActive (false);
			bowUpgrade.SetActive (false);
			arrowSelection.SetActive (false);
			quiverSelection.SetActive (false);
			rearsightSelection.SetActive (true);
			stabilizerSelection.SetActive (false);
			areaSelection.SetActive (false);
			levelSelection.SetActive (false);
			inAppPurchase.SetActive(false);

			if (counterCheckScroll == false) {
				counterCheckScroll = true;
				Transform itemsContent = GameObject.Find ("RearsightSelection").transform.FindChild ("~1 - Manual Scrollable Area/ScrollableArea_Vertical/Content");
				itemsContent.transform.localPosition = new Vector3 (0, 0, -1.4f);
			}
		}
		else if(isStabilizerSelection)
		{
			// Stabilizer list page, with the same button layout as the arrow page.
			Bank_Button.active = true;
			HuntClub_Button.SetActive (false);
			mainProShop.SetActive (false);
			bowClicked.SetActive (false);
			hunterClicked.SetActive (false);
			clothingClicked.SetActive (false);
			accessoriesClicked.SetActive (false);
			opticsClicked.SetActive (false);
			bowUpgrade.SetActive (false);
			arrowSelection.SetActive (false);
			quiverSelection.SetActive (false);
			rearsightSelection.SetActive (false);
			stabilizerSelection.SetActive (true);
			areaSelection.SetActive (false);
			levelSelection.SetActive (false);
			inAppPurchase.SetActive(false);

			if (counterCheckScroll == false) {
				counterCheckScroll = true;
				Transform itemsContent = GameObject.Find ("StabilizerSelection").transform.FindChild ("~1 - Manual Scrollable Area/ScrollableArea_Vertical/Content");
				itemsContent.transform.localPosition = new Vector3 (0, 0, -1.4f);
			}

		}
		else if(isAreaSelection)
		{
			// The area page swaps the corner buttons (bank off, hunt club on), shows only the area
			// root, and then applies the unlock state below.
			Bank_Button.active = false;
			HuntClub_Button.active = true;
			mainProShop.SetActive (false);
			bowClicked.SetActive (false);
			hunterClicked.SetActive (false);
			clothingClicked.SetActive (false);
			accessoriesClicked.SetActive (false);
			opticsClicked.SetActive (false);
			bowUpgrade.SetActive (false);
			arrowSelection.SetActive (false);
			quiverSelection.SetActive (false);
			rearsightSelection.SetActive (false);
			stabilizerSelection.SetActive (false);
			areaSelection.SetActive (true);
			levelSelection.SetActive (false);
			inAppPurchase.SetActive(false);
			
			if (areaSelection.active == true) {
				// AreaUnlocked counts unlocked areas in the fixed order SouthEast, Pacific, Texas,
				// MiddleWest: 1 opens only the first and 4 opens all four. Any other value leaves
				// every lock and the hunt button as they were.
				if (AreaUnlocked == 1) {
					SouthEast.GetComponent<AreaStatus> ().locked = false;
					Pacific.GetComponent<AreaStatus> ().locked = true;
					Texas.GetComponent<AreaStatus> ().locked = true;
					MiddleWest.GetComponent<AreaStatus> ().locked = true;

					// The hunt button follows the carousel's current area. It is full alpha and
					// enabled when that area's number is at most AreaUnlocked, and half alpha and
					// disabled otherwise. With one area unlocked, a currentArea of 2 fades it to
					// 0.5 and it ignores taps. A currentArea outside 1..4 leaves the button
					// unchanged.
					switch (SnapToCenter.currentArea) {
					case 1:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
						HuntButton.GetComponent<tk2dButton>().enabled = true;
						break;
					case 2:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0.5f);
						HuntButton.GetComponent<tk2dButton>().enabled = false;
						break;
					case 3:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0.5f);
						HuntButton.GetComponent<tk2dButton>().enabled = false;
						break;
					case 4:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0.5f);
						HuntButton.GetComponent<tk2dButton>().enabled = false;
						break;
					}
				}
			
				// Two areas unlocked: areas 1 and 2 can be hunted, and 3 and 4 are faded.
				if (AreaUnlocked == 2) {
					SouthEast.GetComponent<AreaStatus> ().locked = false;
					Pacific.GetComponent<AreaStatus> ().locked = false;
					Texas.GetComponent<AreaStatus> ().locked = true;
					MiddleWest.GetComponent<AreaStatus> ().locked = true;

					switch (SnapToCenter.currentArea) {
					case 1:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
						HuntButton.GetComponent<tk2dButton>().enabled = true;
						break;
					case 2:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
						HuntButton.GetComponent<tk2dButton>().enabled = true;
						break;
					case 3:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0.5f);
						HuntButton.GetComponent<tk2dButton>().enabled = false;
						break;
					case 4:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0.5f);
						HuntButton.GetComponent<tk2dButton>().enabled = false;
						break;
					}
				}

				// Three areas unlocked: only MiddleWest stays locked, so only area 4 fades the
				// button.
				if (AreaUnlocked == 3) {
					SouthEast.GetComponent<AreaStatus> ().locked = false;
					Pacific.GetComponent<AreaStatus> ().locked = false;
					Texas.GetComponent<AreaStatus> ().locked = false;
					MiddleWest.GetComponent<AreaStatus> ().locked = true;

					switch (SnapToCenter.currentArea) {
					case 1:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
						HuntButton.GetComponent<tk2dButton>().enabled = true;
						break;
					case 2:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
						HuntButton.GetComponent<tk2dButton>().enabled = true;
						break;
					case 3:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
						HuntButton.GetComponent<tk2dButton>().enabled = true;
						break;
					case 4:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0.5f);
						HuntButton.GetComponent<tk2dButton>().enabled = false;
						break;
					}
				}

				// All four areas unlocked: every case enables the button, so the switch only keeps
				// the button opaque and clickable.
				if (AreaUnlocked == 4) {
					SouthEast.GetComponent<AreaStatus> ().locked = false;
					Pacific.GetComponent<AreaStatus> ().locked = false;
					Texas.GetComponent<AreaStatus> ().locked = false;
					MiddleWest.GetComponent<AreaStatus> ().locked = false;
					
					switch (SnapToCenter.currentArea) {
					case 1:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
						HuntButton.GetComponent<tk2dButton>().enabled = true;
						break;
					case 2:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
						HuntButton.GetComponent<tk2dButton>().enabled = true;
						break;
					case 3:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
						HuntButton.GetComponent<tk2dButton>().enabled = true;
						break;
					case 4:
						HuntButton.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
						HuntButton.GetComponent<tk2dButton>().enabled = true;
						break;
					}
				}
			}
		}
		else if(isLevelSelection)
		{
			// The level page shares the area page's corner buttons and shows only the level root.
			Bank_Button.active = false;
			HuntClub_Button.active = true;
			mainProShop.SetActive (false);
			bowClicked.SetActive (false);
			hunterClicked.SetActive (false);
			clothingClicked.SetActive (false);
			accessoriesClicked.SetActive (false);
			opticsClicked.SetActive (false);
			bowUpgrade.SetActive (false);
			arrowSelection.SetActive (false);
			quiverSelection.SetActive (false);
			rearsightSelection.SetActive (false);
			stabilizerSelection.SetActive (false);
			areaSelection.SetActive (false);
			levelSelection.SetActive (true);
			inAppPurchase.SetActive(false);
		}

		// adjust cash hunt button
		if (isLevelSelection) {
				// Each cash hunt opens at exactly one progression number and only until it has
				// been played. Hunts 1 to 10 open at 2, 3, 5, 7, 11, 12, 15, 18, 22 and 25. At any
				// other number the flag is cleared, so an offer lasts only while progression sits
				// on that number.
				if (ProgressionHuntNumber == 2) {
					if (!CashHunt1Played) {
						CashHunt1Opened = true;
					}
					else{
						CashHunt1Opened = false;
					}
				}
				else{
					CashHunt1Opened = false;
				}		
			
				if (ProgressionHuntNumber == 3) {
					if (!CashHunt2Played) {
						CashHunt2Opened = true;
					}
					else{
						CashHunt2Opened = false;
					}
				}
				else{
					CashHunt2Opened = false;
				}	
			
				if (ProgressionHuntNumber == 5) {
					if (!CashHunt3Played) {
						CashHunt3Opened = true;
					}
					else{
						CashHunt3Opened = false;
					}
				}
				else{
					CashHunt3Opened = false;
				}	
			
				if (ProgressionHuntNumber == 7) {
					if (!CashHunt4Played) {
						CashHunt4Opened = true;
					}
					else{
						CashHunt4Opened = false;
					}
				}
				else{
					CashHunt4Opened = false;
				}	
			
				if (ProgressionHuntNumber == 11) {
					if (!CashHunt5Played) {
						CashHunt5Opened = true;
					}
					else{
						CashHunt5Opened = false;
					}
				}
				else{
					CashHunt5Opened = false;
				}	
			
				if (ProgressionHuntNumber == 12) {
					if (!CashHunt6Played) {
						CashHunt6Opened = true;
					}
					else{
						CashHunt6Opened = false;
					}
				}
				else{
					CashHunt6Opened = false;
				}	
			
				if (ProgressionHuntNumber == 15) {
					if (!CashHunt7Played) {
						CashHunt7Opened = true;
					}
					else{
						CashHunt7Opened = false;
					}
				}
				else{
					CashHunt7Opened = false;
				}	
			
				if (ProgressionHuntNumber == 18) {
					if (!CashHunt8Played) {
						CashHunt8Opened = true;
					}
					else{
						CashHunt8Opened = false;
					}
				}
				else{
					CashHunt8Opened = false;
				}	
			
				if (ProgressionHuntNumber == 22) {
					if (!CashHunt9Played) {
						CashHunt9Opened = true;
					}
					else{
						CashHunt9Opened = false;	
					}
				}
				else{
					CashHunt9Opened = false;
				}	
			
				if (ProgressionHuntNumber == 25) {
					if (!CashHunt10Played) {
						CashHunt10Opened = true;
					}
					else{
						CashHunt10Opened = false;
					}
				}
				else{
					CashHunt10Opened = false;
				}	
			
				// One button stands for all ten cash hunts and shows while any of them is open. At
				// most one can be open at a time, because each needs a different progression
				// number.
				if (CashHunt1Opened || CashHunt2Opened || CashHunt3Opened || CashHunt4Opened || CashHunt5Opened || CashHunt6Opened ||
				    CashHunt7Opened || CashHunt8Opened || CashHunt9Opened || CashHunt10Opened
				) {
					CashHuntButton.SetActive (true);
				} else {
					CashHuntButton.SetActive (false);
				}	
			
			
			
			
				// Invitational hunts 1 to 4 open at progression 12, 13, 23 and 29 under the same
				// rule. At 12, cash hunt 6 and invitational hunt 1 can both be offered together.
				if (ProgressionHuntNumber == 12) {
					if (!InvitationalHunt1Played) {
						InvitationalHunt1Opened = true;
					}
					else{
						InvitationalHunt1Opened = false;
					}
				}
				else{
					InvitationalHunt1Opened = false;
				}
			
				if (ProgressionHuntNumber == 13) {
					if (!InvitationalHunt2Played) {
						InvitationalHunt2Opened = true;
					}
					else{
						InvitationalHunt2Opened = false;
					}
				}
				else{
					InvitationalHunt2Opened = false;
				}
			
				if (ProgressionHuntNumber == 23) {
					if (!InvitationalHunt3Played) {
						InvitationalHunt3Opened = true;
					}
					else{
						InvitationalHunt3Opened = false;
					}
				}
				else{
					InvitationalHunt3Opened = false;
				}
			
				if (ProgressionHuntNumber == 29) {
					if (!InvitationalHunt4Played) {
						InvitationalHunt4Opened = true;
					}
					else{
						InvitationalHunt4Opened = false;
					}
				}
				else{
					InvitationalHunt4Opened = false;
				}
			
			
				// Shown while any of the four invitational hunts is open.
				if (InvitationalHunt1Opened || InvitationalHunt2Opened || InvitationalHunt3Opened || InvitationalHunt4Opened) {
					InvitationalHuntButton.SetActive (true);
				}
				else{
					InvitationalHuntButton.SetActive (false);
				}
			
				// The tournament flags are only read here, never set, so this button reflects
				// whatever values they hold.
				if (TournamentHunt1Opened || TournamentHunt2Opened || TournamentHunt3Opened || TournamentHunt4Opened) {
					TournamentHuntButton.SetActive (true);
				}
				else{
					TournamentHuntButton.SetActive (false);
				}
		}

		// Bow details refresh on every step while the bow flag is set, even when an earlier flag,
		// such as in-app purchase, decided which page is shown. Ownership is reread from
		// BowHunterMemory each time.
		if (isBowClicked)
		{
			// Bow 1 counts as owned whatever storage holds. For the other bows, only a stored
			// value of exactly 1 passes the owned test in the switch below, so any other value
			// shows the price buttons.
			bow1Counter				= 1;
			bow2Counter 			= BowHunterMemory.GetBow2Number() ==  0 ?  0 :  BowHunterMemory.GetBow2Number();
			bow3Counter 			= BowHunterMemory.GetBow3Number() ==  0 ?  0 :  BowHunterMemory.GetBow3Number();
			bow4Counter 			= BowHunterMemory.GetBow4Number() ==  0 ?  0 :  BowHunterMemory.GetBow4Number();
			bow5Counter 			= BowHunterMemory.GetBow5Number() ==  0 ?  0 :  BowHunterMemory.GetBow5Number();
			bow6Counter 			= BowHunterMemory.GetBow6Number() ==  0 ?  0 :  BowHunterMemory.GetBow6Number();
			bow7Counter 			= BowHunterMemory.GetBow7Number() ==  0 ?  0 :  BowHunterMemory.GetBow7Number();
			bow8Counter 			= BowHunterMemory.GetBow8Number() ==  0 ?  0 :  BowHunterMemory.GetBow8Number();
			bow9Counter 			= BowHunterMemory.GetBow9Number() ==  0 ?  0 :  BowHunterMemory.GetBow9Number();
			bow10Counter 			= BowHunterMemory.GetBow10Number() ==  0 ?  0 :  BowHunterMemory.GetBow10Number();
			bow11Counter 			= BowHunterMemory.GetBow11Number() ==  0 ?  0 :  BowHunterMemory.GetBow11Number();
			bow12Counter 			= BowHunterMemory.GetBow12Number() ==  0 ?  0 :  BowHunterMemory.GetBow12Number();
			bow13Counter 			= BowHunterMemory.GetBow13Number() ==  0 ?  0 :  BowHunterMemory.GetBow13Number();
			bow14Counter 			= BowHunterMemory.GetBow14Number() ==  0 ?  0 :  BowHunterMemory.GetBow14Number();
			bow15Counter			= BowHunterMemory.GetBow15Number() ==  0 ?  0 :  BowHunterMemory.GetBow15Number();
			bow16Counter 			= BowHunterMemory.GetBow16Number() ==  0 ?  0 :  BowHunterMemory.GetBow16Number();
			bow17Counter 			= BowHunterMemory.GetBow17Number() ==  0 ?  0 :  BowHunterMemory.GetBow17Number();
			bow18Counter 			= BowHunterMemory.GetBow18Number() ==  0 ?  0 :  BowHunterMemory.GetBow18Number();
			bow19Counter 			= BowHunterMemory.GetBow19Number() ==  0 ?  0 :  BowHunterMemory.GetBow19Number();
			bow20Counter 			= BowHunterMemory.GetBow20Number() ==  0 ?  0 :  BowHunterMemory.GetBow20Number();
			bow21Counter 			= BowHunterMemory.GetBow21Number() ==  0 ?  0 :  BowHunterMemory.GetBow21Number();
			bow22Counter 			= BowHunterMemory.GetBow22Number() ==  0 ?  0 :  BowHunterMemory.GetBow22Number();
			bow23Counter 			= BowHunterMemory.GetBow23Number() ==  0 ?  0 :  BowHunterMemory.GetBow23Number();
			bow24Counter 			= BowHunterMemory.GetBow24Number() ==  0 ?  0 :  BowHunterMemory.GetBow24Number();
			bow25Counter 			= BowHunterMemory.GetBow25Number() ==  0 ?  0 :  BowHunterMemory.GetBow25Number();
			bow26Counter 			= BowHunterMemory.GetBow26Number() ==  0 ?  0 :  BowHunterMemory.GetBow26Number();
			bow27Counter 			= BowHunterMemory.GetBow27Number() ==  0 ?  0 :  BowHunterMemory.GetBow27Number();
			bow28Counter 			= BowHunterMemory.GetBow28Number() ==  0 ?  0 :  BowHunterMemory.GetBow28Number();
			bow29Counter 			= BowHunterMemory.GetBow29Number() ==  0 ?  0 :  BowHunterMemory.GetBow29Number();
			bow30Counter 			= BowHunterMemory.GetBow30Number() ==  0 ?  0 :  BowHunterMemory.GetBow30Number();
			bow31Counter 			= BowHunterMemory.GetBow31Number() ==  0 ?  0 :  BowHunterMemory.GetBow31Number();
			bow32Counter 			= BowHunterMemory.GetBow32Number() ==  0 ?  0 :  BowHunterMemory.GetBow32Number();
			bow33Counter 			= BowHunterMemory.GetBow33Number() ==  0 ?  0 :  BowHunterMemory.GetBow33Number();
			bow34Counter 			= BowHunterMemory.GetBow34Number() ==  0 ?  0 :  BowHunterMemory.GetBow34Number();
			bow35Counter 			= BowHunterMemory.GetBow35Number() ==  0 ?  0 :  BowHunterMemory.GetBow35Number();

			// currentBow comes from the list's selection and drives every index after the switch
			// as currentBow - 1, so it must be 1..35. A value of 0 reads index -1 in the Storage
			// tables below.
			currentBow = WeaponSelectionButtonStatus.currentBow;
			switch(currentBow)
			{
			// Every bow follows the same pattern. If owned, equip shows, upgrade shows only when
			// it is the selected bow, and both price buttons hide. If not owned and the cash price
			// is "na", it can be bought with gold only. Otherwise both price buttons show. Bow 1
			// is always owned, so only the first branch runs for it.
			case 1:
				if (bow1Counter == 1)
				{
					BowEquipButton.SetActive (true);
					// The upgrade button is offered only for the owned bow that is also
					// SelectedBow. The equip button stays visible for every owned bow, so another
					// one can be equipped.
					if (SelectedBow == 1) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);

				}
				else if (Storage.BowPrice_Cash[0] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				// Sprite 43 marks the equipped bow and 42 any other. The else-if test is the plain
				// complement.
				if (SelectedBow == 1)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 1)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				// The price labels read Storage index 0 for bow 1; each case reads the bow number
				// minus one. A "na" cash price is shown as text even while its button is hidden.
				BowPriceCash.GetComponent<TextMesh>().text =        		Storage.BowPrice_Cash[0].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =					Storage.BowPrice_Gold[0].ToString();
				break;
			// Bow 2 uses Storage index 1. If bow2Counter is 1 and SelectedBow is 2, both the equip
			// and upgrade buttons show.
			case 2:
				if (bow2Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 2) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[1] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 2)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 2)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =  				Storage.BowPrice_Cash[1].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[1].ToString();
				break;
			// Bow 3 uses index 2. If it is owned while bow 5 is equipped, equip shows with sprite
			// 42 and upgrade hides.
			case 3: 
				if (bow3Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 3) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[2] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 3)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 3)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[2].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[2].ToString();
				break;
			// Bow 4 uses index 3. If it is not owned and BowPrice_Cash[3] is a number, both price
			// buttons show and equip and upgrade hide.
			case 4:
				if (bow4Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 4) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[3] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 4)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 4)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =            	Storage.BowPrice_Cash[3].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[3].ToString();
				break;
			// Bow 5 uses index 4. If it is not owned and its cash price is "na", only the gold
			// button shows.
			case 5:
				if (bow5Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 5) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[4] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 5)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 5)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[4].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[4].ToString();
				break;
			// Bow 6 uses index 5 for the cash test and both price labels.
			case 6:
				if (bow6Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 6) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[5] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 6)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 6)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =    			Storage.BowPrice_Cash[5].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[5].ToString();
				break;
			// Bow 7 uses index 6. A stored number of 2 for this bow still counts as not owned,
			// because only exactly 1 passes.
			case 7:
				if (bow7Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 7) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[6] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 7)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 7)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =            	Storage.BowPrice_Cash[6].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[6].ToString();
				break;
			// Bow 8 uses index 7. Its equip sprite turns 43 on the step after EquipItem sets
			// SelectedBow to 8.
			case 8:
				if (bow8Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 8) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[7] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 8)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 8)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =        		Storage.BowPrice_Cash[7].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[7].ToString();
				break;
			// Bow 9 uses index 8 for the cash test and both price labels.
			case 9:
				if (bow9Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 9) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[8] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
								
				if (SelectedBow == 9)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 9)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[8].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[8].ToString();
				break;
			// Bow 10 uses index 9. Buying it through BuyItem writes the stored number, and the
			// counters above pick it up on the next step.
			case 10:
				if (bow10Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 10) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[9] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 10)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 10)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =    	        Storage.BowPrice_Cash[9].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[9].ToString();
				break;
			// Bow 11 uses index 10 for the cash test and both price labels.
			case 11:
				if (bow11Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 11) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[10] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 11)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 11)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[10].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[10].ToString();
				break;
			// Bow 12 uses index 11. Not owned with a "na" cash price, it shows the gold button
			// alone.
			case 12:
				if (bow12Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 12) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[11] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 12)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 12)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =        		Storage.BowPrice_Cash[11].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[11].ToString();
				break;
			// Bow 13 uses index 12 for the cash test and both price labels.
			case 13:
				if (bow13Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 13) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[12] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 13)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 13)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[12].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[12].ToString();
				break;
			// Bow 14 uses index 13. If it is owned and selected, the upgrade button shows next to
			// equip.
			case 14:
				if (bow14Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 14) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[13] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 14)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 14)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =    	        Storage.BowPrice_Cash[13].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[13].ToString();
				break;
			// Bow 15 uses index 14 for the cash test and both price labels.
			case 15:
				if (bow15Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 15) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[14] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 15)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 15)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[14].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[14].ToString();
				break;
			// Bow 16 uses index 15 for the cash test and both price labels.
			case 16:
				if (bow16Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 16) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[15] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 16)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 16)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =        		Storage.BowPrice_Cash[15].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[15].ToString();
				break;
			// Bow 17 uses index 16. Not owned with a numeric cash price, it offers both
			// currencies.
			case 17:
				if (bow17Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 17) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[16] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 17)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 17)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[16].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[16].ToString();
				break;
			// Bow 18 uses index 17 for the cash test and both price labels.
			case 18:
				if (bow18Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 18) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[17] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 18)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 18)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[17].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[17].ToString();
				break;
			// Bow 19 uses index 18 for the cash test and both price labels.
			case 19:
				if (bow19Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 19) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[18] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 19)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 19)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[18].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[18].ToString();
				break;
			// Bow 20 uses index 19. If owned but not selected, equip shows with sprite 42.
			case 20:
				if (bow20Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 20) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[19] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 20)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 20)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =    	        Storage.BowPrice_Cash[19].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[19].ToString();
				break;
			// Bow 21 uses index 20 for the cash test and both price labels.
			case 21:
				if (bow21Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 21) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[20] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 21)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 21)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[20].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[20].ToString();
				break;
			// Bow 22 uses index 21 for the cash test and both price labels.
			case 22:
				if (bow22Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 22) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[21] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 22)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 22)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =        		Storage.BowPrice_Cash[21].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[21].ToString();
				break;
			// Bow 23 uses index 22. Not owned with a "na" cash price, it can be bought only for
			// gold.
			case 23:
				if (bow23Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 23) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[22] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 23)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 23)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[22].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[22].ToString();
				break;
			// Bow 24 uses index 23 for the cash test and both price labels.
			case 24:
				if (bow24Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 24) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[23] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 24)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 24)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =    	        Storage.BowPrice_Cash[23].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[23].ToString();
				break;
			// Bow 25 uses index 24 for the cash test and both price labels.
			case 25:
				if (bow25Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 25) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[24] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 25)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 25)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[24].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[24].ToString();
				break;
			// Bow 26 uses index 25. If owned and selected, both equip (sprite 43) and upgrade
			// show.
			case 26:
				if (bow26Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 26) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[25] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 26)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 26)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =        		Storage.BowPrice_Cash[25].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[25].ToString();
				break;
			// Bow 27 uses index 26 for the cash test and both price labels.
			case 27:
				if (bow27Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 27) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[26] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 27)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 27)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =    	        Storage.BowPrice_Cash[26].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[26].ToString();
				break;
			// Bow 28 uses index 27 for the cash test and both price labels.
			case 28:
				if (bow28Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 28) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[27] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 28)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 28)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[27].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[27].ToString();
				break;
			// Bow 29 uses index 28. Not owned with a numeric cash price, both price buttons show.
			case 29:
				if (bow29Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 29) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[28] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 29)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 29)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[28].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[28].ToString();
				break;
			// Bow 30 uses index 29 for the cash test and both price labels.
			case 30:
				if (bow30Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 30) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[29] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 30)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 30)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =   	            Storage.BowPrice_Cash[29].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[29].ToString();
				break;
			// Bow 31 uses index 30 for the cash test and both price labels.
			case 31:
				if (bow31Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 31) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[30] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 31)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 31)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[30].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[30].ToString();
				break;
			// Bow 32 uses index 31. A stored value of 0 shows the purchase buttons chosen by the
			// "na" test.
			case 32:
				if (bow32Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 32) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[31] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 32)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 32)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =				Storage.BowPrice_Cash[31].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[31].ToString();
				break;
			// Bow 33 uses index 32 for the cash test and both price labels.
			case 33:
				if (bow33Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 33) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);
				}
				else if (Storage.BowPrice_Cash[32] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 33)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 33)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text = 				Storage.BowPrice_Cash[32].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[32].ToString();
				break;
			// Bow 34 uses index 33 for the cash test and both price labels.
			case 34:
				if (bow34Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 34) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);

				}
				else if (Storage.BowPrice_Cash[33] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 34)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 34)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =   	         	Storage.BowPrice_Cash[33].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[33].ToString();
				break;
			// Bow 35 is the last case and uses index 34. The 35 passed to ButtonActive below
			// matches this count.
			case 35:
				if (bow35Counter == 1)
				{
					BowEquipButton.SetActive (true);
					if (SelectedBow == 35) {
						BowUpgradeButton.SetActive (true);
					} else {
						BowUpgradeButton.SetActive (false);
					}
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(false);

				}
				else if (Storage.BowPrice_Cash[34] == "na")
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(false);
					BowGoldButton.SetActive(true);
				}
				else
				{
					BowEquipButton.SetActive (false);
					BowUpgradeButton.SetActive (false);
					BowCashButton.SetActive(true);
					BowGoldButton.SetActive(true);
				}
				
				if (SelectedBow == 35)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (SelectedBow != 35)
				{
					BowEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				BowPriceCash.GetComponent<TextMesh>().text =    	        Storage.BowPrice_Cash[34].ToString();
				BowPriceGold.GetComponent<TextMesh>().text =				Storage.BowPrice_Gold[34].ToString();
				break;

			}
			

			// Calls ButtonActive with the bow count 35, the current selection, the bow button
			// array and 3. Each list page makes the same call with its own count and array.
			ButtonActive (35, currentBow, BowSelectionBows, 3);

			// The detail labels index the Storage tables by currentBow - 1 and append units
			// (ft/sec, lbs, yds). The current-arrow label uses arrowEquipped - 1 instead, so it
			// needs an equipped arrow of 1 or more.
			BowTitle.GetComponent<TextMesh>().text =							Storage.BowName[currentBow - 1];
			// The preview sprite comes from BowSpriteId, a per-bow table that maps the bow number
			// to a sprite id, indexed the same way.
			selectedBowImage.GetComponent<tk2dSprite> ().spriteId =             BowSpriteId[currentBow - 1];
			BowIBOSpeed.GetComponent<TextMesh>().text =                         Storage.BowFPS[currentBow - 1].ToString() +" ft/sec";
			BowDrawWeight.GetComponent<TextMesh>().text =                  		Storage.DrawWeight[currentBow - 1].ToString() + " lbs";
			BowHitPower.GetComponent<TextMesh>().text =                    		Storage.HitPower[currentBow - 1];
			BowRange.GetComponent<TextMesh>().text =                       		Storage.BowRange[currentBow - 1].ToString() + " yds";
			CurrentArrow.GetComponent<TextMesh>().text =						Storage.ArrowName[arrowEquipped - 1];
			BowDesc.GetComponent<tk2dTextMesh>().text =							Storage.BowDesc[currentBow - 1];
					
			
		}
		
		// Outfit details run whenever the clothing flag is set. ButtonActive is given the 5
		// outfits and currentCloth.
		if (isClothingClicked)
		{
			ButtonActive(5, currentCloth, AllCloths, 3);
			switch(currentCloth)
			{
			case 1:
				// Sprite 43 marks the outfit held in ClothingSelectionManager.OutFitNumber, and 42
				// any other. Genders 1 and 2 pick different preview sprites; any other value
				// leaves the preview unchanged.
				if (ClothingSelectionManager.OutFitNumber == 1)
				{
					ClothEquipButton.GetComponent<tk2dSprite> ().spriteId = 43;
					
				}
				else
				{
					ClothEquipButton.GetComponent<tk2dSprite> ().spriteId = 42;
					
				}
				if (gender == 1) {
					CurrentCloth.GetComponent<tk2dSprite> ().spriteId = 4;
				}
				if (gender == 2) {
					CurrentCloth.GetComponent<tk2dSprite> ().spriteId = 9;
				}
				// Outfit 1 is free: both buy buttons hide and equip always shows.
				ClothText.GetComponent<TextMesh>().text = ("No Camouflage");
				clothBuyCash.SetActive(false);
				clothBuyGold.SetActive(false);
				ClothEquipButton.SetActive(true);
				break;
			case 2:
				if (ClothingSelectionManager.OutFitNumber == 2)
				{
					ClothEquipButton.GetComponent<tk2dSprite> ().spriteId = 43;
					
				}
				else
				{
					ClothEquipButton.GetComponent<tk2dSprite> ().spriteId = 42;
					
				}
				if (gender == 1){
					CurrentCloth.GetComponent<tk2dSprite> ().spriteId = 2;
				}
				if (gender == 2){
					CurrentCloth.GetComponent<tk2dSprite> ().spriteId = 5;
				}
				ClothText.GetComponent<TextMesh>().text = ("Woodland");

				// Outfit 2 is on sale until camouflageEquipped reaches 2. The labels show 400 cash
				// and 100 gold, the same prices BuyItem charges, so changing one means changing
				// the other.
				if(camouflageEquipped < 2){
					clothBuyCash.SetActive(true);
					clothBuyGold.SetActive(true);
					clothCashText.GetComponent<tk2dTextMesh>().text = 400.ToString();
					clothGoldText.GetComponent<tk2dTextMesh>().text = 100.ToString();
					ClothEquipButton.SetActive(false);
				}
				else{
					clothBuyCash.SetActive(false);
					clothBuyGold.SetActive(false);
					ClothEquipButton.SetActive(true);
				}
				break;
			// Outfits 3 to 5 set only the equip sprite, the preview and the name. The buy and
			// equip buttons keep whatever state the previously shown outfit left them in.
			case 3:
				if (ClothingSelectionManager.OutFitNumber == 3)
				{
					ClothEquipButton.GetComponent<tk2dSprite> ().spriteId = 43;
					
				}
				else
				{
					ClothEquipButton.GetComponent<tk2dSprite> ().spriteId = 42;
					
				}
				if (gender == 1){
					CurrentCloth.GetComponent<tk2dSprite> ().spriteId = 3;
				}
				if (gender == 2){
					CurrentCloth.GetComponent<tk2dSprite> ().spriteId = 7;
				}
				ClothText.GetComponent<TextMesh>().text = ("Dry Brush");
				break;
			// Outfit 4 uses preview sprite 0 for gender 1 and 8 for gender 2.
			case 4:
				if (ClothingSelectionManager.OutFitNumber == 4)
				{
					ClothEquipButton.GetComponent<tk2dSprite> ().spriteId = 43;
					
				}
				else
				{
					ClothEquipButton.GetComponent<tk2dSprite> ().spriteId = 42;
					
				}
				if (gender == 1){
					CurrentCloth.GetComponent<tk2dSprite> ().spriteId = 0;
				}
				if (gender == 2){
					CurrentCloth.GetComponent<tk2dSprite> ().spriteId = 8;
				}
				ClothText.GetComponent<TextMesh>().text = ("Dark Woodland");
				break;
			// Outfit 5 uses preview sprites 1 and 6 for genders 1 and 2.
			case 5:
				if (ClothingSelectionManager.OutFitNumber == 5)
				{
					ClothEquipButton.GetComponent<tk2dSprite> ().spriteId = 43;
					
				}
				else
				{
					ClothEquipButton.GetComponent<tk2dSprite> ().spriteId = 42;
					
				}
				if (gender == 1){
					CurrentCloth.GetComponent<tk2dSprite> ().spriteId = 1;
				}
				if (gender == 2){
					CurrentCloth.GetComponent<tk2dSprite> ().spriteId = 6;
				}
				ClothText.GetComponent<TextMesh>().text = ("NorthWestern");
				break;
			}
			
		}
		
		// ButtonActive is given 7 accessories. Menu positions 1..7 read Storage entries 3, 1, 0,
		// 4, 2, 5, 6, the same table BuyItem uses, so the two must change together.
		if (isAccessoriesClicked)
		{
			ButtonActive(7, currentAccessory, AccessoriesButtons, 3);
			switch (currentAccessory)
			{
			case 1:
				// Position 1 is sold for gold only (the cash button is hidden) and shows no owned
				// counter.
				CurrentAccessory.GetComponent<tk2dSprite>().spriteId = 3;
				AccessoryCashButton.SetActive(false);
				AccessoryText.GetComponent<TextMesh>().text = "Hunter Energy Drink";
				AccessoryDescText.GetComponent<tk2dTextMesh>().text = Storage.AcessoriesDesc [3];
				AccessoryGoldText.GetComponent<tk2dTextMesh>().text = Storage.Acessories_Gold[3];
				AccesoryCounterText.SetActive (false);
				AccesoryCounterBase.SetActive (false);
				break;
			case 2:
				// Position 2 shows its owned count from infraredBatteryCount, which BuyItem raises
				// before saving. The label therefore changes on the next step after a purchase.
				CurrentAccessory.GetComponent<tk2dSprite>().spriteId = 5;
				AccessoryCashButton.SetActive(false);
				AccessoryText.GetComponent<TextMesh>().text = "Infra-red Battery";
				AccessoryDescText.GetComponent<tk2dTextMesh>().text = Storage.AcessoriesDesc [1];
				AccessoryGoldText.GetComponent<tk2dTextMesh>().text = Storage.Acessories_Gold[1];
				AccesoryCounterText.SetActive (true);
				AccesoryCounterBase.SetActive (true);
				AccesoryCounterText.GetComponent<tk2dTextMesh>().text = infraredBatteryCount.ToString();
				break;
			case 3:
				// Position 3 reads Storage entry 0 and counts from rangeFinderBatteryCount.
				CurrentAccessory.GetComponent<tk2dSprite>().spriteId = 2;
				AccessoryCashButton.SetActive(false);
				AccessoryText.GetComponent<TextMesh>().text = "Rangefinder Battery";
				AccessoryDescText.GetComponent<tk2dTextMesh>().text = Storage.AcessoriesDesc [0];
				AccessoryGoldText.GetComponent<tk2dTextMesh>().text = Storage.Acessories_Gold[0];
				AccesoryCounterText.SetActive (true);
				AccesoryCounterBase.SetActive (true);
				AccesoryCounterText.GetComponent<tk2dTextMesh>().text = rangeFinderBatteryCount.ToString();
				break;
			case 4:
				// Position 4 is sold for gold only and has no counter, like position 1. Its count
				// is kept only in storage.
				CurrentAccessory.GetComponent<tk2dSprite>().spriteId =4; 
				AccessoryCashButton.SetActive(false);
				AccessoryText.GetComponent<TextMesh>().text = "Hunter Munch";
				AccessoryDescText.GetComponent<tk2dTextMesh>().text = Storage.AcessoriesDesc[4];
				AccessoryGoldText.GetComponent<tk2dTextMesh>().text = Storage.Acessories_Gold[4];
				AccesoryCounterText.SetActive (false);
				AccesoryCounterBase.SetActive (false);
				break;
			case 5:
				// Position 5 reads Storage entry 2 and counts from thermalBatteryCount.
				CurrentAccessory.GetComponent<tk2dSprite>().spriteId = 1;
				AccessoryCashButton.SetActive(false);
				AccessoryText.GetComponent<TextMesh>().text = "Thermal Battery";
				AccessoryDescText.GetComponent<tk2dTextMesh>().text = Storage.AcessoriesDesc [2];
				AccessoryGoldText.GetComponent<tk2dTextMesh>().text = Storage.Acessories_Gold[2];
				AccesoryCounterText.SetActive (true);
				AccesoryCounterBase.SetActive (true);
				AccesoryCounterText.GetComponent<tk2dTextMesh>().text = thermalBatteryCount.ToString();
				break;
			case 6:
				// Positions 6 and 7 are also sold for cash. Their counts come from ThrowFood's
				// static totals, which BuyItem increments, so the label here and the amount the
				// hunt uses are the same value.
				CurrentAccessory.GetComponent<tk2dSprite>().spriteId =7; 
				AccessoryText.GetComponent<TextMesh>().text = "SaltLick";
				AccessoryCashButton.SetActive(true);
				AccessoryDescText.GetComponent<tk2dTextMesh>().text = Storage.AcessoriesDesc[5];
				AccessoryCashText.GetComponent<tk2dTextMesh>().text = Storage.Acessories_Cash[5];
				AccessoryGoldText.GetComponent<tk2dTextMesh>().text = Storage.Acessories_Gold[5];
				AccesoryCounterText.SetActive (true);
				AccesoryCounterBase.SetActive (true);
				AccesoryCounterText.GetComponent<tk2dTextMesh>().text = ThrowFood.saltlickNumber.ToString();
				break;
			case 7:
				// Position 7 reads Storage entry 6 for its description and both prices.
				CurrentAccessory.GetComponent<tk2dSprite>().spriteId =6; 
				AccessoryText.GetComponent<TextMesh>().text = "Corn";
				AccessoryCashButton.SetActive(true);
				AccessoryDescText.GetComponent<tk2dTextMesh>().text = Storage.AcessoriesDesc[6];
				AccessoryCashText.GetComponent<tk2dTextMesh>().text = Storage.Acessories_Cash[6];
				AccessoryGoldText.GetComponent<tk2dTextMesh>().text = Storage.Acessories_Gold[6];
				AccesoryCounterText.SetActive (true);
				AccesoryCounterBase.SetActive (true);
				AccesoryCounterText.GetComponent<tk2dTextMesh>().text = ThrowFood.cornNumber.ToString();
				break;
			}
		}
		
		if (isOpticsClicked)
		{
			// ButtonActive is given the 4 optics. Ownership comes from the OpticsNCount fields,
			// where 1 means owned.
			ButtonActive(4, currentOptics, OpticsButtons, 3);
			switch (currentOptics)
			{
			case 1:
				// Owned shows equip only. Not owned with a "na" cash price shows gold only.
				// Otherwise both price buttons show.
				if(Optics1Count == 1) {
					OpticsEquipButton.SetActive(true);
					OpticsCashButton.SetActive(false);
					OpticsGoldButton.SetActive(false);
				}
				else if (Storage.OpticsPrice_Cash[0] == "na"){
					OpticsEquipButton.SetActive(false);
					OpticsCashButton.SetActive(false);
					OpticsGoldButton.SetActive(true);
				}
 				else{
					OpticsEquipButton.SetActive(false);
					OpticsCashButton.SetActive(true);
					OpticsGoldButton.SetActive(true);
				}
				
				// Sprite 43 marks the optic EquipItem last saved into OpticsEquiped.
				if (OpticsEquiped == 1)
				{
					OpticsEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (OpticsEquiped != 1)
				{
					OpticsEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				
				
				// The preview sprite ids are not in item order: optics 1 to 4 use 0, 3, 2, 1.
				CurrentOptics.GetComponent<tk2dSprite>().spriteId = 0;
				
				OpticsText.GetComponent<TextMesh>().text = "BT Sport Ranger +/- 5 yards";
				OpticsDescText.GetComponent<tk2dTextMesh>().text = Storage.OpticsDesc[0];
				OpticsCashText.GetComponent<tk2dTextMesh>().text = Storage.OpticsPrice_Cash[0].ToString();
				OpticsGoldText.GetComponent<tk2dTextMesh>().text = Storage.OpticsPrice_Gold[0].ToString();

				break;
				
			// Optics 2 reads Storage index 1. BuyItem sets Optics2Count to 1 on purchase, so equip
			// shows on the next step.
			case 2:
				
				if(Optics2Count == 1) {
					OpticsEquipButton.SetActive(true);
					OpticsCashButton.SetActive(false);
					OpticsGoldButton.SetActive(false);
				}
				else if (Storage.OpticsPrice_Cash[1] == "na"){
					OpticsEquipButton.SetActive(false);
					OpticsCashButton.SetActive(false);
					OpticsGoldButton.SetActive(true);
				}
				else{
					OpticsEquipButton.SetActive(false);
					OpticsCashButton.SetActive(true);
					OpticsGoldButton.SetActive(true);
				}
				
				if (OpticsEquiped == 2)
				{
					OpticsEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (OpticsEquiped != 2)
				{
					OpticsEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				CurrentOptics.GetComponent<tk2dSprite>().spriteId = 3;
				
				OpticsText.GetComponent<TextMesh>().text = "DX-98 Rangefinder +/- 3 yards";
				OpticsDescText.GetComponent<tk2dTextMesh>().text = Storage.OpticsDesc[1];
				OpticsCashText.GetComponent<tk2dTextMesh>().text = Storage.OpticsPrice_Cash[1].ToString();
				OpticsGoldText.GetComponent<tk2dTextMesh>().text = Storage.OpticsPrice_Gold[1].ToString();

				break;
				
			// Optics 3 uses preview sprite 2 and Storage index 2.
			case 3:
				
				if(Optics3Count == 1) {
					OpticsEquipButton.SetActive(true);
					OpticsCashButton.SetActive(false);
					OpticsGoldButton.SetActive(false);
				}
				else if (Storage.OpticsPrice_Cash[2] == "na"){
					OpticsEquipButton.SetActive(false);
					OpticsCashButton.SetActive(false);
					OpticsGoldButton.SetActive(true);
				}
				else{
					OpticsEquipButton.SetActive(false);
					OpticsCashButton.SetActive(true);
					OpticsGoldButton.SetActive(true);
				}
				
				if (OpticsEquiped == 3)
				{
					OpticsEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (OpticsEquiped != 3)
				{
					OpticsEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				CurrentOptics.GetComponent<tk2dSprite>().spriteId = 2;
				
				OpticsText.GetComponent<TextMesh>().text = "Pro 1500 Rangefinder +/- 2 yards";
				OpticsDescText.GetComponent<tk2dTextMesh>().text = Storage.OpticsDesc[2];
				OpticsCashText.GetComponent<tk2dTextMesh>().text = Storage.OpticsPrice_Cash[2].ToString();
				OpticsGoldText.GetComponent<tk2dTextMesh>().text = Storage.OpticsPrice_Gold[2].ToString();

				break;
				
			// Optics 4 uses preview sprite 1 and Storage index 3.
			case 4:
				
				if(Optics4Count == 1) {
					OpticsEquipButton.SetActive(true);
					OpticsCashButton.SetActive(false);
					OpticsGoldButton.SetActive(false);
				}
				else if (Storage.OpticsPrice_Cash[3] == "na"){
					OpticsEquipButton.SetActive(false);
					OpticsCashButton.SetActive(false);
					OpticsGoldButton.SetActive(true);
				}
				else{
					OpticsEquipButton.SetActive(false);
					OpticsCashButton.SetActive(true);
					OpticsGoldButton.SetActive(true);
				}
				
				if (OpticsEquiped == 4)
				{
					OpticsEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (OpticsEquiped != 4)
				{
					OpticsEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				CurrentOptics.GetComponent<tk2dSprite>().spriteId = 1;
				
				OpticsText.GetComponent<TextMesh>().text = "M51 Milspec LRF +/- 0 yards";
				OpticsDescText.GetComponent<tk2dTextMesh>().text = Storage.OpticsDesc[3];
				OpticsCashText.GetComponent<tk2dTextMesh>().text = Storage.OpticsPrice_Cash[3].ToString();
				OpticsGoldText.GetComponent<tk2dTextMesh>().text = Storage.OpticsPrice_Gold[3].ToString();
				break;
			}
		}

		// Arrow counts are reloaded from storage on every step while the arrow flag is set, so the
		// fields always match the saved values at the start of the step.
		if (isArrowSelection)
		{
			// HasKey tests the raw saved key, so the default of 5 applies only until arrow 1 is
			// first saved. After that, a saved 0 stays 0.
			if (PlayerPrefs.HasKey("BowHunter_Arrow1Number"))
			{
				Arrow1Count = BowHunterMemory.GetArrow1Counter();
			}
			else
			{
				Arrow1Count = 5;
			}
			// Arrows 2..18 take the stored counter directly, with no default.
			Arrow2Count     =BowHunterMemory.GetArrow2Counter() == 0 ? 0:BowHunterMemory.GetArrow2Counter();
			Arrow3Count     =BowHunterMemory.GetArrow3Counter() == 0 ? 0:BowHunterMemory.GetArrow3Counter();
			Arrow4Count     =BowHunterMemory.GetArrow4Counter() == 0 ? 0:BowHunterMemory.GetArrow4Counter();
			Arrow5Count     =BowHunterMemory.GetArrow5Counter() == 0 ? 0:BowHunterMemory.GetArrow5Counter();
			Arrow6Count     =BowHunterMemory.GetArrow6Counter() == 0 ? 0:BowHunterMemory.GetArrow6Counter();
			Arrow7Count     =BowHunterMemory.GetArrow7Counter() == 0 ? 0:BowHunterMemory.GetArrow7Counter();
			Arrow8Count     =BowHunterMemory.GetArrow8Counter() == 0 ? 0:BowHunterMemory.GetArrow8Counter();
			Arrow9Count     =BowHunterMemory.GetArrow9Counter() == 0 ? 0:BowHunterMemory.GetArrow9Counter();
			Arrow10Count    =BowHunterMemory.GetArrow10Counter() == 0 ? 0:BowHunterMemory.GetArrow10Counter();
			Arrow11Count    =BowHunterMemory.GetArrow11Counter() == 0 ? 0:BowHunterMemory.GetArrow11Counter();
			Arrow12Count    =BowHunterMemory.GetArrow12Counter() == 0 ? 0:BowHunterMemory.GetArrow12Counter();
			Arrow13Count    =BowHunterMemory.GetArrow13Counter() == 0 ? 0:BowHunterMemory.GetArrow13Counter();
			Arrow14Count    =BowHunterMemory.GetArrow14Counter() == 0 ? 0:BowHunterMemory.GetArrow14Counter();
			Arrow15Count    =BowHunterMemory.GetArrow15Counter() == 0 ? 0:BowHunterMemory.GetArrow15Counter();
			Arrow16Count    =BowHunterMemory.GetArrow16Counter() == 0 ? 0:BowHunterMemory.GetArrow16Counter();
			Arrow17Count    =BowHunterMemory.GetArrow17Counter() == 0 ? 0:BowHunterMemory.GetArrow17Counter();
			Arrow18Count    =BowHunterMemory.GetArrow18Counter() == 0 ? 0:BowHunterMemory.GetArrow18Counter();

			// currentArrow is refreshed only while the arrow page is open.
			currentArrow	= WeaponSelectionButtonStatus.currentArrow;
			// ButtonActive is given the 18 arrows and the selection just copied.
			ButtonActive(18, currentArrow, ArrowSelectionArrows, 3);			
			switch (currentArrow)
			{
			// Each arrow case shows the count, hides the cash button for a "na" price, shows equip
			// while at least one arrow is held, and then handles any pending cash or gold
			// purchase. The count label is set before the purchase, so a new arrow shows on the
			// next step.
			case 1:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow1Count.ToString();
				if (Storage.ArrowPrice_Cash[0] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}

				
				if (Arrow1Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				// ArrowPurchased_cash is a one-shot request and is cleared before the balance
				// test, so one press buys at most one arrow even when funds are short.
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					// A balance equal to the price is enough: 120 cash against "120" leaves 0.
					// int.Parse throws FormatException on text that isn't a whole number, so this
					// request must never be raised while the price is "na".
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[0])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[0]);
						
						// Saves the new balance, raises the count by one and saves it, and then
						// equips the arrow just bought by copying the list selection into
						// arrowEquipped.
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow1Count ++;
						BowHunterMemory.SetArrow1Counter (Arrow1Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);


						// Only when online and with a non-zero saved player id, the request
						// address is filled with the player id, the item type, the cash cost and a
						// gold cost of 0. postIngameItemDetails is then raised for InGameItemPost.
						// Offline purchases are not reported.
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[0]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}

					} else {
						// When the balance is short, nothing is debited and the cash prompt flag
						// is raised.
						showMoneyPrompt = true;
					}
				}
				// A gold purchase mirrors the cash one, using totalGold, SetGold and the gold
				// price in the premium field of the request.
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[0])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[0]);
						Arrow1Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow1Counter (Arrow1Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[0]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}

					} else {
						showGoldPrompt = true;
					}
				}
				// Sprite 43 marks the equipped arrow, and a purchase above makes this arrow the
				// equipped one in the same step.
				if (arrowEquipped == 1) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				// ViewSelectedWeaponDetails receives the title, name, preview, a sprite id, the
				// description and both price pairs. The sprite id is not the arrow number; arrow 1
				// uses 0. The gold pair is passed twice, in the slot where the sight page passes
				// its level requirement.
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[0], SelectedArrow, 0, ArrowDescRow1, 
				                          Storage.ArrowDesc[0], ArrowPrice_cash, Storage.ArrowPrice_Cash[0], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[0], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[0]);
				break;
			// Arrow 2 uses Storage index 1 and preview sprite 1. With 200 cash and a price of
			// "50", a cash buy leaves 150 and raises the count by one.
			case 2:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow2Count.ToString();

				if (Arrow2Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[1] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					// The cash price is parsed twice, once to test and once to debit, so both
					// reads see the same text.
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[1])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[1]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow2Count ++;
						BowHunterMemory.SetArrow2Counter (Arrow2Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[1]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}

					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[1])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[1]);
						Arrow2Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow2Counter (Arrow2Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[1]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}

					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 2) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[1], SelectedArrow, 1, ArrowDescRow1, 
				                          Storage.ArrowDesc[1], ArrowPrice_cash, Storage.ArrowPrice_Cash[1], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[1], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[1]);
				break;
			// Arrow 3 uses Storage index 2 and preview sprite 11.
			case 3:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow3Count.ToString();
				
				if (Arrow3Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[2] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[2])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[2]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow3Count ++;
						BowHunterMemory.SetArrow3Counter (Arrow3Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[2]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}

					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					// With 30 gold and a price of "25", the gold buy leaves 5 and raises
					// Arrow3Count by one.
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[2])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[2]);
						Arrow3Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow3Counter (Arrow3Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[2]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}

					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 3) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[2], SelectedArrow, 11, ArrowDescRow1, 
				                          Storage.ArrowDesc[2], ArrowPrice_cash, Storage.ArrowPrice_Cash[2], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[2], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[2]);
				break;
			// Arrow 4 uses Storage index 3 and preview sprite 7.
			case 4:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow4Count.ToString();
	
				if (Arrow4Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[3] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[3])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[3]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow4Count ++;
						BowHunterMemory.SetArrow4Counter (Arrow4Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[3]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}

					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[3])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[3]);
						Arrow4Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow4Counter (Arrow4Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[3]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}

					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 4) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[3], SelectedArrow, 7, ArrowDescRow1, 
				                          Storage.ArrowDesc[3], ArrowPrice_cash, Storage.ArrowPrice_Cash[3], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[3], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[3]);
				break;
			// Arrow 5 uses Storage index 4 and preview sprite 9.
			case 5:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow5Count.ToString();
				
				if (Arrow5Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[4] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[4])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[4]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow5Count ++;
						BowHunterMemory.SetArrow5Counter (Arrow5Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						// This runs only after a successful debit, so a refused purchase is never
						// reported.
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[4]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[4])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[4]);
						Arrow5Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow5Counter (Arrow5Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[4]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 5) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[4], SelectedArrow, 9, ArrowDescRow1, 
				                          Storage.ArrowDesc[4], ArrowPrice_cash, Storage.ArrowPrice_Cash[4], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[4], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[4]);	
				break;
			// Arrow 6 uses Storage index 5 and preview sprite 4.
			case 6:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow6Count.ToString();
				
				if (Arrow6Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[5] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[5])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[5]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow6Count ++;
						BowHunterMemory.SetArrow6Counter (Arrow6Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[5]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[5])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[5]);
						Arrow6Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow6Counter (Arrow6Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[5]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 6) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[5], SelectedArrow, 4, ArrowDescRow1, 
				                          Storage.ArrowDesc[5], ArrowPrice_cash, Storage.ArrowPrice_Cash[5], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[5], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[5]);	
				break;
			// Arrow 7 uses Storage index 6 and preview sprite 8.
			case 7:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow7Count.ToString();
				
				if (Arrow7Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[6] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[6])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[6]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow7Count ++;
						BowHunterMemory.SetArrow7Counter (Arrow7Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[6]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[6])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[6]);
						Arrow7Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow7Counter (Arrow7Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[6]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 7) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[6], SelectedArrow, 8, ArrowDescRow1, 
				                          Storage.ArrowDesc[6], ArrowPrice_cash, Storage.ArrowPrice_Cash[6], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[6], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[6]);	
				break;
			// Arrow 8 uses Storage index 7 and preview sprite 17.
			case 8:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow8Count.ToString();
				
				if (Arrow8Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[7] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[7])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[7]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow8Count ++;
						BowHunterMemory.SetArrow8Counter (Arrow8Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[7]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[7])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[7]);
						Arrow8Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow8Counter (Arrow8Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[7]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 8) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[7], SelectedArrow, 17, ArrowDescRow1, 
				                          Storage.ArrowDesc[7], ArrowPrice_cash, Storage.ArrowPrice_Cash[7], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[7], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[7]);	
				break;
			// Arrow 9 uses Storage index 8 and preview sprite 3.
			case 9:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow9Count.ToString();
				
				if (Arrow9Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[8] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[8])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[8]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow9Count ++;
						BowHunterMemory.SetArrow9Counter (Arrow9Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[8]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[8])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[8]);
						Arrow9Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow9Counter (Arrow9Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[8]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 9) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[8], SelectedArrow, 3, ArrowDescRow1, 
				                          Storage.ArrowDesc[8], ArrowPrice_cash, Storage.ArrowPrice_Cash[8], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[8], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[8]);	
				break;
			// Arrow 10 uses Storage index 9 and preview sprite 15.
			case 10:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow10Count.ToString();
				
				if (Arrow10Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[9] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[9])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[9]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow10Count ++;
						BowHunterMemory.SetArrow10Counter (Arrow10Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[9]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[9])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[9]);
						Arrow10Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow10Counter (Arrow10Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[9]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 10) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[9], SelectedArrow, 15, ArrowDescRow1, 
				                          Storage.ArrowDesc[9], ArrowPrice_cash, Storage.ArrowPrice_Cash[9], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[9], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[9]);	
				break;
			// Arrow 11 uses Storage index 10 and preview sprite 2.
			case 11:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow11Count.ToString();
				
				if (Arrow11Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[10] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[10])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[10]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow11Count ++;
						BowHunterMemory.SetArrow11Counter (Arrow11Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[10]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[10])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[10]);
						Arrow11Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow11Counter (Arrow11Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[10]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 11) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[10], SelectedArrow, 2, ArrowDescRow1, 
				                          Storage.ArrowDesc[10], ArrowPrice_cash, Storage.ArrowPrice_Cash[10], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[10], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[10]);	
				break;
			// Arrow 12 uses Storage index 11 and preview sprite 5.
			case 12:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow12Count.ToString();
				
				if (Arrow12Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[11] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[11])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[11]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow12Count ++;
						BowHunterMemory.SetArrow12Counter (Arrow12Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[11]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[11])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[11]);
						Arrow12Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow12Counter (Arrow12Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[11]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 12) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[11], SelectedArrow, 5, ArrowDescRow1, 
				                          Storage.ArrowDesc[11], ArrowPrice_cash, Storage.ArrowPrice_Cash[11], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[11], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[11]);	
				break;
			// Arrow 13 uses Storage index 12 and preview sprite 10.
			case 13:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow13Count.ToString();
				
				if (Arrow13Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[12] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[12])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[12]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow13Count ++;
						BowHunterMemory.SetArrow13Counter (Arrow13Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[12]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[12])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[12]);
						Arrow13Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow13Counter (Arrow13Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[12]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 13) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[12], SelectedArrow, 10, ArrowDescRow1, 
				                          Storage.ArrowDesc[12], ArrowPrice_cash, Storage.ArrowPrice_Cash[12], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[12], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[12]);	
				break;
			// Arrow 14 uses Storage index 13 and preview sprite 6.
			case 14:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow14Count.ToString();
				
				if (Arrow14Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[13] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[13])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[13]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow14Count ++;
						BowHunterMemory.SetArrow14Counter (Arrow14Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[13]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[13])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[13]);
						Arrow14Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow14Counter (Arrow14Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[13]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 14) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[13], SelectedArrow, 6, ArrowDescRow1, 
				                          Storage.ArrowDesc[13], ArrowPrice_cash, Storage.ArrowPrice_Cash[13], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[13], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[13]);	
				break;
			// Arrow 15 uses Storage index 14 and preview sprite 14.
			case 15:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow15Count.ToString();
				
				if (Arrow15Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[14] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[14])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[14]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow15Count ++;
						BowHunterMemory.SetArrow15Counter (Arrow15Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[14]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[14])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[14]);
						Arrow15Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow15Counter (Arrow15Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[14]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 15) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[14], SelectedArrow, 14, ArrowDescRow1, 
				                          Storage.ArrowDesc[14], ArrowPrice_cash, Storage.ArrowPrice_Cash[14], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[14], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[14]);	
				break;
			// Arrow 16 uses Storage index 15 and preview sprite 13.
			case 16:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow16Count.ToString();
				
				if (Arrow16Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[15] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[15])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[15]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow16Count ++;
						BowHunterMemory.SetArrow16Counter (Arrow16Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[15]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[15])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[15]);
						Arrow16Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow16Counter (Arrow16Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[15]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 16) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[15], SelectedArrow, 13, ArrowDescRow1, 
				                          Storage.ArrowDesc[15], ArrowPrice_cash, Storage.ArrowPrice_Cash[15], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[15], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[15]);	
				break;
			// Arrow 17 uses Storage index 16 and preview sprite 16.
			case 17:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow17Count.ToString();
				
				if (Arrow17Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[16] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[16])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[16]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow17Count ++;
						BowHunterMemory.SetArrow17Counter (Arrow17Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[16]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[16])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[16]);
						Arrow17Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow17Counter (Arrow17Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[16]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 17) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[16], SelectedArrow, 16, ArrowDescRow1, 
				                          Storage.ArrowDesc[16], ArrowPrice_cash, Storage.ArrowPrice_Cash[16], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[16], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[16]);	
				break;
			// Arrow 18 is the last case; it uses Storage index 17 and preview sprite 12.
			case 18:
				ArrowCounterText.GetComponent<tk2dTextMesh>().text = Arrow18Count.ToString();
				
				if (Arrow18Count > 0)
				{
					ArrowEquipButton.SetActive(true);
				}
				else
				{
					ArrowEquipButton.SetActive(false);
				}

				if (Storage.ArrowPrice_Cash[17] == "na")
				{
					ArrowCashButton.SetActive(false);
				}
				else
				{
					ArrowCashButton.SetActive(true);
				}
				
				if (ArrowPurchased_cash)
				{
					ArrowPurchased_cash = false;
					if (Storage.totalMoney >= int.Parse (Storage.ArrowPrice_Cash[17])){
						Storage.totalMoney -= int.Parse (Storage.ArrowPrice_Cash[17]);
						
						BowHunterMemory.SetOBuck(Storage.totalMoney);
						Arrow18Count ++;
						BowHunterMemory.SetArrow18Counter (Arrow18Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\"0\",\"normal_cost\":\""+Storage.ArrowPrice_Cash[17]+"\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showMoneyPrompt = true;
					}
				}
				if (ArrowPurchased_gold)
				{
					ArrowPurchased_gold = false;
					if (Storage.totalGold >= int.Parse (Storage.ArrowPrice_Gold[17])){
						Storage.totalGold -= int.Parse (Storage.ArrowPrice_Gold[17]);
						Arrow18Count ++;
						
						BowHunterMemory.SetGold (Storage.totalGold);
						BowHunterMemory.SetArrow18Counter (Arrow18Count);
						arrowEquipped = WeaponSelectionButtonStatus.currentArrow;
						BowHunterMemory.SetArrowEquipped (arrowEquipped);
						
						if(CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID () != 0){
							InGameItemPost.ingameItemDetailsUrl = "http://game-api.example/admin/api-buy-consumables/create?json={\"data\":[{\"id\":\""+BowHunterMemory.GetPlayerID()+"\",\"type\":\"arrow\",\"premium_cost\":\""+Storage.ArrowPrice_Gold[17]+"\",\"normal_cost\":\"0\",\"consumable_id\":\"\",\"apikey\":\"YOUR_API_KEY\"}]}";
							InGameItemPost.postIngameItemDetails = true;
						}
					} else {
						showGoldPrompt = true;
					}
				}
				if (arrowEquipped == 18) {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 43;
				} else {
					ArrowEquiprButton.GetComponent<tk2dSprite>().spriteId = 42;
				}
				
				ViewSelectedWeaponDetails(ArrowSelectionTitle, Storage.ArrowName[17], SelectedArrow, 12, ArrowDescRow1, 
				                          Storage.ArrowDesc[17], ArrowPrice_cash, Storage.ArrowPrice_Cash[17], 
				                          ArrowPrice_gold, Storage.ArrowPrice_Gold[17], ArrowPrice_gold,
				                          Storage.ArrowPrice_Gold[17]);	
				break;
			}

		}
		
		if (isQuiverSelection)
		{
			// currentQuiver is copied from the list selection on every step. BuyItem and EquipItem
			// read the same selection directly, so the page and its buttons agree on the item.
			currentQuiver = WeaponSelectionButtonStatus.currentQuiver;
			// ButtonActive is given the 7 quivers.
			ButtonActive(7, currentQuiver, QuiverSelectionQuivers, 3);
			switch (currentQuiver)
			{
			case 1:
				
				// A quiver is owned when its count field is 1, which BuyItem sets on purchase.
				// Quivers follow the same three button states as the other lists.
				if(Quiver1count == 1) {
					QuiverEquipButton.SetActive(true);
					QuiverCashButton.SetActive(false);
					QuiverGoldButton.SetActive(false);
				}
				else if (Storage.QuiverPrice_Cash[0] == "na"){
					QuiverEquipButton.SetActive(false);
					QuiverCashButton.SetActive(false);
					QuiverGoldButton.SetActive(true);
				}
				else{
					QuiverEquipButton.SetActive(false);
					QuiverCashButton.SetActive(true);
					QuiverGoldButton.SetActive(true);
				}
				
				// Sprite 43 marks the quiver held in quiverEquiped.
				if (quiverEquiped == 1)
				{
					QuiverEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (quiverEquiped != 1)
				{
					QuiverEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				// Quiver 1 uses preview sprite 3 and Storage index 0 for its name, description and
				// prices.
				ViewSelectedWeaponDetails(QuiverSelectionTitle, Storage.QuiverName[0], SelectedQuiver, 3, QuiverDescRow1, 
				                          Storage.QuiverDesc[0], QuiverPrice_cash, Storage.QuiverPrice_Cash[0], 
				                          QuiverPrice_gold, Storage.QuiverPrice_Gold[0], QuiverPrice_gold,
				                          Storage.QuiverPrice_Gold[0]);
				break;
				
			// Quiver 2 uses preview sprite 4 and Storage index 1.
			case 2:
				
				if(Quiver2count == 1) {
					QuiverEquipButton.SetActive(true);
					QuiverCashButton.SetActive(false);
					QuiverGoldButton.SetActive(false);
				}
				else if (Storage.QuiverPrice_Cash[1] == "na"){
					QuiverEquipButton.SetActive(false);
					QuiverCashButton.SetActive(false);
					QuiverGoldButton.SetActive(true);
				}
				else{
					QuiverEquipButton.SetActive(false);
					QuiverCashButton.SetActive(true);
					QuiverGoldButton.SetActive(true);
				}
				
				
				if (quiverEquiped == 2)
				{
					QuiverEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (quiverEquiped != 2)
				{
					QuiverEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				ViewSelectedWeaponDetails(QuiverSelectionTitle, Storage.QuiverName[1], SelectedQuiver, 4, QuiverDescRow1, 
				                          Storage.QuiverDesc[1], QuiverPrice_cash, Storage.QuiverPrice_Cash[1], 
				                          QuiverPrice_gold, Storage.QuiverPrice_Gold[1], QuiverPrice_gold,
				                          Storage.QuiverPrice_Gold[1]);
				break;
				
			// Quiver 3 uses preview sprite 1 and Storage index 2.
			case 3:
				if(Quiver3count == 1) {
					QuiverEquipButton.SetActive(true);
					QuiverCashButton.SetActive(false);
					QuiverGoldButton.SetActive(false);
				}
				else if (Storage.QuiverPrice_Cash[2] == "na"){
					QuiverEquipButton.SetActive(false);
					QuiverCashButton.SetActive(false);
					QuiverGoldButton.SetActive(true);
				}
				else{
					QuiverEquipButton.SetActive(false);
					QuiverCashButton.SetActive(true);
					QuiverGoldButton.SetActive(true);
				}
				
				
				
				if (quiverEquiped == 3)
				{
					QuiverEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (quiverEquiped != 3)
				{
					QuiverEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				ViewSelectedWeaponDetails(QuiverSelectionTitle, Storage.QuiverName[2], SelectedQuiver, 1, QuiverDescRow1, 
				                          Storage.QuiverDesc[2], QuiverPrice_cash, Storage.QuiverPrice_Cash[2], 
				                          QuiverPrice_gold, Storage.QuiverPrice_Gold[2], QuiverPrice_gold,
				                          Storage.QuiverPrice_Gold[2]);
				break;
				
			// Quiver 4 uses preview sprite 5 and Storage index 3.
			case 4:
				if(Quiver4count == 1) {
					QuiverEquipButton.SetActive(true);
					QuiverCashButton.SetActive(false);
					QuiverGoldButton.SetActive(false);
				}
				else if (Storage.QuiverPrice_Cash[3] == "na"){
					QuiverEquipButton.SetActive(false);
					QuiverCashButton.SetActive(false);
					QuiverGoldButton.SetActive(true);
				}
				else{
					QuiverEquipButton.SetActive(false);
					QuiverCashButton.SetActive(true);
					QuiverGoldButton.SetActive(true);
				}
				
				
				
				if (quiverEquiped == 4)
				{
					QuiverEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (quiverEquiped != 4)
				{
					QuiverEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				ViewSelectedWeaponDetails(QuiverSelectionTitle, Storage.QuiverName[3], SelectedQuiver, 5, QuiverDescRow1, 
				                          Storage.QuiverDesc[3], QuiverPrice_cash, Storage.QuiverPrice_Cash[3], 
				                          QuiverPrice_gold, Storage.QuiverPrice_Gold[3], QuiverPrice_gold,
				                          Storage.QuiverPrice_Gold[3]);
				break;
				
			// Quiver 5 uses preview sprite 6 and Storage index 4.
			case 5:
				if(Quiver5count == 1) {
					QuiverEquipButton.SetActive(true);
					QuiverCashButton.SetActive(false);
					QuiverGoldButton.SetActive(false);
				}
				else if (Storage.QuiverPrice_Cash[4] == "na"){
					QuiverEquipButton.SetActive(false);
					QuiverCashButton.SetActive(false);
					QuiverGoldButton.SetActive(true);
				}
				else{
					QuiverEquipButton.SetActive(false);
					QuiverCashButton.SetActive(true);
					QuiverGoldButton.SetActive(true);
				}
				
				
				if (quiverEquiped == 5)
				{
					QuiverEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (quiverEquiped != 5)
				{
					QuiverEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				ViewSelectedWeaponDetails(QuiverSelectionTitle, Storage.QuiverName[4], SelectedQuiver, 6, QuiverDescRow1, 
				                          Storage.QuiverDesc[4], QuiverPrice_cash, Storage.QuiverPrice_Cash[4], 
				                          QuiverPrice_gold, Storage.QuiverPrice_Gold[4], QuiverPrice_gold,
				                          Storage.QuiverPrice_Gold[4]);
				break;
				
			// Quiver 6 uses preview sprite 2 and Storage index 5.
			case 6:
				if(Quiver6count == 1) {
					QuiverEquipButton.SetActive(true);
					QuiverCashButton.SetActive(false);
					QuiverGoldButton.SetActive(false);
				}
				else if (Storage.QuiverPrice_Cash[5] == "na"){
					QuiverEquipButton.SetActive(false);
					QuiverCashButton.SetActive(false);
					QuiverGoldButton.SetActive(true);
				}
				else{
					QuiverEquipButton.SetActive(false);
					QuiverCashButton.SetActive(true);
					QuiverGoldButton.SetActive(true);
				}
				
				
				if (quiverEquiped == 6)
				{
					QuiverEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (quiverEquiped != 6)
				{
					QuiverEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				ViewSelectedWeaponDetails(QuiverSelectionTitle, Storage.QuiverName[5], SelectedQuiver, 2, QuiverDescRow1, 
				                          Storage.QuiverDesc[5], QuiverPrice_cash, Storage.QuiverPrice_Cash[5], 
				                          QuiverPrice_gold, Storage.QuiverPrice_Gold[5], QuiverPrice_gold,
				                          Storage.QuiverPrice_Gold[5]);
				break;
				
			// Quiver 7 uses preview sprite 7 and Storage index 6.
			case 7:
				if(Quiver7count == 1) {
					QuiverEquipButton.SetActive(true);
					QuiverCashButton.SetActive(false);
					QuiverGoldButton.SetActive(false);
				}
				else if (Storage.QuiverPrice_Cash[6] == "na"){
					QuiverEquipButton.SetActive(false);
					QuiverCashButton.SetActive(false);
					QuiverGoldButton.SetActive(true);
				}
				else{
					QuiverEquipButton.SetActive(false);
					QuiverCashButton.SetActive(true);
					QuiverGoldButton.SetActive(true);
				}
				
				
				if (quiverEquiped == 7)
				{
					QuiverEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (quiverEquiped != 7)
				{
					QuiverEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				ViewSelectedWeaponDetails(QuiverSelectionTitle, Storage.QuiverName[6], SelectedQuiver, 7, QuiverDescRow1, 
				                          Storage.QuiverDesc[6], QuiverPrice_cash, Storage.QuiverPrice_Cash[6], 
				                          QuiverPrice_gold, Storage.QuiverPrice_Gold[6], QuiverPrice_gold,
				                          Storage.QuiverPrice_Gold[6]);
				break;
			}
			
		}
		
		if (isRearSightSelection)
		{
			// The rear-sight selection is copied the same way, and ButtonActive is given the 14
			// sights.
			currentRearsight = WeaponSelectionButtonStatus.currentRearsight;

			ButtonActive(14, currentRearsight, RearSightSelectionRearsights, 3);
			switch (currentRearsight)
			{
			case 1:
				
				// Sight ownership comes from the SightNCount fields, where 1 means owned. The
				// button rules match the other lists.
				if(Sight1Count == 1) {
					SightEquipButton.SetActive(true);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(false);
				}
				else if (Storage.SightPrice_Cash[0] == "na"){
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(true);
				}
				else{
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(true);
					SightGoldButton.SetActive(true);
				}
				
				// Sprite 43 marks the sight held in sightEquiped.
				if (sightEquiped == 1)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (sightEquiped != 1)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				// Sights pass RearsightReqLevel with Storage.Sight_ReqLevel in the last pair,
				// where the other lists repeat the gold price. Sight 1 uses preview sprite 4.
				ViewSelectedWeaponDetails(RearsightSelectionTitle, Storage.SightName[0], SelectedRearsight, 4, RearsightDesc1, 
				                          Storage.SightDesc[0], RearsightPrice_cash, Storage.SightPrice_Cash[0], 
				                          RearsightPrice_gold, Storage.SightPrice_Gold[0], RearsightReqLevel,
				                          Storage.Sight_ReqLevel[0]);
				break;
				
			// Sight 2 uses preview sprite 9 and Storage index 1.
			case 2:
				if(Sight2Count == 1) {
					SightEquipButton.SetActive(true);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(false);
				}
				else if (Storage.SightPrice_Cash[1] == "na"){
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(true);
				}
				else{
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(true);
					SightGoldButton.SetActive(true);
				}
				
				if (sightEquiped == 2)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (sightEquiped != 2)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				ViewSelectedWeaponDetails(RearsightSelectionTitle, Storage.SightName[1], SelectedRearsight, 9, RearsightDesc1, 
				                          Storage.SightDesc[1], RearsightPrice_cash, Storage.SightPrice_Cash[1], 
				                          RearsightPrice_gold, Storage.SightPrice_Gold[1], RearsightReqLevel,
				                          Storage.Sight_ReqLevel[1]);
				break;
				
			// Sight 3 uses preview sprite 3 and Storage index 2.
			case 3:
				if(Sight3Count == 1) {
					SightEquipButton.SetActive(true);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(false);
				}
				else if (Storage.SightPrice_Cash[2] == "na"){
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(true);
				}
				else{
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(true);
					SightGoldButton.SetActive(true);
				}
				
				if (sightEquiped == 3)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (sightEquiped != 3)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				ViewSelectedWeaponDetails(RearsightSelectionTitle, Storage.SightName[2], SelectedRearsight, 3, RearsightDesc1, 
				                          Storage.SightDesc[2], RearsightPrice_cash, Storage.SightPrice_Cash[2], 
				                          RearsightPrice_gold, Storage.SightPrice_Gold[2], RearsightReqLevel,
				                          Storage.Sight_ReqLevel[2]);
				break;
				
			// Sight 4 uses preview sprite 13 and Storage index 3.
			case 4:
				if(Sight4Count == 1) {
					SightEquipButton.SetActive(true);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(false);
				}
				else if (Storage.SightPrice_Cash[3] == "na"){
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(true);
				}
				else{
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(true);
					SightGoldButton.SetActive(true);
				}
				
				if (sightEquiped == 4)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (sightEquiped != 4)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				ViewSelectedWeaponDetails(RearsightSelectionTitle, Storage.SightName[3], SelectedRearsight, 13, RearsightDesc1, 
				                          Storage.SightDesc[3], RearsightPrice_cash, Storage.SightPrice_Cash[3], 
				                          RearsightPrice_gold, Storage.SightPrice_Gold[3], RearsightReqLevel,
				                          Storage.Sight_ReqLevel[3]);
				break;
				
			// Sight 5 uses preview sprite 7 and Storage index 4.
			case 5:
				if(Sight5Count == 1) {
					SightEquipButton.SetActive(true);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(false);
				}
				else if (Storage.SightPrice_Cash[4] == "na"){
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(true);
				}
				else{
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(true);
					SightGoldButton.SetActive(true);
				}
				
				if (sightEquiped == 5)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (sightEquiped != 5)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				ViewSelectedWeaponDetails(RearsightSelectionTitle, Storage.SightName[4], SelectedRearsight, 7, RearsightDesc1, 
				                          Storage.SightDesc[4], RearsightPrice_cash, Storage.SightPrice_Cash[4], 
				                          RearsightPrice_gold, Storage.SightPrice_Gold[4], RearsightReqLevel,
				                          Storage.Sight_ReqLevel[4]);
				break;
				
			// Sight 6 uses preview sprite 0 and Storage index 5.
			case 6:
				if(Sight6Count == 1) {
					SightEquipButton.SetActive(true);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(false);
				}
				else if (Storage.SightPrice_Cash[5] == "na"){
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(true);
				}
				else{
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(true);
					SightGoldButton.SetActive(true);
				}
				
				if (sightEquiped == 6)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (sightEquiped != 6)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				ViewSelectedWeaponDetails(RearsightSelectionTitle, Storage.SightName[5], SelectedRearsight, 0, RearsightDesc1, 
				                          Storage.SightDesc[5], RearsightPrice_cash, Storage.SightPrice_Cash[5], 
				                          RearsightPrice_gold, Storage.SightPrice_Gold[5], RearsightReqLevel,
				                          Storage.Sight_ReqLevel[5]);
				break;
				
			// Sight 7 uses preview sprite 8 and Storage index 6.
			case 7:
				if(Sight7Count == 1) {
					SightEquipButton.SetActive(true);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(false);
				}
				else if (Storage.SightPrice_Cash[6] == "na"){
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(true);
				}
				else{
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(true);
					SightGoldButton.SetActive(true);
				}
				
				if (sightEquiped == 7)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (sightEquiped != 7)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				ViewSelectedWeaponDetails(RearsightSelectionTitle, Storage.SightName[6], SelectedRearsight, 8, RearsightDesc1, 
				                          Storage.SightDesc[6], RearsightPrice_cash, Storage.SightPrice_Cash[6], 
				                          RearsightPrice_gold, Storage.SightPrice_Gold[6], RearsightReqLevel,
				                          Storage.Sight_ReqLevel[6]);
				break;
				
			// Sight 8 uses preview sprite 2 and Storage index 7.
			case 8:
				if(Sight8Count == 1) {
					SightEquipButton.SetActive(true);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(false);
				}
				else if (Storage.SightPrice_Cash[7] == "na"){
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(true);
				}
				else{
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(true);
					SightGoldButton.SetActive(true);
				}
				
				if (sightEquiped == 8)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (sightEquiped != 8)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				ViewSelectedWeaponDetails(RearsightSelectionTitle, Storage.SightName[7], SelectedRearsight, 2, RearsightDesc1, 
				                          Storage.SightDesc[7], RearsightPrice_cash, Storage.SightPrice_Cash[7], 
				                          RearsightPrice_gold, Storage.SightPrice_Gold[7], RearsightReqLevel,
				                          Storage.Sight_ReqLevel[7]);
				break;
				
			// Sight 9 uses preview sprite 6 and Storage index 8.
			case 9:
				if(Sight9Count == 1) {
					SightEquipButton.SetActive(true);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(false);
				}
				else if (Storage.SightPrice_Cash[8] == "na"){
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(true);
				}
				else{
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(true);
					SightGoldButton.SetActive(true);
				}
				
				if (sightEquiped == 9)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (sightEquiped != 9)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				ViewSelectedWeaponDetails(RearsightSelectionTitle, Storage.SightName[8], SelectedRearsight, 6, RearsightDesc1, 
				                          Storage.SightDesc[8], RearsightPrice_cash, Storage.SightPrice_Cash[8], 
				                          RearsightPrice_gold, Storage.SightPrice_Gold[8], RearsightReqLevel,
				                          Storage.Sight_ReqLevel[8]);
				break;
				
			// Sight 10 uses preview sprite 12 and Storage index 9.
			case 10:
				if(Sight10Count == 1) {
					SightEquipButton.SetActive(true);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(false);
				}
				else if (Storage.SightPrice_Cash[9] == "na"){
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(true);
				}
				else{
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(true);
					SightGoldButton.SetActive(true);
				}
				
				if (sightEquiped == 10)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (sightEquiped != 10)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				ViewSelectedWeaponDetails(RearsightSelectionTitle, Storage.SightName[9], SelectedRearsight, 12, RearsightDesc1, 
				                          Storage.SightDesc[9], RearsightPrice_cash, Storage.SightPrice_Cash[9], 
				                          RearsightPrice_gold, Storage.SightPrice_Gold[9], RearsightReqLevel,
				                          Storage.Sight_ReqLevel[9]);
				break;
				
			// Sight 11 uses preview sprite 10 and Storage index 10.
			case 11:
				if(Sight11Count == 1) {
					SightEquipButton.SetActive(true);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(false);
				}
				else if (Storage.SightPrice_Cash[10] == "na"){
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(true);
				}
				else{
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(true);
					SightGoldButton.SetActive(true);
				}
				
				if (sightEquiped == 11)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (sightEquiped != 11)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				ViewSelectedWeaponDetails(RearsightSelectionTitle, Storage.SightName[10], SelectedRearsight, 10, RearsightDesc1, 
				                          Storage.SightDesc[10], RearsightPrice_cash, Storage.SightPrice_Cash[10], 
				                          RearsightPrice_gold, Storage.SightPrice_Gold[10], RearsightReqLevel,
				                          Storage.Sight_ReqLevel[10]);
				break;
				
			// Sight 12 uses preview sprite 1 and Storage index 11.
			case 12:
				if(Sight12Count == 1) {
					SightEquipButton.SetActive(true);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(false);
				}
				else if (Storage.SightPrice_Cash[11] == "na"){
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(true);
				}
				else{
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(true);
					SightGoldButton.SetActive(true);
				}
				
				if (sightEquiped == 12)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (sightEquiped != 12)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				ViewSelectedWeaponDetails(RearsightSelectionTitle, Storage.SightName[11], SelectedRearsight, 1, RearsightDesc1, 
				                          Storage.SightDesc[11], RearsightPrice_cash, Storage.SightPrice_Cash[11], 
				                          RearsightPrice_gold, Storage.SightPrice_Gold[11], RearsightReqLevel,
				                          Storage.Sight_ReqLevel[11]);
				break;
				
			// Sight 13 uses preview sprite 11 and Storage index 12.
			case 13:
				if(Sight13Count == 1) {
					SightEquipButton.SetActive(true);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(false);
				}
				else if (Storage.SightPrice_Cash[12] == "na"){
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(true);
				}
				else{
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(true);
					SightGoldButton.SetActive(true);
				}
				
				if (sightEquiped == 13)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (sightEquiped != 13)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				ViewSelectedWeaponDetails(RearsightSelectionTitle, Storage.SightName[12], SelectedRearsight, 11, RearsightDesc1, 
				                          Storage.SightDesc[12], RearsightPrice_cash, Storage.SightPrice_Cash[12], 
				                          RearsightPrice_gold, Storage.SightPrice_Gold[12], RearsightReqLevel,
				                          Storage.Sight_ReqLevel[12]);
				break;
				
			// Sight 14 is the last sight; it uses preview sprite 5 and Storage index 13.
			case 14:
				if(Sight14Count == 1) {
					SightEquipButton.SetActive(true);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(false);
				}
				else if (Storage.SightPrice_Cash[13] == "na"){
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(false);
					SightGoldButton.SetActive(true);
				}
				else{
					SightEquipButton.SetActive(false);
					SightCashButton.SetActive(true);
					SightGoldButton.SetActive(true);
				}
				
				if (sightEquiped == 14)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (sightEquiped != 14)
				{
					SightEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				ViewSelectedWeaponDetails(RearsightSelectionTitle, Storage.SightName[13], SelectedRearsight, 5, RearsightDesc1, 
				                          Storage.SightDesc[13], RearsightPrice_cash, Storage.SightPrice_Cash[13], 
				                          RearsightPrice_gold, Storage.SightPrice_Gold[13], RearsightReqLevel,
				                          Storage.Sight_ReqLevel[13]);
				break;
				
				
				
				
			}
			
		}

		if (isStabilizerSelection)
		{
			// The stabilizer selection is copied from the list, and ButtonActive is given the 6
			// stabilizers.
			currentStabilizer = WeaponSelectionButtonStatus.currentStabilizer;
			ButtonActive(6, currentStabilizer, StabilizerSelectionStabilizers, 3);
			switch (currentStabilizer)
			{
			case 1:
				
				// Stabilizer ownership comes from the StabilizerNCount fields, set to 1 by
				// BuyItem, with the same three button states.
				if(Stabilizer1Count == 1) {
					StabilizerEquipButton.SetActive(true);
					StabilizerCashButton.SetActive(false);
					StabilizerGoldButton.SetActive(false);
				}
				else if (Storage.StabilizerPrice_Cash[0] == "na"){
					StabilizerEquipButton.SetActive(false);
					StabilizerCashButton.SetActive(false);
					StabilizerGoldButton.SetActive(true);
				}
				else{
					StabilizerEquipButton.SetActive(false);
					StabilizerCashButton.SetActive(true);
					StabilizerGoldButton.SetActive(true);
				}
				
				// Sprite 43 marks the stabilizer held in stabilizerEquiped.
				if (stabilizerEquiped == 1)
				{
					StabilizerEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (stabilizerEquiped != 1)
				{
					StabilizerEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				// Stabilizer 1 uses preview sprite 3 and Storage index 0.
				ViewSelectedWeaponDetails(StabilizerSelectionTitle, Storage.StabilizerName[0], SelectedStabilizer, 3, StabilizerDesc1, 
				                          Storage.StabilizerDesc[0], StabilizerPrice_cash, Storage.StabilizerPrice_Cash[0], 
				                          StabilizerPrice_gold, Storage.StabilizerPrice_Gold[0], StabilizerPrice_gold,
				                          Storage.StabilizerPrice_Gold[0]);
				break;
				
			// Stabilizer 2 uses preview sprite 1 and Storage index 1.
			case 2:
				if(Stabilizer2Count == 1) {
					StabilizerEquipButton.SetActive(true);
					StabilizerCashButton.SetActive(false);
					StabilizerGoldButton.SetActive(false);
				}
				else if (Storage.StabilizerPrice_Cash[1] == "na"){
					StabilizerEquipButton.SetActive(false);
					StabilizerCashButton.SetActive(false);
					StabilizerGoldButton.SetActive(true);
				}
				else{
					StabilizerEquipButton.SetActive(false);
					StabilizerCashButton.SetActive(true);
					StabilizerGoldButton.SetActive(true);
				}
				
				if (stabilizerEquiped == 2)
				{
					StabilizerEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (stabilizerEquiped != 2)
				{
					StabilizerEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				ViewSelectedWeaponDetails(StabilizerSelectionTitle, Storage.StabilizerName[1], SelectedStabilizer, 1, StabilizerDesc1, 
				                          Storage.StabilizerDesc[1], StabilizerPrice_cash, Storage.StabilizerPrice_Cash[1], 
				                          StabilizerPrice_gold, Storage.StabilizerPrice_Gold[1], StabilizerPrice_gold,
				                          Storage.StabilizerPrice_Gold[1]);
				break;
				
			// Stabilizer 3 uses preview sprite 0 and Storage index 2.
			case 3:
				if(Stabilizer3Count == 1) {
					StabilizerEquipButton.SetActive(true);
					StabilizerCashButton.SetActive(false);
					StabilizerGoldButton.SetActive(false);
				}
				else if (Storage.StabilizerPrice_Cash[2] == "na"){
					StabilizerEquipButton.SetActive(false);
					StabilizerCashButton.SetActive(false);
					StabilizerGoldButton.SetActive(true);
				}
				else{
					StabilizerEquipButton.SetActive(false);
					StabilizerCashButton.SetActive(true);
					StabilizerGoldButton.SetActive(true);
				}
				
				if (stabilizerEquiped == 3)
				{
					StabilizerEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (stabilizerEquiped != 3)
				{
					StabilizerEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				ViewSelectedWeaponDetails(StabilizerSelectionTitle, Storage.StabilizerName[2], SelectedStabilizer, 0, StabilizerDesc1, 
				                          Storage.StabilizerDesc[2], StabilizerPrice_cash, Storage.StabilizerPrice_Cash[2], 
				                          StabilizerPrice_gold, Storage.StabilizerPrice_Gold[2], StabilizerPrice_gold,
				                          Storage.StabilizerPrice_Gold[2]);
				break;
				
			// Stabilizer 4 uses preview sprite 4 and Storage index 3.
			case 4:
				if(Stabilizer4Count == 1) {
					StabilizerEquipButton.SetActive(true);
					StabilizerCashButton.SetActive(false);
					StabilizerGoldButton.SetActive(false);
				}
				else if (Storage.StabilizerPrice_Cash[3] == "na"){
					StabilizerEquipButton.SetActive(false);
					StabilizerCashButton.SetActive(false);
					StabilizerGoldButton.SetActive(true);
				}
				else{
					StabilizerEquipButton.SetActive(false);
					StabilizerCashButton.SetActive(true);
					StabilizerGoldButton.SetActive(true);
				}
				
				if (stabilizerEquiped == 4)
				{
					StabilizerEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (stabilizerEquiped != 4)
				{
					StabilizerEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				ViewSelectedWeaponDetails(StabilizerSelectionTitle, Storage.StabilizerName[3], SelectedStabilizer, 4, StabilizerDesc1, 
				                          Storage.StabilizerDesc[3], StabilizerPrice_cash, Storage.StabilizerPrice_Cash[3], 
				                          StabilizerPrice_gold, Storage.StabilizerPrice_Gold[3], StabilizerPrice_gold,
				                          Storage.StabilizerPrice_Gold[3]);
				break;
				
			// Stabilizer 5 uses preview sprite 2 and Storage index 4.
			case 5:
				if(Stabilizer5Count == 1) {
					StabilizerEquipButton.SetActive(true);
					StabilizerCashButton.SetActive(false);
					StabilizerGoldButton.SetActive(false);
				}
				else if (Storage.StabilizerPrice_Cash[4] == "na"){
					StabilizerEquipButton.SetActive(false);
					StabilizerCashButton.SetActive(false);
					StabilizerGoldButton.SetActive(true);
				}
				else{
					StabilizerEquipButton.SetActive(false);
					StabilizerCashButton.SetActive(true);
					StabilizerGoldButton.SetActive(true);
				}
				
				if (stabilizerEquiped == 5)
				{
					StabilizerEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (stabilizerEquiped != 5)
				{
					StabilizerEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				ViewSelectedWeaponDetails(StabilizerSelectionTitle, Storage.StabilizerName[4], SelectedStabilizer, 2, StabilizerDesc1, 
				                          Storage.StabilizerDesc[4], StabilizerPrice_cash, Storage.StabilizerPrice_Cash[4], 
				                          StabilizerPrice_gold, Storage.StabilizerPrice_Gold[4], StabilizerPrice_gold,
				                          Storage.StabilizerPrice_Gold[4]);
				break;
				
			// Stabilizer 6 uses preview sprite 5 and Storage index 5.
			case 6:
				if(Stabilizer6Count == 1) {
					StabilizerEquipButton.SetActive(true);
					StabilizerCashButton.SetActive(false);
					StabilizerGoldButton.SetActive(false);
				}
				else if (Storage.StabilizerPrice_Cash[5] == "na"){
					StabilizerEquipButton.SetActive(false);
					StabilizerCashButton.SetActive(false);
					StabilizerGoldButton.SetActive(true);
				}
				else{
					StabilizerEquipButton.SetActive(false);
					StabilizerCashButton.SetActive(true);
					StabilizerGoldButton.SetActive(true);
				}
				
				if (stabilizerEquiped == 6)
				{
					StabilizerEquipButton.GetComponent<tk2dSprite>().spriteId =43;
					
				}
				
				else if (stabilizerEquiped != 6)
				{
					StabilizerEquipButton.GetComponent<tk2dSprite>().spriteId =42;
				}
				
				
				ViewSelectedWeaponDetails(StabilizerSelectionTitle, Storage.StabilizerName[5], SelectedStabilizer, 5, StabilizerDesc1, 
				                          Storage.StabilizerDesc[5], StabilizerPrice_cash, Storage.StabilizerPrice_Cash[5], 
				                          StabilizerPrice_gold, Storage.StabilizerPrice_Gold[5], StabilizerPrice_gold,
				                          Storage.StabilizerPrice_Gold[5]);
				break;
				
			}
			
		}
		
		// Each popup object follows its flag on every step, so raising or clearing the flag is all
		// it takes to show or hide it. The else-if tests are plain complements.
		if (isProShopPopup)
		{
			proShopPopup.SetActive(true);
		}
		else if (isProShopPopup == false)
		{
			proShopPopup.SetActive(false);
		}
		
		// The rate prompt follows isRatePrompt in the same way.
		if (isRatePrompt)
		{
			RatePrompt.SetActive(true);
		}
		else if (isRatePrompt == false)
		{
			RatePrompt.SetActive(false);
		}
		
		// The ad popup follows isAdPopup in the same way.
		if (isAdPopup)
		{
			adPopup.SetActive(true);
		}
		else if (isAdPopup == false)
		{
			adPopup.SetActive(false);
		}
	}

	/// <summary>
	/// The arrows' purchase rule for every other item: the balance must cover the price shown on
	/// the page (equal is enough), which is debited and saved; otherwise the money or gold prompt
	/// shows. A cash price of "na" hides the cash button, so it never reaches int.Parse here.
	/// </summary>
	static bool PayItem(bool gold, string cash_price, string gold_price)
	{
		// The cash path is tried only for a cash purchase. Because && short-circuits, a gold
		// purchase never parses the cash price. Example: 500 cash and a price of "350" leave 150,
		// which is saved with SetOBuck.
		if (!gold && Storage.totalMoney >= int.Parse (cash_price)) {
			Storage.totalMoney -= int.Parse (cash_price);
			BowHunterMemory.SetOBuck (Storage.totalMoney);
			return true;
		}
		// Gold path: with 80 gold and a price of "100" the test fails and control falls through to
		// the prompt.
		if (gold && Storage.totalGold >= int.Parse (gold_price)) {
			Storage.totalGold -= int.Parse (gold_price);
			BowHunterMemory.SetGold (Storage.totalGold);
			return true;
		}
		// On failure, the prompt for the currency tried is raised. A static method can reach these
		// flags only because they are static fields.
		if (gold) showGoldPrompt = true; else showMoneyPrompt = true;
		return false;
	}

	/// <summary>
	/// A page's cash or gold button buys the item on show and marks it owned: the stored number
	/// (the bow page re-reads it every tick) and the count the other pages loaded at Start.
	/// </summary>
	public static void BuyItem(string button)
	{
		// The currency comes from the button's name: names ending in GoldButton, and clothBuyGold,
		// pay gold, and every other name pays cash. For example, "SightGoldButton" buys the
		// current sight for gold and "clothBuyCash" buys the outfit for cash.
		bool gold = button.EndsWith ("GoldButton") || button == "clothBuyGold";
		int n;
		// The category is the name's prefix, tested in this order; a name matching no prefix buys
		// nothing. Item numbers start at 1, so prices are read at n - 1.
		if (button.StartsWith ("Bow")) {
			n = WeaponSelectionButtonStatus.currentBow;
			if (PayItem (gold, Storage.BowPrice_Cash[n - 1], Storage.BowPrice_Gold[n - 1])) BowHunterMemory.SetBowNumber (n, 1);
		} else if (button.StartsWith ("Quiver")) {
			n = WeaponSelectionButtonStatus.currentQuiver;
			// For a quiver, the stored number and the page's count field are both set, so equip
			// shows on the next step.
			if (PayItem (gold, Storage.QuiverPrice_Cash[n - 1], Storage.QuiverPrice_Gold[n - 1])) {
				BowHunterMemory.SetQuiverNumber (n, 1);
				switch (n) { case 1: Quiver1count = 1; break; case 2: Quiver2count = 1; break; case 3: Quiver3count = 1; break; case 4: Quiver4count = 1; break; case 5: Quiver5count = 1; break; case 6: Quiver6count = 1; break; case 7: Quiver7count = 1; break; }
			}
		} else if (button.StartsWith ("Sight")) {
			n = WeaponSelectionButtonStatus.currentRearsight;
			// The switch below starts at 2, so for sight 1 only the stored number is written.
			if (PayItem (gold, Storage.SightPrice_Cash[n - 1], Storage.SightPrice_Gold[n - 1])) {
				BowHunterMemory.SetSightNumber (n, 1);
				switch (n) { case 2: Sight2Count = 1; break; case 3: Sight3Count = 1; break; case 4: Sight4Count = 1; break; case 5: Sight5Count = 1; break; case 6: Sight6Count = 1; break; case 7: Sight7Count = 1; break; case 8: Sight8Count = 1; break;
					case 9: Sight9Count = 1; break; case 10: Sight10Count = 1; break; case 11: Sight11Count = 1; break; case 12: Sight12Count = 1; break; case 13: Sight13Count = 1; break; case 14: Sight14Count = 1; break; }
			}
		} else if (button.StartsWith ("Stabilizer")) {
			n = WeaponSelectionButtonStatus.currentStabilizer;
			// The stabilizer count field for the bought number is set to 1 next to the stored
			// number.
			if (PayItem (gold, Storage.StabilizerPrice_Cash[n - 1], Storage.StabilizerPrice_Gold[n - 1])) {
				BowHunterMemory.SetStabilizerNumber (n, 1);
				switch (n) { case 1: Stabilizer1Count = 1; break; case 2: Stabilizer2Count = 1; break; case 3: Stabilizer3Count = 1; break; case 4: Stabilizer4Count = 1; break; case 5: Stabilizer5Count = 1; break; case 6: Stabilizer6Count = 1; break; }
			}
		} else if (button.StartsWith ("Optics")) {
			// Optics use this class's currentOptics, not the WeaponSelectionButtonStatus selection
			// the other items read. The switch below starts at 2, so optic 1 only gets its stored
			// number.
			if (PayItem (gold, Storage.OpticsPrice_Cash[currentOptics - 1], Storage.OpticsPrice_Gold[currentOptics - 1])) {
				BowHunterMemory.SetOpticsNumber (currentOptics, 1);
				switch (currentOptics) { case 2: Optics2Count = 1; break; case 3: Optics3Count = 1; break; case 4: Optics4Count = 1; break; }
			}
		} else if (button.StartsWith ("Accessory")) {
			// The page shows menu position p with Storage entry 3, 1, 0, 4, 2, 5, 6 and sells one
			// more of the item (energy drink, battery, munch, salt lick, corn), counted under its key.
			n = new int[] {3, 1, 0, 4, 2, 5, 6}[currentAccessory - 1];
			// Example for position 6: Storage entry 5 gives the prices. On success, the static
			// ThrowFood.saltlickNumber is raised by one and saved in one expression.
			if (PayItem (gold, Storage.Acessories_Cash[n], Storage.Acessories_Gold[n])) {
				// Positions 1 and 4 add one to the stored count directly. The battery and food
				// positions raise the field the page displays and save that value.
				switch (currentAccessory) {
				case 1: BowHunterMemory.SetEnergyDrinkEquipped (BowHunterMemory.GetEnergyDrinkEquipped () + 1); break;
				case 2: BowHunterMemory.SetInfraredEquipped (++infraredBatteryCount); break;
				case 3: BowHunterMemory.SetRangefinderEquipped (++rangeFinderBatteryCount); break;
				case 4: BowHunterMemory.SetHunterMunchEquipped (BowHunterMemory.GetHunterMunchEquipped () + 1); break;
				case 5: BowHunterMemory.SetThermalEquipped (++thermalBatteryCount); break;
				case 6: BowHunterMemory.SetSaltLickEquipped (++ThrowFood.saltlickNumber); break;
				case 7: BowHunterMemory.SetCornEquipped (++ThrowFood.cornNumber); break;
				}
			}
		} else if (button.StartsWith ("cloth")) {
			// Woodland, the outfit on sale, at the 400 cash or 100 gold the page shows.
			if (currentCloth == 2 && PayItem (gold, "400", "100")) {
				// Setting camouflageEquipped to 2 hides outfit 2's buy buttons, since the clothing
				// page tests for a value below 2.
				camouflageEquipped = 2;
				BowHunterMemory.SetCamouflageEquipped (camouflageEquipped);
			}
		}
	}

	/// <summary>
	/// A page's equip button (shown for an owned item) equips the item on show: the equipped id
	/// the pages read, saved where the game keeps it.
	/// </summary>
	public static void EquipItem(string button)
	{
		// Exact button names choose the item kind, and any other name does nothing. Each case
		// copies the current selection into the field the page compares for sprite 43, then saves
		// it.
		switch (button) {
		// The bow case writes both SelectedBow and bowEquipped. The bow page tests SelectedBow, so
		// from the next step the upgrade button shows for this bow.
		case "BowEquipButton": SelectedBow = bowEquipped = WeaponSelectionButtonStatus.currentBow; BowHunterMemory.SetBowEquipped (SelectedBow); break;
		// Equipping an arrow only changes which type is equipped. Counts stay as they are, and the
		// timed refill later restocks this type.
		case "ArrowEquipButton": arrowEquipped = WeaponSelectionButtonStatus.currentArrow; BowHunterMemory.SetArrowEquipped (arrowEquipped); break;
		case "QuiverEquipButton": quiverEquiped = WeaponSelectionButtonStatus.currentQuiver; BowHunterMemory.SetQuiverEquipped (quiverEquiped); break;
		case "SightEquipButton": sightEquiped = WeaponSelectionButtonStatus.currentRearsight; BowHunterMemory.SetSightEquipped (sightEquiped); break;
		case "StabilizerEquipButton": stabilizerEquiped = WeaponSelectionButtonStatus.currentStabilizer; BowHunterMemory.SetStabilizerEquipped (stabilizerEquiped); break;
		// Optics are equipped from this class's currentOptics, matching what BuyItem charged for.
		case "OpticsEquipButton": OpticsEquiped = currentOptics; BowHunterMemory.SetOpticsEquipped (OpticsEquiped); break;
		// The outfit goes into ClothingSelectionManager.OutFitNumber, the field the clothing page
		// compares against for sprite 43.
		case "ClothEquipButton": ClothingSelectionManager.OutFitNumber = currentCloth; BowHunterMemory.SetOutfitEquipped (ClothingSelectionManager.OutFitNumber); break;
		}
	}
}
