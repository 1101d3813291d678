/*
 * Turns taps on tk2d buttons into changes of screen across the menus, shop and hunt. Update looks
 * for a touch that begins, or else a left click, whose ray hits this object's collider with no
 * other collider in front of it, and starts coHandleButtonPress with the finger id or -1.
 * WaitForButtonGlow waits out its delay and then picks an action by the tapped object's name. The
 * action raises static flags that the screen managers read, saves settings to PlayerPrefs, or sets
 * LoadingScene.levelName and then loads the loading scene. The other coroutines each make one
 * delayed change of flags or start a hunt.
 */
using UnityEngine;
using System.Collections;

public partial class tk2dButton : MonoBehaviour {

	// Button down delegate
	public delegate void ButtonHandlerDelegate(tk2dButton source);

	// Go To Hunt
	IEnumerator GoToHuntPage(float timer){
		// After the delay, leaves the bow screen (or the area page) for level selection and turns
		// on the bow decay display.
		yield return new WaitForSeconds(timer);	

		// Clearing the bow and area flags while raising level selection switches the shop to the
		// level page.
		ProShopManager.isBowClicked					= false;	
		ProShopManager.isAreaSelection				= false;
		ProShopManager.isLevelSelection				= true;
		
		BowDecay.showBowDecay = true;
		
	}
	
	/// <summary>
	/// Starts a hunt after the delay. The continue-hunt question is dropped first, even when energy
	/// then falls short. Example: with 1 energy and Hunt_type 3 the cost is 2, so only the energy
	/// prompt appears and nothing is charged; with 3 energy the same hunt leaves 1.
	/// </summary>
	IEnumerator StartMission(float timer){
		yield return new WaitForSeconds(timer);
		if(ProShopManager.AskContinueHunt)
		{
			ProShopManager.AskContinueHunt	= false;
		}
		// The hunt costs the energy the level page shows (2 for an invitational hunt, else 1);
		// with too little the energy prompt shows instead. The energy is saved on leaving.
		if(ProShopManager.PlayerEnergyLevel < (MissionManager.Hunt_type == 3 ? 2 : 1))
		{
			ProShopManager.showEnergyPrompt = true;
			yield break;
		}
		// The cost is taken only after the check above has passed, so this step cannot take energy
		// below zero.
		ProShopManager.PlayerEnergyLevel -= MissionManager.Hunt_type == 3 ? 2 : 1;
		ProShopManager.SetEndTime();
		Resources.UnloadUnusedAssets();
		// The hunt scene's name is stored before the load, because only the intermediate
		// LoadingScene is loaded directly.
		LoadingScene.levelName = "Hunt";
		Application.LoadLevel("LoadingScene");
	}
	
	
	/// <summary>
	/// After the delay, clears isAccessoryBack.
	/// </summary>
	IEnumerator AllowBack(float timer){
		yield return new WaitForSeconds(timer);
		isAccessoryBack = false;
	}
	
	/// <summary>
	/// After the delay, leaves the bow upgrade page for the bow page, unloading unused assets
	/// first.
	/// </summary>
	IEnumerator BackToPos(float timer){
		yield return new WaitForSeconds(timer);
		Resources.UnloadUnusedAssets();
		ProShopManager.isBowUpgrade	= false;
		ProShopManager.isBowClicked	= true;
	}

	/// <summary>
	/// Runs the action for a tapped button once the delay has passed, chosen by the exact name of
	/// targetObject, or by a name prefix for numbered items. Two separate chains run one after the
	/// other, so a name can match in both: Button_Trophy opens the area selection in the first and
	/// raises isPopupMain in the second. The area strip branch can keep the coroutine waiting
	/// across frames before the second chain is reached.
	/// </summary>
	IEnumerator WaitForButtonGlow (float timer, GameObject targetObject) {
		yield return new WaitForSeconds(timer);

		// Closes the trophy area selection page.
		if(targetObject.transform.name == "AreaBack_trophy"){
			MainMenuScript.isAreaSelection	= false;
		}
		else if(targetObject.transform.name == "Area1")
		{
			// Each area button saves the current music volume; only Area1 also leaves for the
			// trophy room scene.
			PlayerPrefs.SetFloat ("BowHunter_MusicVolume", MainMenuScript.music_volume);
			LoadingScene.levelName	= "TrophyRoom";
			
			Resources.UnloadUnusedAssets();
			Application.LoadLevel("LoadingScene");
		}
		else if(targetObject.transform.name == "Area2")
		{
			PlayerPrefs.SetFloat ("BowHunter_MusicVolume", MainMenuScript.music_volume);
		}
		else if(targetObject.transform.name == "Area3")
		{
			PlayerPrefs.SetFloat ("BowHunter_MusicVolume", MainMenuScript.music_volume);
		}
		else if(targetObject.transform.name == "Area4")
		{
			PlayerPrefs.SetFloat ("BowHunter_MusicVolume", MainMenuScript.music_volume);
		}

			//BANK
		else if(targetObject.transform.name == "Button_Bank")
		{

			// Opening the bank raises both the in-app purchase page flag and intializeOpenIAB.
			ProShopManager.isInAppPurchase	= true;
			ProShopManagerInAppBilling.intializeOpenIAB = true;

		}
		else if(targetObject.transform.name.StartsWith("GoldPack"))
		{
			// The digits after the eight-letter GoldPack prefix choose the pack: GoldPack3 sets
			// buyGoldPack to 3. A name with no number after the prefix makes int.Parse throw.
			ProShopManagerInAppBilling.buyGoldPack = int.Parse(targetObject.transform.name.Substring(8));
		}

		//IN-HUNT SHOP
		else if(targetObject.transform.name == "saltlickCashPurchaseButton") { InGamePurchaseScreen.buy_saltlick_cash = true; }
		else if(targetObject.transform.name == "saltlickGoldPurchaseButton") { InGamePurchaseScreen.buy_saltlick_gold = true; }
		else if(targetObject.transform.name == "cornCashPurchaseButton") { InGamePurchaseScreen.buy_corn_cash = true; }
		else if(targetObject.transform.name == "cornGoldPurchaseButton") { InGamePurchaseScreen.buy_corn_gold = true; }
		else if(targetObject.transform.name == "arrowCashPurchaseButton") { InGamePurchaseScreen.buy_arrow_cash = true; }
		else if(targetObject.transform.name == "arrowGoldPurchaseButton") { InGamePurchaseScreen.buy_arrow_gold = true; }
		else if(targetObject.transform.name == "timePurchaseButton") { MissionControl.increaseTimer = true; }
		else if(targetObject.transform.name == "purchaseCancelButton") { InGamePurchaseScreen.isCancel = true; }
		else if(targetObject.transform.name == "closeGoldPromptButton") { InGamePurchaseScreen.closeGoldPrompt = true; }
		else if(targetObject.transform.name == "closeOBuckPromptButton") { InGamePurchaseScreen.closeOBuckPrompt = true; }
		else if(targetObject.transform.name == "goToProShopButton") { InGamePurchaseScreen.goToProShop = true; }

		//SKIP BUTTON
		else if(targetObject.transform.name == "SkipButton")
		{
			
			// Stores the keys first, then leaves the opening screen for the main menu through the
			// loading scene.
			LogoSponsorScript.StoreKeys();
			LoadingScene.levelName	= "MainMenu";
			Resources.UnloadUnusedAssets();
			Application.LoadLevel("LoadingScene");
		}
		
		//LOGIN BUTTON
		else if(targetObject.transform.name == "LoginButton"){
			
			// The login button only clears show_fb_prompt; each of the sign-in choices below
			// raises one flag of its own.
			LogoSponsorScript.show_fb_prompt = false;
		}
		else if(targetObject.transform.name == "Male_check") { LogoSponsorScript.male_clicked = true; }
		else if(targetObject.transform.name == "Female_check") { LogoSponsorScript.female_clicked = true; }
		else if(targetObject.transform.name == "FB_Login_button") { LogoSponsorScript.showFBLoginWindow = true; }
		else if(targetObject.transform.name == "Google_Login_Button") { LogoSponsorScript.googlePlusCalled = true; }
		
		else if(targetObject.transform.name == "TrophyBack")
		{
			// Returns from the trophy room to the main menu through the loading scene.
			LoadingScene.levelName	= "MainMenu";
			Resources.UnloadUnusedAssets();
			Application.LoadLevel("LoadingScene");
		}
		else if(targetObject.transform.name == "Place1") { TrophyRoomManager.Place1Clicked = true; TrophyRoomManager.clickedBaseNumber = 1; }
		else if(targetObject.transform.name == "Place2") { TrophyRoomManager.Place2Clicked = true; TrophyRoomManager.clickedBaseNumber = 2; }
		else if(targetObject.transform.name == "Place3") { TrophyRoomManager.Place3Clicked = true; TrophyRoomManager.clickedBaseNumber = 3; }
		else if(targetObject.transform.name == "Place4") { TrophyRoomManager.Place4Clicked = true; TrophyRoomManager.clickedBaseNumber = 4; }
		else if(targetObject.transform.name == "Place5") { TrophyRoomManager.Place5Clicked = true; TrophyRoomManager.clickedBaseNumber = 5; }
		else if(targetObject.transform.name == "Place6") { TrophyRoomManager.Place6Clicked = true; TrophyRoomManager.clickedBaseNumber = 6; }
		else if(targetObject.transform.name.StartsWith("Head") || targetObject.transform.name.StartsWith("Antler")) { TrophyRoomManager.spriteId = targetObject.GetComponent<tk2dSprite>().spriteId; TrophyRoomManager.ChangeHeadAntlerImage = true; }
		else if(targetObject.transform.name == "FacebookButton") { TrophyRoomManager.isFacebookTrophy = true; }
		else if(targetObject.transform.name == "ShareButton") { TrophyRoomManager.close_facebook_prompt = true; }
		else if(targetObject.transform.name == "aimSpeedMultiplier") { PlayerControlScript.isAimSpeedMultiplier = true; }
		else if(targetObject.transform.name == "OptionBack")
		{
			MainMenuScript.isOption	= false;
		}
		// The options page's music volume, in steps of a tenth between 0 and 1; the menu's exits save it.
		else if(targetObject.transform.name == "MusicVolumeDown")
		{
			MainMenuScript.music_volume	= Mathf.Clamp01(MainMenuScript.music_volume - 0.1f);
		}
		else if(targetObject.transform.name == "MusicVolumeUp")
		{
			// Example: at 0.95 a press gives 1.05, which Clamp01 cuts to 1; at 1, further presses
			// leave it at 1.
			MainMenuScript.music_volume	= Mathf.Clamp01(MainMenuScript.music_volume + 0.1f);
		}
		else if(targetObject.transform.name == "Button_ProShop")
		{
			
			// Going back to the main shop clears the bank page and every tab and upgrade sub-page
			// flag, so no other page stays open under it.
			ProShopManager.isInAppPurchase		= false;
			ProShopManager.isMainProShop		= true;
			ProShopManager.isBowClicked			= false;
			ProShopManager.isClothingClicked	= false;
			ProShopManager.isAccessoriesClicked	= false;
			ProShopManager.isOpticsClicked		= false;
			ProShopManager.isBowUpgrade = ProShopManager.isArrowSelection = ProShopManager.isQuiverSelection = ProShopManager.isRearSightSelection = ProShopManager.isStabilizerSelection = false;
		}
		else if(targetObject.transform.name == "CreditBack")
		{
			MainMenuScript.isCredit	= false;
		}
		else if(targetObject.transform.name == "Profile_back_button")
		{
			// StoreKeys runs before the check, so it runs even when the page stays open; the
			// profile page only closes when the text box is not empty.
			MainMenuScript.StoreKeys();
			
			if(!MainMenuScript.isTextBoxEmpty)
			{
				MainMenuScript.isProfile	= false;
			}
		}
		else if(targetObject.transform.name == "Button_Quivers" && ProShopManager.isBowUpgrade)
		{
			// Reachable only from the bow upgrade page. The upgrade page is swapped for the quiver
			// page and counterCheckScroll is cleared, the same as for the other three upgrade
			// parts below.
			ProShopManager.isBowUpgrade		= false;	
			ProShopManager.isQuiverSelection = true;
			Resources.UnloadUnusedAssets();				
			ProShopManager.counterCheckScroll		=	false;
		}
		else if(targetObject.transform.name == "Button_RearSight" && ProShopManager.isBowUpgrade)
		{
			ProShopManager.isBowUpgrade		= false;	
			ProShopManager.isRearSightSelection = true;
			Resources.UnloadUnusedAssets();			
			ProShopManager.counterCheckScroll		=	false;
		}
		else if(targetObject.transform.name == "Button_Stabilizers" && ProShopManager.isBowUpgrade)
		{
			ProShopManager.isBowUpgrade		= false;	
			ProShopManager.isStabilizerSelection = true;
			Resources.UnloadUnusedAssets();			
			ProShopManager.counterCheckScroll		=	false;
		}
		else if(targetObject.transform.name == "Button_Arrows" && ProShopManager.isBowUpgrade)
		{
			ProShopManager.isBowUpgrade		= false;	
			ProShopManager.isArrowSelection = true;
			Resources.UnloadUnusedAssets();			
			ProShopManager.counterCheckScroll		=	false;
		}
		
		
		
		
		else if(targetObject.transform.name == "Button_Start")
		{
			// Starting from the main menu saves the volume, records StartScene as
			// GamePlayTutorial.FromScene and sets the menu-seen key to 1.
			PlayerPrefs.SetFloat ("BowHunter_MusicVolume", MainMenuScript.music_volume);


			GamePlayTutorial.FromScene = "StartScene";

			PlayerPrefs.SetInt("BowHunter_MenuForFirstTime",1);
		
			LoadingScene.levelName	= "ProShop";	
			// Static fields outlive the scene load, so the pro shop opens on its main page.
			ProShopManager.isMainProShop		= true;
			Resources.UnloadUnusedAssets();
			Application.LoadLevel("LoadingScene");
		}
		else if(targetObject.transform.name == "Button_Credits")
		{
			// Opening the credits also raises AutoScroll.isCreditClicked.
			MainMenuScript.isCredit		= true;
			AutoScroll.isCreditClicked	= true;
		}
		else if(targetObject.transform.name == "Button_Trophy")
		{
			MainMenuScript.isAreaSelection	= true;
		}
		else if(targetObject.transform.name == "Button_Profile")
		{
			MainMenuScript.isProfile	= true;
		}
		// The profile screen's sign-in buttons, read by MainMenuProfileScreen.
		else if(targetObject.transform.name == "ProfileFacebookButton")
		{
			MainMenuProfileScreen.showFBLoginWindow	= true;
		}
		else if(targetObject.transform.name == "ProfileGooglePlusButton")
		{
			MainMenuProfileScreen.googlePlusCalled	= true;
		}
		else if(targetObject.transform.name == "Button_Options")
		{
			MainMenuScript.isOption	= true;
		}
		else if(targetObject.transform.name == "About")
		{
			
		}
		else if(targetObject.transform.name == "Term")
		{
			
		}
		//PRO SHOP LEVEL PAGE: bow repair (paid in gold at the prompt's prices), prompts, hunt tabs, upgrade, area strip
		else if(targetObject.transform.name == "BowDecayReapir20" || targetObject.transform.name == "BowDecayReapirFull")
		{
			// A partial repair costs 10 gold and a full repair costs 50. Example: with 30 gold, a
			// partial repair leaves 20, which is saved through SetGold. A full repair leaves the
			// gold untouched and opens the gold prompt instead.
			int price = targetObject.transform.name == "BowDecayReapir20" ? 10 : 50;
			if(Storage.totalGold >= price)
			{
				Storage.totalGold -= price;
				BowHunterMemory.SetGold(Storage.totalGold);
				// The repair is applied to the bow currently equipped.
				if(price == 10) BowDecay.SetBowPartialRepair(BowHunterMemory.GetBowEquipped()); else BowDecay.SetBowFullRepair(BowHunterMemory.GetBowEquipped());
				ProShopManager.show_bowDecay_prompt = false;
			}
			else
			{
				ProShopManager.showGoldPrompt = true;
			}
		}
		else if(targetObject.transform.name == "EnergyPrompt") { ProShopManager.showEnergyPrompt = false; }
		else if(targetObject.transform.name == "MoneyPrompt")
		{
			ProShopManager.showMoneyPrompt = false;
		}
		else if(targetObject.transform.name == "GoldPrompt")
		{
			ProShopManager.showGoldPrompt = false;
		}
		else if(targetObject.transform.name == "NotRecomendedGearPrompt") { ProShopManager.RecomendedGearNotSelectedOnce = true; }
		else if(targetObject.transform.name == "ProgressionHuntButton") { MissionManager.ProgreassionHunt = true; MissionManager.CashHunt = false; MissionManager.InvitationHunt = false; }
		else if(targetObject.transform.name == "CashHuntButton")
		{
			// At most one cash hunt is open at a time; its number picks the hunt's row.
			MissionManager.ProgreassionHunt = false; MissionManager.InvitationHunt = false; MissionManager.CashHunt = true;
			// IndexOf finds the first opened flag, counted from 1. If only CashHunt4Opened is set,
			// the number is 4; if none is set, IndexOf gives -1 and the number is 0.
			ProShopManager.cash_hunt_number = System.Array.IndexOf(new bool[] {ProShopManager.CashHunt1Opened, ProShopManager.CashHunt2Opened, ProShopManager.CashHunt3Opened, ProShopManager.CashHunt4Opened, ProShopManager.CashHunt5Opened,
				ProShopManager.CashHunt6Opened, ProShopManager.CashHunt7Opened, ProShopManager.CashHunt8Opened, ProShopManager.CashHunt9Opened, ProShopManager.CashHunt10Opened}, true) + 1;
		}
		else if(targetObject.transform.name == "InvitationalHuntButton")
		{
			MissionManager.ProgreassionHunt = false; MissionManager.CashHunt = false; MissionManager.InvitationHunt = true;
			// Same lookup over the four invitational flags: the first opened one gives 1 to 4, and
			// none gives 0.
			ProShopManager.Invitational_Hunt_Number = System.Array.IndexOf(new bool[] {ProShopManager.InvitationalHunt1Opened, ProShopManager.InvitationalHunt2Opened, ProShopManager.InvitationalHunt3Opened, ProShopManager.InvitationalHunt4Opened}, true) + 1;
		}
		else if(targetObject.transform.name == "UpgradeCashButton")
		{
			// Opens the recommended bow (or arrow) on its page, where it is bought and equipped.
			ProShopManager.show_upgrade_prompt = false;
			ProShopManager.isLevelSelection = false;
			ProShopManager.counterCheckScroll = false;
			// Window 1 opens the bow page on the recommended bow; any other value opens the arrow
			// page on the recommended arrow. The matching scroll flag is raised for
			// WeaponSelectionButtonStatus.
			if(MissionManager.currentUpgradeWindow == 1) { ProShopManager.isBowClicked = true; WeaponSelectionButtonStatus.recomendedBowNumber = ProShopManager.recomendedBow; WeaponSelectionButtonStatus.changeBowScroll = true; }
			else { ProShopManager.isArrowSelection = true; WeaponSelectionButtonStatus.recomendedArrowNumber = ProShopManager.recomendedArrow; WeaponSelectionButtonStatus.changeArrowScroll = true; }
		}
		else if(targetObject.transform.parent != null && targetObject.transform.parent.GetComponent<SnapToCenter>() != null)
		{
			// A swipe along the area strip toward the tapped area: the strip is dragged to that
			// area's place while SnapToCenter reads the direction, then let go.
			SnapToCenter strip = targetObject.transform.parent.GetComponent<SnapToCenter>();
			// The area number is the button's place among the strip's four buttons, from 1
			// (SouthEast) to 4 (MidWest). It sets the swipe direction against currentArea and
			// picks the XPos to jump to.
			int area = System.Array.IndexOf(new GameObject[] {strip.Button_SouthEast, strip.Button_NorthWest, strip.Button_Texas, strip.Button_MidWest}, targetObject) + 1;
			SnapToCenter.isRight = area > SnapToCenter.currentArea;
			SnapToCenter.isLeft = area < SnapToCenter.currentArea;
			strip.transform.localPosition = new Vector3(new float[] {strip.XPos1, strip.XPos2, strip.XPos3, strip.XPos4}[area - 1], strip.transform.localPosition.y, strip.transform.localPosition.z);
			while(SnapToCenter.currentArea != area) yield return null;
			SnapToCenter.isRight = SnapToCenter.isLeft = false;
		}

		// A second chain, checked after the first whatever the first matched; Button_Trophy is
		// handled in both.
		if(targetObject.transform.name == "Button_Trophy")
		{
			MainMenuScript.isPopupMain     = true;
		}
		
		else if(targetObject.transform.name == "Button_Bow")
		{
			// The bow, clothing, item and optics tabs each first close the hunter panel if it is
			// open.
			if(ProShopManager.isHunterClicked){
				ProShopManager.isHunterClicked = false;
			}

			// The bow tab toggles: from the main shop it opens the bow page, and from the bow page
			// it returns. With any other mix of the two flags nothing changes.
			if(ProShopManager.isMainProShop && !ProShopManager.isBowClicked)
			{
				Resources.UnloadUnusedAssets();
				ProShopManager.isMainProShop	= false;
				ProShopManager.isBowClicked		= true;	
				ProShopManager.counterCheckScroll	=	false;
			}
			else if(!ProShopManager.isMainProShop && ProShopManager.isBowClicked)
			{

				Resources.UnloadUnusedAssets();
				ProShopManager.isMainProShop	= true;
				ProShopManager.isBowClicked		= false;						
			}
			
		}

		else if(targetObject.transform.name == "Button_Hunter"){
			// The hunter panel only opens here, and only from the main shop; the other tabs close
			// it.
			Resources.UnloadUnusedAssets();
			if(ProShopManager.isMainProShop && !ProShopManager.isHunterClicked)
			{
				Resources.UnloadUnusedAssets();
				ProShopManager.isHunterClicked = true;
			}
		}
		
		else if(targetObject.transform.name == "Button_Clothing"){
			if(ProShopManager.isHunterClicked){
				ProShopManager.isHunterClicked = false;
			}
			Resources.UnloadUnusedAssets();
			// Same toggle as the bow tab, for clothing.
			if(ProShopManager.isMainProShop && !ProShopManager.isClothingClicked){
				Resources.UnloadUnusedAssets();
				ProShopManager.isMainProShop	= false;
				ProShopManager.isClothingClicked		= true;	
			}
			else if(!ProShopManager.isMainProShop && ProShopManager.isClothingClicked){
				Resources.UnloadUnusedAssets();
				ProShopManager.isMainProShop	= true;
				ProShopManager.isClothingClicked		= false;						
			}
		}
		
		else if(targetObject.transform.name == "Button_Item")
		{
			if(ProShopManager.isHunterClicked){
				ProShopManager.isHunterClicked = false;
			}
			Resources.UnloadUnusedAssets();	
			Resources.UnloadUnusedAssets();
			// Unlike the other tabs, this one always opens accessories. It does not check the
			// current page, and pressing it again does not return to the main shop.
			ProShopManager.isMainProShop	= false;
			ProShopManager.isAccessoriesClicked	= true;	
			currentpage = "AccessoryPage";
		}
		
		else if(targetObject.transform.name == "Button_Optics")
		{
			if(ProShopManager.isHunterClicked){
				ProShopManager.isHunterClicked = false;
			}
			Resources.UnloadUnusedAssets();
			if(ProShopManager.isMainProShop && !ProShopManager.isOpticsClicked)
			{
				Resources.UnloadUnusedAssets();
				ProShopManager.isMainProShop	= false;
				ProShopManager.isOpticsClicked		= true;	
			}
			else if(!ProShopManager.isMainProShop && ProShopManager.isOpticsClicked)
			{
				Resources.UnloadUnusedAssets();
				ProShopManager.isMainProShop	= true;
				ProShopManager.isOpticsClicked		= false;						
			}
		}
		//PRO SHOP ITEM PAGES: choose an item, buy it (the arrows' buttons raise their page's flags), equip it
		else if(targetObject.transform.name.StartsWith("BowItem")) { WeaponSelectionButtonStatus.currentBow = int.Parse(targetObject.transform.name.Substring(7)); }
		else if(targetObject.transform.name.StartsWith("ArrowItem")) { WeaponSelectionButtonStatus.currentArrow = int.Parse(targetObject.transform.name.Substring(9)); }
		else if(targetObject.transform.name.StartsWith("QuiverItem")) { WeaponSelectionButtonStatus.currentQuiver = int.Parse(targetObject.transform.name.Substring(10)); }
		else if(targetObject.transform.name.StartsWith("SightItem")) { WeaponSelectionButtonStatus.currentRearsight = int.Parse(targetObject.transform.name.Substring(9)); }
		else if(targetObject.transform.name.StartsWith("StabilizerItem")) { WeaponSelectionButtonStatus.currentStabilizer = int.Parse(targetObject.transform.name.Substring(14)); }
		else if(targetObject.transform.name.StartsWith("OpticsItem")) { ProShopManager.currentOptics = int.Parse(targetObject.transform.name.Substring(10)); }
		else if(targetObject.transform.name.StartsWith("AccessoryItem")) { ProShopManager.currentAccessory = int.Parse(targetObject.transform.name.Substring(13)); }
		else if(targetObject.transform.name.StartsWith("ClothItem") && !targetObject.GetComponent<WeaponSelectionButtonStatus>().locked) { ProShopManager.currentCloth = int.Parse(targetObject.transform.name.Substring(9)); }
		else if(targetObject.transform.name == "back_button" && !ProShopManager.isBowUpgrade && (ProShopManager.isArrowSelection || ProShopManager.isQuiverSelection || ProShopManager.isRearSightSelection || ProShopManager.isStabilizerSelection))
		{ ProShopManager.isArrowSelection = ProShopManager.isQuiverSelection = ProShopManager.isRearSightSelection = ProShopManager.isStabilizerSelection = false; ProShopManager.isBowUpgrade = true; }
		else if(targetObject.transform.name == "BowUpgradeButton") { ProShopManager.isBowClicked = false; ProShopManager.isBowUpgrade = true; }
		else if(targetObject.transform.name == "ArrowCashButton") { ProShopManager.ArrowPurchased_cash = true; }
		else if(targetObject.transform.name == "ArrowGoldButton") { ProShopManager.ArrowPurchased_gold = true; }
		else if(targetObject.transform.name == "BowCashButton" || targetObject.transform.name == "BowGoldButton" || targetObject.transform.name == "QuiverCashButton" || targetObject.transform.name == "QuiverGoldButton"
			|| targetObject.transform.name == "SightCashButton" || targetObject.transform.name == "SightGoldButton" || targetObject.transform.name == "StabilizerCashButton" || targetObject.transform.name == "StabilizerGoldButton"
			|| targetObject.transform.name == "OpticsCashButton" || targetObject.transform.name == "OpticsGoldButton" || targetObject.transform.name == "AccessoryCashButton" || targetObject.transform.name == "AccessoryGoldButton"
			|| targetObject.transform.name == "clothBuyCash" || targetObject.transform.name == "clothBuyGold") { ProShopManager.BuyItem(targetObject.transform.name); }
		else if(targetObject.transform.name == "BowEquipButton" || targetObject.transform.name == "ArrowEquipButton" || targetObject.transform.name == "QuiverEquipButton" || targetObject.transform.name == "SightEquipButton"
			|| targetObject.transform.name == "StabilizerEquipButton" || targetObject.transform.name == "OpticsEquipButton" || targetObject.transform.name == "ClothEquipButton") { ProShopManager.EquipItem(targetObject.transform.name); }
	}
	
	
	/// <summary>
	/// Checks each frame for a new press on this button; while buttonDown is set, no new press is
	/// looked for.
	/// </summary>
	void Update()
	{
		if (buttonDown)
			return;

		bool pressed = false;
		
		// Only touches that begin this frame count. The first one that hits this collider
		// unblocked starts the press, and the remaining touches are not checked.
		if (Input.multiTouchEnabled)
		{
			for (int i = 0; i < Input.touchCount; ++i)
			{
				Touch t = Input.GetTouch(i);
				if (t.phase != TouchPhase.Began)
					continue;
				
				Ray ray = viewCamera.ScreenPointToRay(t.position);
				RaycastHit hit;
				// The very long distance lets the ray reach the collider wherever it lies from the
				// camera.
				if (collider.Raycast(ray, out hit, 100000000.0f))
				{
					// if we're blocked by anything, ignore
					bool blocked = Physics.Raycast(ray, hit.distance - 0.01f);
					// Any collider closer than this one blocks the tap. Subtracting 0.01 keeps the
					// button's own collider, which lies exactly at hit.distance, out of the test.
					if (blocked)
						continue;
					
					// The finger id is passed on; the mouse path passes -1 instead.
					StartCoroutine(coHandleButtonPress(t.fingerId));
					pressed = true;
					break;
				}
			}
		}
		
		// The mouse is checked only when no touch started a press, so one frame never starts two
		// presses from this Update.
		if (pressed == false && Input.GetMouseButtonDown(0))
		{
			Ray ray = viewCamera.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (collider.Raycast(ray, out hit, 100000000.0f))
			{
				// if we're blocked by anything, ignore
				bool blocked = Physics.Raycast(ray, hit.distance - 0.01f);
				// Same blocking test as for touches.
				if (blocked == false)
					StartCoroutine(coHandleButtonPress(-1));
			}
		}
	}
}
