/*
 * Refreshes the pro shop screen on every frame. It copies the music volume to the shop's audio
 * source, then turns each prompt GameObject on or off from boolean flags that other members of the
 * partial class set. It also fills the bow decay and upgrade prompts from the Storage tables and
 * BowHunterMemory, toggles the tutorial overlays, sets the shared bow texture index and shows the
 * gendered character with its bow and clothing thumbnails. No flag is cleared here, so a prompt
 * stays visible for as long as its flag is set. Where several blocks write the same widgets, the
 * later block's values win.
 */
using System;
using UnityEngine;

public partial class ProShopManager : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {

		// Forces a full garbage collection on frames whose count is a multiple of 30, for example
		// frames 30, 60 and 90. At about 60 frames per second that is roughly twice a second.
		if(Time.frameCount%30 == 0){
			GC.Collect(); 
		}
		
		// Copies the static MainMenuScript.music_volume onto the SoundCamera's AudioSource every
		// frame, so any change to that static is heard here within one frame. GetComponent is
		// looked up again on each call.
		SoundCamera.GetComponent<AudioSource>().volume = MainMenuScript.music_volume;

		// Prompt visibility mirrors its flag on every frame. To hide a prompt, clear
		// show_full_energy elsewhere, because calling SetActive(false) directly would be undone on
		// the next frame.
		if(show_full_energy){
			FullEnergyPrompt.SetActive(true);
		}else{
			FullEnergyPrompt.SetActive(false);
		}

		if(show_bowDecay_prompt){
			BowDecayPrompt.SetActive(true);
			// Bow ids are 1-based while Storage.BowName and BowSpriteId are 0-based, hence the -1.
			// While this prompt is shown, an equipped id of 0 or one larger than the array length
			// would throw here.
			BowDecayBowName.GetComponent<tk2dTextMesh>().text = Storage.BowName[BowHunterMemory.GetBowEquipped() -1];
			BowDecayImage.GetComponent<tk2dSprite>().spriteId = BowSpriteId[BowHunterMemory.GetBowEquipped()-1];

			// Every tier writes the same repair prices, 10 for the partial repair label and 50 for
			// the full one, so the shown prices do not change with ProgressionHuntNumber. Hunt
			// numbers of 10 or less, including negatives, take the first branch.
			if(ProgressionHuntNumber <= 10){
				BowDecayReapir20Price.GetComponent<tk2dTextMesh>().text = 10.ToString();
				BowDecayReapirFullPrice.GetComponent<tk2dTextMesh>().text = 50.ToString();
			}else if(ProgressionHuntNumber > 10 && ProgressionHuntNumber <= 20){
				BowDecayReapir20Price.GetComponent<tk2dTextMesh>().text = 10.ToString();
				BowDecayReapirFullPrice.GetComponent<tk2dTextMesh>().text = 50.ToString();
			}else if(ProgressionHuntNumber > 20 ){
				BowDecayReapir20Price.GetComponent<tk2dTextMesh>().text = 10.ToString();
				BowDecayReapirFullPrice.GetComponent<tk2dTextMesh>().text = 50.ToString();
			}

			// Picks the decay getter for bows 1 through 35. Efficiency is shown as 100 minus the
			// decay and the FPS loss as the decay itself: a decay of 15 gives "Efficiency   85%"
			// and "Bow FPS reduced 15%". The != 0 test returns the decay unchanged either way, so
			// a decay of 0 shows 100% and 0%. An id outside 1–35 matches no case, and both labels
			// keep their previous text.
			switch(BowHunterMemory.GetBowEquipped()){
				
			case 1: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow1Decay() !=0 ? BowHunterMemory.GetBow1Decay(): 0)).ToString()+ "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow1Decay() !=0 ? BowHunterMemory.GetBow1Decay():0).ToString() + "%"; break;
			case 2: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow2Decay() !=0 ? BowHunterMemory.GetBow2Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow2Decay() !=0 ? BowHunterMemory.GetBow2Decay():0).ToString() + "%"; break;
			case 3: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow3Decay() !=0 ? BowHunterMemory.GetBow3Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow3Decay() !=0 ? BowHunterMemory.GetBow3Decay():0).ToString() + "%"; break;
			case 4: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow4Decay() !=0 ? BowHunterMemory.GetBow4Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow4Decay() !=0 ? BowHunterMemory.GetBow4Decay():0).ToString() + "%"; break;
			case 5: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow5Decay() !=0 ? BowHunterMemory.GetBow5Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow5Decay() !=0 ? BowHunterMemory.GetBow5Decay():0).ToString() + "%"; break;
			case 6: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow6Decay() !=0 ? BowHunterMemory.GetBow6Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow6Decay() !=0 ? BowHunterMemory.GetBow6Decay():0).ToString() + "%"; break;
			case 7: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow7Decay() !=0 ? BowHunterMemory.GetBow7Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow7Decay() !=0 ? BowHunterMemory.GetBow7Decay():0).ToString() + "%"; break;
			case 8: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow8Decay() !=0 ? BowHunterMemory.GetBow8Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow8Decay() !=0 ? BowHunterMemory.GetBow8Decay():0).ToString() + "%"; break;
			case 9: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow9Decay() !=0 ? BowHunterMemory.GetBow9Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow9Decay() !=0 ? BowHunterMemory.GetBow9Decay():0).ToString() + "%"; break;
			case 10: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow10Decay() !=0 ? BowHunterMemory.GetBow10Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow10Decay() !=0 ? BowHunterMemory.GetBow10Decay():0).ToString() + "%"; break;
			case 11: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow11Decay() !=0 ? BowHunterMemory.GetBow11Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow11Decay() !=0 ? BowHunterMemory.GetBow11Decay():0).ToString() + "%"; break;
			case 12: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow12Decay() !=0 ? BowHunterMemory.GetBow12Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow12Decay() !=0 ? BowHunterMemory.GetBow12Decay():0).ToString() + "%"; break;
			case 13: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow13Decay() !=0 ? BowHunterMemory.GetBow13Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow13Decay() !=0 ? BowHunterMemory.GetBow13Decay():0).ToString() + "%"; break;
			case 14: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow14Decay() !=0 ? BowHunterMemory.GetBow14Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow14Decay() !=0 ? BowHunterMemory.GetBow14Decay():0).ToString() + "%"; break;
			case 15: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow15Decay() !=0 ? BowHunterMemory.GetBow15Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow15Decay() !=0 ? BowHunterMemory.GetBow15Decay():0).ToString() + "%"; break;
			case 16: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow16Decay() !=0 ? BowHunterMemory.GetBow16Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow16Decay() !=0 ? BowHunterMemory.GetBow16Decay():0).ToString() + "%"; break;
			case 17: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow17Decay() !=0 ? BowHunterMemory.GetBow17Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow17Decay() !=0 ? BowHunterMemory.GetBow17Decay():0).ToString() + "%"; break;
			case 18: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow18Decay() !=0 ? BowHunterMemory.GetBow18Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow18Decay() !=0 ? BowHunterMemory.GetBow18Decay():0).ToString() + "%"; break;
			case 19: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow19Decay() !=0 ? BowHunterMemory.GetBow19Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow19Decay() !=0 ? BowHunterMemory.GetBow19Decay():0).ToString() + "%"; break;
			case 20: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow20Decay() !=0 ? BowHunterMemory.GetBow20Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow20Decay() !=0 ? BowHunterMemory.GetBow20Decay():0).ToString() + "%"; break;
			case 21: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow21Decay() !=0 ? BowHunterMemory.GetBow21Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow21Decay() !=0 ? BowHunterMemory.GetBow21Decay():0).ToString() + "%"; break;
			case 22: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow22Decay() !=0 ? BowHunterMemory.GetBow22Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow22Decay() !=0 ? BowHunterMemory.GetBow22Decay():0).ToString() + "%"; break;
			case 23: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow23Decay() !=0 ? BowHunterMemory.GetBow23Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow23Decay() !=0 ? BowHunterMemory.GetBow23Decay():0).ToString() + "%"; break;
			case 24: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow24Decay() !=0 ? BowHunterMemory.GetBow24Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow24Decay() !=0 ? BowHunterMemory.GetBow24Decay():0).ToString() + "%"; break;
			case 25: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow25Decay() !=0 ? BowHunterMemory.GetBow25Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow25Decay() !=0 ? BowHunterMemory.GetBow25Decay():0).ToString() + "%"; break;
			case 26: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow26Decay() !=0 ? BowHunterMemory.GetBow26Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow26Decay() !=0 ? BowHunterMemory.GetBow26Decay():0).ToString() + "%"; break;
			case 27: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow27Decay() !=0 ? BowHunterMemory.GetBow27Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow27Decay() !=0 ? BowHunterMemory.GetBow27Decay():0).ToString() + "%"; break;
			case 28: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow28Decay() !=0 ? BowHunterMemory.GetBow28Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow28Decay() !=0 ? BowHunterMemory.GetBow28Decay():0).ToString() + "%"; break;
			case 29: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow29Decay() !=0 ? BowHunterMemory.GetBow29Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow29Decay() !=0 ? BowHunterMemory.GetBow29Decay():0).ToString() + "%"; break;
			case 30: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow30Decay() !=0 ? BowHunterMemory.GetBow30Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow30Decay() !=0 ? BowHunterMemory.GetBow30Decay():0).ToString() + "%"; break;
			case 31: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow31Decay() !=0 ? BowHunterMemory.GetBow31Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow31Decay() !=0 ? BowHunterMemory.GetBow31Decay():0).ToString() + "%"; break;
			case 32: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow32Decay() !=0 ? BowHunterMemory.GetBow32Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow32Decay() !=0 ? BowHunterMemory.GetBow32Decay():0).ToString() + "%"; break;
			case 33: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow33Decay() !=0 ? BowHunterMemory.GetBow33Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow33Decay() !=0 ? BowHunterMemory.GetBow33Decay():0).ToString() + "%"; break;
			case 34: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow34Decay() !=0 ? BowHunterMemory.GetBow34Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow34Decay() !=0 ? BowHunterMemory.GetBow34Decay():0).ToString() + "%"; break;
			case 35: BowDecayText.GetComponent<tk2dTextMesh>().text = "Efficiency   "+(100-(BowHunterMemory.GetBow35Decay() !=0 ? BowHunterMemory.GetBow35Decay():0)).ToString() + "%"; BowDecayDescription.GetComponent<tk2dTextMesh>().text = "Bow FPS reduced "+(BowHunterMemory.GetBow35Decay() !=0 ? BowHunterMemory.GetBow35Decay():0).ToString() + "%"; break;

			}
		}else{
			// Only the prompt root is hidden. Its labels keep their last text until the prompt is
			// shown again and refilled.
			BowDecayPrompt.SetActive(false);
		}

		if(show_upgrade_prompt){
			// Four item kinds fill the same shared name, price and icon widgets. They are checked
			// in the order bow, arrow, infrared, thermal with no else between them, so if several
			// From flags are set at once the last matching block decides the name, the gold price
			// and which icon stays visible.
			UpgradePrompt.SetActive(true);


			if(FromRecomendedBow){
				// recomendedBow is 1-based like the equipped bow id, so bow 3 reads index 2 of the
				// name, sprite and both price tables.
				UpgradeItemName.GetComponent<tk2dTextMesh>().text = Storage.BowName[recomendedBow -1];
				UpgradeItemBow.GetComponent<tk2dSprite>().spriteId = BowSpriteId[recomendedBow-1];
				UpgradeGoldPrice.GetComponent<tk2dTextMesh>().text = Storage.BowPrice_Gold[recomendedBow-1];
				UpgradeCashPrice.GetComponent<tk2dTextMesh>().text = Storage.BowPrice_Cash[recomendedBow-1];

				// Prices are stored as strings, and the literal "na" marks an item with no cash
				// price. The cash button and label are only switched off here, never back on, so
				// they stay hidden for later items until other code reactivates them.
				if(Storage.BowPrice_Cash[recomendedBow-1] == "na"){
					UpgradeCashButton.SetActive(false);
					UpgradeCashPrice.SetActive(false);
				}

				// Exactly one of the three item icons is left visible: the one matching the kind
				// just filled in.
				UpgradeItemBow.SetActive(true);
				UpgradeItemArrow.SetActive(false);
				UpgradeItemAccessories.SetActive(false);

			}
			if(FromRecomendedArrow){

				// Uses the same 1-based lookup as the bow block, but into the arrow name, sprite
				// and price tables.
				UpgradeItemName.GetComponent<tk2dTextMesh>().text = Storage.ArrowName[recomendedArrow -1];
				UpgradeItemArrow.GetComponent<tk2dSprite>().spriteId = ArrowSpriteId[recomendedArrow-1];
				UpgradeGoldPrice.GetComponent<tk2dTextMesh>().text = Storage.ArrowPrice_Gold[recomendedArrow-1];
				UpgradeCashPrice.GetComponent<tk2dTextMesh>().text = Storage.ArrowPrice_Cash[recomendedArrow-1];

				if(Storage.ArrowPrice_Cash[recomendedArrow-1] == "na"){
					UpgradeCashButton.SetActive(false);
					UpgradeCashPrice.SetActive(false);
				}

				UpgradeItemArrow.SetActive(true);
				UpgradeItemBow.SetActive(false);
				UpgradeItemAccessories.SetActive(false);

			}
			if(FromRecomendedInfrared){
				// Battery items use no table lookup. Their name, accessory sprite id and gold
				// price are fixed here, and the cash purchase path is hidden.
				UpgradeItemName.GetComponent<tk2dTextMesh>().text = "Infrared Battery";
				UpgradeItemArrow.SetActive(false);
				UpgradeItemBow.SetActive(false);
				UpgradeItemAccessories.SetActive(true);
				UpgradeItemAccessories.GetComponent<tk2dSprite>().spriteId = 5;
				UpgradeGoldPrice.GetComponent<tk2dTextMesh>().text = "69";
				UpgradeCashPrice.SetActive(false);
				UpgradeCashButton.SetActive(false);
			}
			if(FromRecomendedThermal){

				UpgradeItemName.GetComponent<tk2dTextMesh>().text = "Thermal Battery";
				UpgradeItemArrow.SetActive(false);
				UpgradeItemBow.SetActive(false);
				UpgradeItemAccessories.SetActive(true);
				UpgradeItemAccessories.GetComponent<tk2dSprite>().spriteId = 1;
				UpgradeGoldPrice.GetComponent<tk2dTextMesh>().text = "99";
				// Unlike the infrared block, this one overwrites the cash label with "na" before
				// hiding it.
				UpgradeCashPrice.GetComponent<tk2dTextMesh>().text = "na";
				UpgradeCashPrice.SetActive(false);
				UpgradeCashButton.SetActive(false);
			}
		}else{
			// Hiding the prompt does not reset the From flags or the visibility of the cash button
			// and label.
			UpgradePrompt.SetActive(false);
		}

		//Tutorial Handling	
		if(ProgressionHuntNumber == 0){
			// The six tutorial overlays appear only while ProgressionHuntNumber is 0 and are
			// hidden for any positive value. A negative value matches neither branch and leaves
			// them as they were.
			TutorialOverlay_Proshop.SetActive(true);
			TutorialOverlay_BowSelection.SetActive(true);
			TutorialOverlay_BowUpgrade.SetActive(true);
			TutorialOverlay_ArrowSelection.SetActive(true);
			TutorialOverlay_AreaSelection.SetActive(true);
			TutorialOverlay_LevelSelection.SetActive(true);
		}else if (ProgressionHuntNumber > 0){
			TutorialOverlay_Proshop.SetActive(false);
			TutorialOverlay_BowSelection.SetActive(false);
			TutorialOverlay_BowUpgrade.SetActive(false);
			TutorialOverlay_ArrowSelection.SetActive(false);
			TutorialOverlay_AreaSelection.SetActive(false);
			TutorialOverlay_LevelSelection.SetActive(false);
		}
		// The gold and money prompts follow the same flag-to-visibility pattern. Each is checked
		// on its own, so both can be visible together.
		if(showGoldPrompt){
			GoldPrompt.SetActive(true);
		}else{
			GoldPrompt.SetActive(false);
		}

		if(showMoneyPrompt){
			MoneyPrompt.SetActive(true);
		}else{
			MoneyPrompt.SetActive(false);
		}

		if(RecomendedGearNotSelected){
			if(!RecomendedGearNotSelectedOnce){
			// The warning shows only while RecomendedGearNotSelected is set and
			// RecomendedGearNotSelectedOnce is not. Once the second flag is set, the warning stays
			// hidden whatever the first flag holds.
			NotRecomendedGearPrompt.SetActive(true);
			}else{
			NotRecomendedGearPrompt.SetActive(false);
			}
		}else{
			NotRecomendedGearPrompt.SetActive(false);
		}
		if(AskContinueHunt){
			ContinueHuntPrompt.SetActive(true);
		}else{
			ContinueHuntPrompt.SetActive(false);
		}


		//bow texture
		switch(currentBow){
		// Maps currentBow to a texture slot from 0 to 3, stored in the static
		// BowTextureStatus.BowTextureNumber. currentBow is a separate field from the equipped id
		// used above. For example, bow 17 gives 2 and bow 29 gives 3. The slots follow no
		// arithmetic pattern, so each new bow needs its own case, and an id outside 1–35 leaves
		// the previous number in place.
		case 1 : BowTextureStatus.BowTextureNumber = 0; break;
		case 2 : BowTextureStatus.BowTextureNumber = 1; break;
		case 3 : BowTextureStatus.BowTextureNumber = 2; break;
		case 4 : BowTextureStatus.BowTextureNumber = 3; break;
		case 5 : BowTextureStatus.BowTextureNumber = 0; break;
		case 6 : BowTextureStatus.BowTextureNumber = 1; break;
		case 7 : BowTextureStatus.BowTextureNumber = 0; break;
		case 8 : BowTextureStatus.BowTextureNumber = 1; break;
		case 9 : BowTextureStatus.BowTextureNumber = 2; break;
		case 10 : BowTextureStatus.BowTextureNumber = 3; break;
		case 11 : BowTextureStatus.BowTextureNumber = 0; break;
		case 12 : BowTextureStatus.BowTextureNumber = 1; break;
		case 13 : BowTextureStatus.BowTextureNumber = 2; break;
		case 14 : BowTextureStatus.BowTextureNumber = 0; break;
		case 15 : BowTextureStatus.BowTextureNumber = 1; break;
		case 16 : BowTextureStatus.BowTextureNumber = 0; break;
		case 17 : BowTextureStatus.BowTextureNumber = 2; break;
		case 18 : BowTextureStatus.BowTextureNumber = 1; break;
		case 19 : BowTextureStatus.BowTextureNumber = 0; break;
		case 20 : BowTextureStatus.BowTextureNumber = 1; break;
		case 21 : BowTextureStatus.BowTextureNumber = 2; break;
		case 22 : BowTextureStatus.BowTextureNumber = 3; break;
		case 23 : BowTextureStatus.BowTextureNumber = 0; break;
		case 24 : BowTextureStatus.BowTextureNumber = 1; break;
		case 25 : BowTextureStatus.BowTextureNumber = 2; break;
		case 26 : BowTextureStatus.BowTextureNumber = 3; break;
		case 27 : BowTextureStatus.BowTextureNumber = 0; break;
		case 28 : BowTextureStatus.BowTextureNumber = 1; break;
		case 29 : BowTextureStatus.BowTextureNumber = 3; break;
		case 30 : BowTextureStatus.BowTextureNumber = 0; break;
		case 31 : BowTextureStatus.BowTextureNumber = 1; break;
		case 32 : BowTextureStatus.BowTextureNumber = 2; break;
		case 33 : BowTextureStatus.BowTextureNumber = 0; break;
		case 34 : BowTextureStatus.BowTextureNumber = 1; break;
		case 35 : BowTextureStatus.BowTextureNumber = 2; break;
		}

		if(showEnergyPrompt){
			// This prompt is separate from FullEnergyPrompt near the top. Each has its own flag,
			// so both can be visible at once.
			EnergyPrompt.SetActive(true);
		}else{
			EnergyPrompt.SetActive(false);
		}


		//Character 
		if(gender == 1){
			//male
			ActiveBow(allBows_male, BowHunterMemory.GetBowEquipped());
			// For gender 1, the male bow set has just been activated for the equipped bow. Here
			// the male model is shown and the female one hidden, so only one character is active.
			Male_Char.SetActive(true);
			Female_Char.SetActive(false);
			//cloth thmbnails
			cloth_thmbnail1.GetComponent<tk2dSprite>().spriteId = 4;
			// The five clothing thumbnails get fixed sprite ids from their shared sprite
			// collection. Slot order stays the same between genders, and only the ids differ.
			cloth_thmbnail2.GetComponent<tk2dSprite>().spriteId = 2;
			cloth_thmbnail3.GetComponent<tk2dSprite>().spriteId = 3;
			cloth_thmbnail4.GetComponent<tk2dSprite>().spriteId = 0;
			cloth_thmbnail5.GetComponent<tk2dSprite>().spriteId = 1;
			
		}else if(gender == 2){
			//female

			ActiveBow(allBows_female, BowHunterMemory.GetBowEquipped());
			//cloth thmbnails
			cloth_thmbnail1.GetComponent<tk2dSprite>().spriteId = 9;
			// The female thumbnails use a different fixed set of ids in the same five slots. A
			// gender value other than 1 or 2 changes neither the models nor the thumbnails, so
			// they keep whatever state they had.
			cloth_thmbnail2.GetComponent<tk2dSprite>().spriteId = 5;
			cloth_thmbnail3.GetComponent<tk2dSprite>().spriteId = 7;
			cloth_thmbnail4.GetComponent<tk2dSprite>().spriteId = 8;
			cloth_thmbnail5.GetComponent<tk2dSprite>().spriteId = 6;

			// These mirror the male branch's model toggles so only one character is active. Here
			// the bow set is activated before the models are switched, which changes only the
			// order of calls within the frame.
			Male_Char.SetActive(false);
			Female_Char.SetActive(true);
			
		}
		
	}
}
