using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Static holder for the game's shared data: the PlayerPrefs-style key strings used for saved
/// progress, the starting currency, and the shop catalogues. Every catalogue is a set of parallel
/// lists read by the same item index, so adding, removing or reordering an item means editing every
/// list of that category in step.
/// </summary>
public class Storage : MonoBehaviour {

	/// <summary>
	/// Every saved key starts with "BowHunter_". Renaming a key leaves existing players' saved
	/// values under the old name, so they read back as the default.
	/// </summary>
	public const string IntroVideoPlayed 					= "BowHunter_IntroVideoPlayed";
	
	//CashHunts
	public const string CashHunt1Played						= "BowHunter_CashHunt1Played";
	public const string CashHunt2Played						= "BowHunter_CashHunt2Played";
	public const string CashHunt3Played						= "BowHunter_CashHunt3Played";
	public const string CashHunt4Played						= "BowHunter_CashHunt4Played";
	public const string CashHunt5Played						= "BowHunter_CashHunt5Played";
	public const string CashHunt6Played						= "BowHunter_CashHunt6Played";
	public const string CashHunt7Played						= "BowHunter_CashHunt7Played";
	public const string CashHunt8Played						= "BowHunter_CashHunt8Played";
	public const string CashHunt9Played						= "BowHunter_CashHunt9Played";
	public const string CashHunt10Played					= "BowHunter_CashHunt10Played";
	
	//InvitationalHunts
	public const string InvitationalHunt1Played				= "BowHunter_InvitationalHunt1Played";
	public const string InvitationalHunt2Played				= "BowHunter_InvitationalHunt2Played";
	public const string InvitationalHunt3Played				= "BowHunter_InvitationalHunt3Played";
	public const string InvitationalHunt4Played				= "BowHunter_InvitationalHunt4Played";

	public const string playerNameString        			= "BowHunter_AvatarName";					// storing user names
	public const string playerGenderString					= "BowHunter_Gender";						// storing gender
	public const string playerLoginString        			= "BowHunter_Login";						// number of login
	/// <summary>
	/// Key names can differ from the constant names, as with "OBuck" here and
	/// "StartArrowAwardCount" for ArrowAwardNow. Lookups use the string value, so change the string
	/// only together with its stored data.
	/// </summary>
	public const string oBuckString        					= "BowHunter_OBuck";						// Obuck counter
	public const string goldString							= "BowHunter_Gold";							// Gold
	
	public const string bowEquippedString					= "BowHunter_BowEquipped";					// Bow equipped
	public const string arrowEquippedString					= "BowHunter_ArrowEquipped";				// Arrow equipped
	public const string sightEquippedString					= "BowHunter_SightEquipped";				// Sight equipped
	public const string stabilizerEquippedString			= "BowHunter_StabilizerEquipped";			// Stabilizer equipped
	public const string quiverEquippedString				= "BowHunter_QuiverEquipped";				// Quiver equipped
	public const string camouflageEquippedString			= "BowHunter_CamouflageEquipped";			// Camouflage equipped	
	public const string outfitEquippedString				= "BowHunter_OutfitEquipped";				// Outfit worn
	
	/// <summary>
	/// The accessory keys are listed in the same order as the AcessoriesDesc entries for the first
	/// five. The last three are in a different order, so keys and descriptions cannot be matched by
	/// position.
	/// </summary>
	public const string energyDrinkString					= "BowHunter_EnergyDrinkEquipped";			// Energy Drink equipped(for zoom)
	public const string infraredBatteryString				= "BowHunter_InfraredBatteryEquipped";		// Infrared Battery equipped(for zoom)
	/// <summary>
	/// Key casing is kept as written: "rangefinderBattery" and "thermalBattery" start lower case,
	/// and stored keys are case sensitive.
	/// </summary>
	public const string rangefinderBatteryString			= "BowHunter_rangefinderBatteryEquipped";	// rangefinderBattery equipped(for zoom)
	public const string hunterMunchString					= "BowHunter_HunterMunchEquipped";			// hunterMunch(for zoom)
	public const string thermalBatteryString				= "BowHunter_thermalBatteryEquipped";		// thermalBattery equipped(for zoom)
	public const string saltLickString						= "BowHunter_SaltLickEquipped";				// saltLick(for zoom)
	public const string cornString							= "BowHunter_CornEquipped";					// corn(for zoom)
	public const string opticsString						= "BowHunter_OpticsEquipped";				// optics(for zoom)
	
	public const string maleFace        					= "BowHunter_MaleFace";						// Male Face
	public const string maleHair        					= "BowHunter_MaleHair";						// Male Hair
	public const string femaleFace        					= "BowHunter_FemaleFace";					// Female Face
	public const string femaleHair        					= "BowHunter_FemaleHair";					// Female Hair
	
	/// <summary>
	/// Saved index of the next progression hunt. It sits apart from the per-hunt "played" flags.
	/// </summary>
	public const string ProgressHuntNumber					= "BowHunter_ProgressionHuntNumber";		// progression hunt number
	
	/// <summary>
	/// Ownership keys numbered 1 to 18, one per entry of ArrowName. Key N is the item at list index
	/// N-1.
	/// </summary>
	public const string Arrow1Number						= "BowHunter_Arrow1Number";					// Arrow 1 have or not have
	public const string Arrow2Number						= "BowHunter_Arrow2Number";					// Arrow 2 have or not have
	public const string Arrow3Number						= "BowHunter_Arrow3Number";					// Arrow 3 have or not have
	public const string Arrow4Number						= "BowHunter_Arrow4Number";					// Arrow 4 have or not have
	public const string Arrow5Number						= "BowHunter_Arrow5Number";					// Arrow 5 have or not have
	public const string Arrow6Number						= "BowHunter_Arrow6Number";					// Arrow 6 have or not have
	public const string Arrow7Number						= "BowHunter_Arrow7Number";					// Arrow 7 have or not have
	public const string Arrow8Number						= "BowHunter_Arrow8Number";					// Arrow 8 have or not have
	public const string Arrow9Number						= "BowHunter_Arrow9Number";					// Arrow 9 have or not have
	public const string Arrow10Number						= "BowHunter_Arrow10Number";				// Arrow 10 have or not have
	public const string Arrow11Number						= "BowHunter_Arrow11Number";				// Arrow 11 have or not have
	public const string Arrow12Number						= "BowHunter_Arrow12Number";				// Arrow 12 have or not have
	public const string Arrow13Number						= "BowHunter_Arrow13Number";				// Arrow 13 have or not have
	public const string Arrow14Number						= "BowHunter_Arrow14Number";				// Arrow 14 have or not have
	public const string Arrow15Number						= "BowHunter_Arrow15Number";				// Arrow 15 have or not have
	public const string Arrow16Number						= "BowHunter_Arrow16Number";				// Arrow 16 have or not have
	public const string Arrow17Number						= "BowHunter_Arrow17Number";				// Arrow 17 have or not have
	public const string Arrow18Number						= "BowHunter_Arrow18Number";				// Arrow 18 have or not have
	
	/// <summary>
	/// Ownership keys numbered 1 to 14, matching the 14 SightName entries. Key N is the item at
	/// index N-1.
	/// </summary>
	public const string Sight1Number						= "BowHunter_Sight1Number";					// Sight 1 have or not have
	public const string Sight2Number						= "BowHunter_Sight2Number";					// Sight 2 have or not have
	public const string Sight3Number						= "BowHunter_Sight3Number";					// Sight 3 have or not have
	public const string Sight4Number						= "BowHunter_Sight4Number";					// Sight 4 have or not have
	public const string Sight5Number						= "BowHunter_Sight5Number";					// Sight 5 have or not have
	public const string Sight6Number						= "BowHunter_Sight6Number";					// Sight 6 have or not have
	public const string Sight7Number						= "BowHunter_Sight7Number";					// Sight 7 have or not have
	public const string Sight8Number						= "BowHunter_Sight8Number";					// Sight 8 have or not have
	public const string Sight9Number						= "BowHunter_Sight9Number";					// Sight 9 have or not have
	public const string Sight10Number						= "BowHunter_Sight10Number";				// Sight 10 have or not have
	public const string Sight11Number						= "BowHunter_Sight11Number";				// Sight 11 have or not have
	public const string Sight12Number						= "BowHunter_Sight12Number";				// Sight 12 have or not have
	public const string Sight13Number						= "BowHunter_Sight13Number";				// Sight 13 have or not have
	public const string Sight14Number						= "BowHunter_Sight14Number";				// Sight 14 have or not have
	
	/// <summary>
	/// Quiver ownership keys 1 to 7, matching QuiverName.
	/// </summary>
	public const string Quiver1Number						= "BowHunter_Quiver1Number";				// Quiver 1 have or not have
	public const string Quiver2Number						= "BowHunter_Quiver2Number";				// Quiver 2 have or not have
	public const string Quiver3Number						= "BowHunter_Quiver3Number";				// Quiver 3 have or not have
	public const string Quiver4Number						= "BowHunter_Quiver4Number";				// Quiver 4 have or not have
	public const string Quiver5Number						= "BowHunter_Quiver5Number";				// Quiver 5 have or not have
	public const string Quiver6Number						= "BowHunter_Quiver6Number";				// Quiver 6 have or not have
	public const string Quiver7Number						= "BowHunter_Quiver7Number";				// Quiver 7 have or not have
	
	/// <summary>
	/// Six stabilizer keys, while StabilizerName lists seven items, so the seventh stabilizer has
	/// no ownership key here.
	/// </summary>
	public const string Stabilizer1Number					= "BowHunter_Stabilizer1Number";			// Stabilizer 1 have or not have
	public const string Stabilizer2Number					= "BowHunter_Stabilizer2Number";			// Stabilizer 2 have or not have
	public const string Stabilizer3Number					= "BowHunter_Stabilizer3Number";			// Stabilizer 3 have or not have
	public const string Stabilizer4Number					= "BowHunter_Stabilizer4Number";			// Stabilizer 4 have or not have
	public const string Stabilizer5Number					= "BowHunter_Stabilizer5Number";			// Stabilizer 5 have or not have
	public const string Stabilizer6Number					= "BowHunter_Stabilizer6Number";			// Stabilizer 6 have or not have
	
	/// <summary>
	/// Optics ownership keys 1 to 6. The optics catalogue lists are declared below.
	/// </summary>
	public const string Optics1Number						= "BowHunter_Optics1Number";				// Optics1 have or not have
	public const string Optics2Number						= "BowHunter_Optics2Number";				// Optics2 have or not have
	public const string Optics3Number						= "BowHunter_Optics3Number";				// Optics3 have or not have
	public const string Optics4Number						= "BowHunter_Optics4Number";				// Optics4 have or not have
	public const string Optics5Number						= "BowHunter_Optics5Number";				// Optics5 have or not have
	public const string Optics6Number						= "BowHunter_Optics6Number";				// Optics6 have or not have
	
	/// <summary>
	/// Bow ownership keys numbered 1 to 35, one per BowName entry.
	/// </summary>
	public const string Bow1Number							= "BowHunter_Bow1Number";					// Bow 1 have or not have
	public const string Bow2Number							= "BowHunter_Bow2Number";					// Bow 2 have or not have
	public const string Bow3Number							= "BowHunter_Bow3Number";					// Bow 3 have or not have
	public const string Bow4Number							= "BowHunter_Bow4Number";					// Bow 4 have or not have
	public const string Bow5Number							= "BowHunter_Bow5Number";					// Bow 5 have or not have
	public const string Bow6Number							= "BowHunter_Bow6Number";					// Bow 6 have or not have
	public const string Bow7Number							= "BowHunter_Bow7Number";					// Bow 7 have or not have
	public const string Bow8Number							= "BowHunter_Bow8Number";					// Bow 8 have or not have
	public const string Bow9Number							= "BowHunter_Bow9Number";					// Bow 9 have or not have
	public const string Bow10Number							= "BowHunter_Bow10Number";					// Bow 10 have or not have
	public const string Bow11Number							= "BowHunter_Bow11Number";					// Bow 11 have or not have
	public const string Bow12Number							= "BowHunter_Bow12Number";					// Bow 12 have or not have
	public const string Bow13Number							= "BowHunter_Bow13Number";					// Bow 13 have or not have
	public const string Bow14Number							= "BowHunter_Bow14Number";					// Bow 14 have or not have
	public const string Bow15Number							= "BowHunter_Bow15Number";					// Bow 15 have or not have
	public const string Bow16Number							= "BowHunter_Bow16Number";					// Bow 16 have or not have
	public const string Bow17Number							= "BowHunter_Bow17Number";					// Bow 17 have or not have
	public const string Bow18Number							= "BowHunter_Bow18Number";					// Bow 18 have or not have
	public const string Bow19Number							= "BowHunter_Bow19Number";					// Bow 19 have or not have
	public const string Bow20Number							= "BowHunter_Bow20Number";					// Bow 20 have or not have
	public const string Bow21Number							= "BowHunter_Bow21Number";					// Bow 21 have or not have
	public const string Bow22Number							= "BowHunter_Bow22Number";					// Bow 22 have or not have
	public const string Bow23Number							= "BowHunter_Bow23Number";					// Bow 23 have or not have
	public const string Bow24Number							= "BowHunter_Bow24Number";					// Bow 24 have or not have
	public const string Bow25Number							= "BowHunter_Bow25Number";					// Bow 25 have or not have
	public const string Bow26Number							= "BowHunter_Bow26Number";					// Bow 26 have or not have
	public const string Bow27Number							= "BowHunter_Bow27Number";					// Bow 27 have or not have
	public const string Bow28Number							= "BowHunter_Bow28Number";					// Bow 28 have or not have
	public const string Bow29Number							= "BowHunter_Bow29Number";					// Bow 29 have or not have
	public const string Bow30Number							= "BowHunter_Bow30Number";					// Bow 30 have or not have
	public const string Bow31Number							= "BowHunter_Bow31Number";					// Bow 31 have or not have
	public const string Bow32Number							= "BowHunter_Bow32Number";					// Bow 32 have or not have
	public const string Bow33Number							= "BowHunter_Bow33Number";					// Bow 33 have or not have
	public const string Bow34Number							= "BowHunter_Bow34Number";					// Bow 34 have or not have
	public const string Bow35Number							= "BowHunter_Bow35Number";					// Bow 35 have or not have
																							      
	/// <summary>
	/// Per-bow decay value, numbered like the Bow ownership keys.
	/// </summary>
	public const string Bow1Decay							= "BowHunter_Bow1Decay";					// Bow 1 decay
	public const string Bow2Decay							= "BowHunter_Bow2Decay";					// Bow 2 decay
	public const string Bow3Decay							= "BowHunter_Bow3Decay";					// Bow 3 decay
	public const string Bow4Decay							= "BowHunter_Bow4Decay";					// Bow 4 decay
	public const string Bow5Decay							= "BowHunter_Bow5Decay";					// Bow 5 decay
	public const string Bow6Decay							= "BowHunter_Bow6Decay";					// Bow 6 decay
	public const string Bow7Decay							= "BowHunter_Bow7Decay";					// Bow 7 decay
	public const string Bow8Decay							= "BowHunter_Bow8Decay";					// Bow 8 decay
	public const string Bow9Decay							= "BowHunter_Bow9Decay";					// Bow 9 decay
	public const string Bow10Decay							= "BowHunter_Bow10Decay";					// Bow 10 decay
	public const string Bow11Decay							= "BowHunter_Bow11Decay";					// Bow 11 decay
	public const string Bow12Decay							= "BowHunter_Bow12Decay";					// Bow 12 decay
	public const string Bow13Decay							= "BowHunter_Bow13Decay";					// Bow 13 decay
	public const string Bow14Decay							= "BowHunter_Bow14Decay";					// Bow 14 decay
	public const string Bow15Decay							= "BowHunter_Bow15Decay";					// Bow 15 decay
	public const string Bow16Decay							= "BowHunter_Bow16Decay";					// Bow 16 decay
	public const string Bow17Decay							= "BowHunter_Bow17Decay";					// Bow 17 decay
	public const string Bow18Decay							= "BowHunter_Bow18Decay";					// Bow 18 decay
	public const string Bow19Decay							= "BowHunter_Bow19Decay";					// Bow 19 decay
	public const string Bow20Decay							= "BowHunter_Bow20Decay";					// Bow 20 decay
	public const string Bow21Decay							= "BowHunter_Bow21Decay";					// Bow 21 decay
	public const string Bow22Decay							= "BowHunter_Bow22Decay";					// Bow 22 decay
	public const string Bow23Decay							= "BowHunter_Bow23Decay";					// Bow 23 decay
	public const string Bow24Decay							= "BowHunter_Bow24Decay";					// Bow 24 decay
	public const string Bow25Decay							= "BowHunter_Bow25Decay";					// Bow 25 decay
	public const string Bow26Decay							= "BowHunter_Bow26Decay";					// Bow 26 decay
	public const string Bow27Decay							= "BowHunter_Bow27Decay";					// Bow 27 decay
	public const string Bow28Decay							= "BowHunter_Bow28Decay";					// Bow 28 decay
	public const string Bow29Decay							= "BowHunter_Bow29Decay";					// Bow 29 decay
	public const string Bow30Decay							= "BowHunter_Bow30Decay";					// Bow 30 decay
	public const string Bow31Decay							= "BowHunter_Bow31Decay";					// Bow 31 decay
	public const string Bow32Decay							= "BowHunter_Bow32Decay";					// Bow 32 decay
	public const string Bow33Decay							= "BowHunter_Bow33Decay";					// Bow 33 decay
	public const string Bow34Decay							= "BowHunter_Bow34Decay";					// Bow 34 decay
	public const string Bow35Decay							= "BowHunter_Bow35Decay";					// Bow 35 decay
	
	/// <summary>
	/// Per-bow hunt counter paired with each decay key, with the same numbering.
	/// </summary>
	public const string Bow1DecayHuntNumber					= "BowHunter_Bow1DecayHuntNumber";			// Bow 1 decay Hunt Number
	public const string Bow2DecayHuntNumber					= "BowHunter_Bow2DecayHuntNumber";			// Bow 2 decay Hunt Number
	public const string Bow3DecayHuntNumber					= "BowHunter_Bow3DecayHuntNumber";			// Bow 3 decay Hunt Number
	public const string Bow4DecayHuntNumber					= "BowHunter_Bow4DecayHuntNumber";			// Bow 4 decay Hunt Number
	public const string Bow5DecayHuntNumber					= "BowHunter_Bow5DecayHuntNumber";			// Bow 5 decay Hunt Number
	public const string Bow6DecayHuntNumber					= "BowHunter_Bow6DecayHuntNumber";			// Bow 6 decay Hunt Number
	public const string Bow7DecayHuntNumber					= "BowHunter_Bow7DecayHuntNumber";			// Bow 7 decay Hunt Number
	public const string Bow8DecayHuntNumber					= "BowHunter_Bow8DecayHuntNumber";			// Bow 8 decay Hunt Number
	public const string Bow9DecayHuntNumber					= "BowHunter_Bow9DecayHuntNumber";			// Bow 9 decay Hunt Number
	public const string Bow10DecayHuntNumber				= "BowHunter_Bow10DecayHuntNumber";			// Bow 10 decay Hunt Number
	public const string Bow11DecayHuntNumber				= "BowHunter_Bow11DecayHuntNumber";			// Bow 11 decay Hunt Number
	public const string Bow12DecayHuntNumber				= "BowHunter_Bow12DecayHuntNumber";			// Bow 12 decay Hunt Number
	public const string Bow13DecayHuntNumber				= "BowHunter_Bow13DecayHuntNumber";			// Bow 13 decay Hunt Number
	public const string Bow14DecayHuntNumber				= "BowHunter_Bow14DecayHuntNumber";			// Bow 14 decay Hunt Number
	public const string Bow15DecayHuntNumber				= "BowHunter_Bow15DecayHuntNumber";			// Bow 15 decay Hunt Number
	public const string Bow16DecayHuntNumber				= "BowHunter_Bow16DecayHuntNumber";			// Bow 16 decay Hunt Number
	public const string Bow17DecayHuntNumber				= "BowHunter_Bow17DecayHuntNumber";			// Bow 17 decay Hunt Number
	public const string Bow18DecayHuntNumber				= "BowHunter_Bow18DecayHuntNumber";			// Bow 18 decay Hunt Number
	public const string Bow19DecayHuntNumber				= "BowHunter_Bow19DecayHuntNumber";			// Bow 19 decay Hunt Number
	public const string Bow20DecayHuntNumber				= "BowHunter_Bow20DecayHuntNumber";			// Bow 20 decay Hunt Number
	public const string Bow21DecayHuntNumber				= "BowHunter_Bow21DecayHuntNumber";			// Bow 21 decay Hunt Number
	public const string Bow22DecayHuntNumber				= "BowHunter_Bow22DecayHuntNumber";			// Bow 22 decay Hunt Number
	public const string Bow23DecayHuntNumber				= "BowHunter_Bow23DecayHuntNumber";			// Bow 23 decay Hunt Number
	public const string Bow24DecayHuntNumber				= "BowHunter_Bow24DecayHuntNumber";			// Bow 24 decay Hunt Number
	public const string Bow25DecayHuntNumber				= "BowHunter_Bow25DecayHuntNumber";			// Bow 25 decay Hunt Number
	public const string Bow26DecayHuntNumber				= "BowHunter_Bow26DecayHuntNumber";			// Bow 26 decay Hunt Number
	public const string Bow27DecayHuntNumber				= "BowHunter_Bow27DecayHuntNumber";			// Bow 27 decay Hunt Number
	public const string Bow28DecayHuntNumber				= "BowHunter_Bow28DecayHuntNumber";			// Bow 28 decay Hunt Number
	public const string Bow29DecayHuntNumber				= "BowHunter_Bow29DecayHuntNumber";			// Bow 29 decay Hunt Number
	public const string Bow30DecayHuntNumber				= "BowHunter_Bow30DecayHuntNumber";			// Bow 30 decay Hunt Number
	public const string Bow31DecayHuntNumber				= "BowHunter_Bow31DecayHuntNumber";			// Bow 31 decay Hunt Number
	public const string Bow32DecayHuntNumber				= "BowHunter_Bow32DecayHuntNumber";			// Bow 32 decay Hunt Number
	public const string Bow33DecayHuntNumber				= "BowHunter_Bow33DecayHuntNumber";			// Bow 33 decay Hunt Number
	public const string Bow34DecayHuntNumber				= "BowHunter_Bow34DecayHuntNumber";			// Bow 34 decay Hunt Number
	public const string Bow35DecayHuntNumber				= "BowHunter_Bow35DecayHuntNumber";			// Bow 35 decay Hunt Number
	
	/// <summary>
	/// Six trophy wall slots. Each stores a sprite id, and TrophyRoomSaveScript uses 25 as the
	/// value for an empty slot.
	/// </summary>
	public const string TrophyRoomPosition1					= "BowHunter_TrophyRoomPosition1";			// Trophy Room Position 1
	public const string TrophyRoomPosition2					= "BowHunter_TrophyRoomPosition2";			// Trophy Room Position 2
	public const string TrophyRoomPosition3					= "BowHunter_TrophyRoomPosition3";			// Trophy Room Position 3
	public const string TrophyRoomPosition4					= "BowHunter_TrophyRoomPosition4";			// Trophy Room Position 4
	public const string TrophyRoomPosition5					= "BowHunter_TrophyRoomPosition5";			// Trophy Room Position 5
	public const string TrophyRoomPosition6					= "BowHunter_TrophyRoomPosition6";			// Trophy Room Position 6
	
	/// <summary>
	/// Zero means the trophy room has not been set up yet, and TrophyRoomSaveScript then resets all
	/// six slots to 25.
	/// </summary>
	public const string TrophyRoomStarted					= "BowHunter_TrophyRoomStarted";			// Trophy Room Started
	
	/// <summary>
	/// Rating-prompt bookkeeping, used together with DAYS_UNTIL_PROMPT and LAUNCHES_UNTIL_PROMPT
	/// below.
	/// </summary>
	public const string AppRateDontShow						= "BowHunter_AppRateDontShow";				// AppRate Dont Show
	public const string AppLaunchCount						= "BowHunter_AppLaunchCount";				// AppRate Launch count
	public const string AppFirstLaunchedDate				= "BowHunter_AppFirstLaunchedDate";			// AppRate First Date
	
	/// <summary>
	/// The stored key name differs from the constant name; code that reads the raw key must use
	/// "StartArrowAwardCount".
	/// </summary>
	public const string ArrowAwardNow						= "BowHunter_StartArrowAwardCount";			// Arrow collection now
	public const string LastArrowAward						= "BowHunter_LastArrowAward";				// Last Arrow Award Time
	
	public const string serverLink							= "http://bowhunter2015.example/";			// game cloud server
	
	public const string playerId							= "BowHunter_playerID";						// playerid
	/// <summary>
	/// Compared as plain strings, so both case and spelling matter.
	/// </summary>
	public const string cheatName1							= "gamecloud";								// Cheat detection testing 1
	public const string cheatName2							= "examplestudio";							// Cheat detection testing 2
	public const string cheatName3							= "wildbill";								// Cheat detection testing 3
	public const string cheatName4							= "redapple";								// Cheat detection testing 4
	

	/// <summary>
	/// Literal text in code; keep it matched to the build's version manually.
	/// </summary>
	public const string versionNumber						= "1.6";									// version number
	public const string APP_TITLE 							= "BowHunter2015";							// title
	public const string APP_PNAME							= "com.examplestudio.bowhunter2015";		// actual package name
	/// <summary>
	/// Thresholds for the rating prompt: with these values it waits at least 1 day and 4 launches.
	/// </summary>
	public const int DAYS_UNTIL_PROMPT						= 1;
	public const int LAUNCHES_UNTIL_PROMPT					= 4;
	/// <summary>
	/// Starting cash of 10000 and gold of 1000. These are static fields, so they keep their value
	/// across scene loads and are not reset by re-entering a scene.
	/// </summary>
	public static int totalMoney							= 10000;									// Total number of coins(money)
	public static int totalGold								= 1000;										// Total number of gold (gold)
	/// <summary>
	/// Floats, unlike the int totals above; convert explicitly when adding them to totalMoney or
	/// totalGold.
	/// </summary>
	public static float levelMoney							= 0;										// Level up money
	public static float levelGold							= 0;										// Level up gold
	/// <summary>
	/// The four optics of the shop's optics page, in its order; the first is owned from the start.
	/// </summary>
	public static List<string> OpticsDesc = new List<string>{"Rangefinder, +/- 5 yards.", "Rangefinder, +/- 3 yards.", "Rangefinder, +/- 2 yards.", "Rangefinder, +/- 0 yards."};
	public static List<string> OpticsPrice_Cash = new List<string>{"0", "500", "1500", "3000"};
	public static List<string> OpticsPrice_Gold = new List<string>{"0", "50", "150", "300"};
	
	/// <summary>
	/// Ten win messages. Callers index this array, so an index past 9 throws
	/// IndexOutOfRangeException.
	/// </summary>
	public static string[] huntWinStrings					= {
		"YOU GOT IT DONE! GOOD JOB!TOUGHER HUNTS AHEAD!",
		"WTG! MADE THE HUNT OBJECTIVES! FASTER TIME GETS MORE REWARDS!",
		"NICE HUNT! MORE REWARDS WITH LESS ARROWS SHOT!",
		"GOOD JOB! MORE REWARDS WITH FASTER HUNTS!",
		"COMPLETED HUNT WITH MORE THAN 10 SECONDS REMAINING! EXTRA REWARDS! WTG!",
		"EXTRA REWARDS. ACCOMPLISH HUNT FASTER FOR MORE REWARDS NEXT TIME!",
		"COMPLETED HUNT WITH MORE THAN 15 SECONDS REMAINING! EXTRA REWARDS! WTG!",
		"NICE HUNT! YOU ARE ONE OF OUR FASTER HUNTERS! WTG!",
		"EXCELLENT! YOU GOT THE BEST SCORE YOU CAN GET IN THIS HUNT!",
		"GREAT HUNT! MAXIMUM SCORE! WTG!"
	};
	
	/// <summary>
	/// Twenty failure messages. The trailing comma adds no element, so the length is 20; the
	/// entries at indexes 10 and 16 are identical.
	/// </summary>
	public static string[] huntFailStrings					= {
		"YOU FAILED TO KILL ANY DEER!",
		"YOu KILLED NO DEER! YOU NEEDED TO KILL TWO.",
		"YOU ONLY KILLED ONE DEER, YOU NEEDED TO KILL TWO!",
		"YOU KILLED NO DEER! YOU NEEDED TO KILL THREE!",
		"YOU KILLED ONE DEER, BUT YOU NEEDED TO KILL THREE!",
		"YOU KILLED TWO DEER, BUT YOU NEEDED TO KILL THREE!",
		"YOU KILLED A DOE - BUT THIS HUNT WAS FOR BUCKS!",
		"YOU KILLED A BUCK - BUT AN ARROW IN THE HEAD OR NECK RUINS THE TROPHY VALUE.",
		"YOU KILLED ONE BUCK CORRECTLY, BUT YOU NEEDED TWO!",
		"YOU KILLED A DOE - BUT THIS HUNT WAS BUCKS WITH LARGE ANTLERS!",
		"YOU KILLED A BUCK WITH TINY ANTLERS - A LARGER RACK OF ANTLERS IS NEEDED FOR SUCCESS!",
		"YOU CORRECTLY KILLED ONE BUCK WITH A BIG RACK, BUT YOU NEEDED TWO!",
		"YOU DID NOT KILL THE DEER WITH A LUNG OR HEART HIT! AIM MORE CAREFULLY NEXT TIME.",
		"YOU DID NOT KILL THE OTHER DEER WITH A LUNG OR HEART HIT! ",
		"YOU KILLED ONE DEER WITH A HEART OR LUNG HIT,BUT YOU NEEDED TWO SUCH KILLS!",
		"YOU KILLED A BUCK - BUT IT WASN'T A CLEAN KILL TO THE HEART OR LUNGS!",
		"YOU KILLED A BUCK WITH TINY ANTLERS - A LARGER RACK OF ANTLERS IS NEEDED FOR SUCCESS!",
		"YOU KILLED A BUCK WITH A NICE ANTLER RACK - BUT IT WASN'T A CLEAN KILL TO THE HEART OR LUNGS!",
		"YOU KILLED ONE DEER WITH A HEART HIT, BUT YOU NEEDED TWO SUCH KILLS!",
		"YOU KILLED ONE DEER, BUT YOU NEEDED A HEART SHOT!",
		
	};
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Seven descriptions matching Acessories_Cash and Acessories_Gold by index. The trailing comma
	/// does not add an empty item.
	/// </summary>
	public static List<string> AcessoriesDesc = new List<string>{"Energy Drink is used for increasing FOV to cover more area when zooming into the forest scene.", 
		"Infrared Batteries are used for increasing FOV to cover more area when zooming in. Recommended for hunts in the dark.", 
		"Rangefinder Batteries are used for increasing your accuracy and range when zooming in.", 
		"Hunter Munch is used for increasing your zoom sensitivity when zooming in using binoculars. ", 
		"Thermal Batteries are used to brighten up the image when zooming in using higher FOV settings.", 
		"Corn increases attraction of forest game towards you.", 
		"Salt Lick increases attraction of forest game towards you.",
	};	
		
	/// <summary>
	/// Prices are display strings, not numbers; parsing them means stripping the "Price Cash: $"
	/// prefix first.
	/// </summary>
	public static List<string> Acessories_Cash=new List<string>{"Price Cash: $10", 
		"Price Cash: $15", 
		"Price Cash: $15", 
		"Price Cash: $15", 
		"Price Cash: $15", 
		"Price Cash: $20", 
		"Price Cash: $20",
	};	
	
	/// <summary>
	/// Gold prices for the same seven accessories, in the same order.
	/// </summary>
	public static List<string> Acessories_Gold=new List<string>{"Price Gold: 50", 
		"Price Gold: 60", 
		"Price Gold: 60", 
		"Price Gold: 60", 
		"Price Gold: 60", 
		"Price Gold: 70", 
		"Price Gold: 70",
	};	
	
	/// <summary>
	/// Holds 37 ids ("0" to "36"), more than the 35 names, 36 speed entries and 35 draw weights.
	/// Only indexes present in every list being read can be shown safely.
	/// </summary>
	public static List<string> BowID = new List<string> {	"0","1","2","3","4","5","6","7","8","9",
		"10","11","12","13","14","15","16","17","18","19",
		"20","21","22","23","24","25","26","27","28","29",
		"30","31","32","33","34","35","36"};
	
	/// <summary>
	/// 35 names. Bow index i matches ownership key Bow{i+1}Number, for example index 0, "Mach 1",
	/// goes with Bow1Number.
	/// </summary>
	public static List<string> BowName = new List<string>{"Mach 1", 
		"Billy Do It", 
		"Cobra", 
		"Renegade", 
		"Apocalypse", 
		"Doom", 
		"Dream Season", 
		"Own The Night", 
		"DNA", 
		"Type 79",
		"Big Chief", 
		"Future Shock", 
		"Hell's Belle", 
		"Hammer Time", 
		"Cyber Slayer", 
		"Xtreme", 
		"Mother Nature", 
		"Harbinger", 
		"Banished", 
		"Stone Cold", 
		"Rage Cage", 
		"SS",
		"Scorpion", 
		"Dispatcher", 
		"Angel of Death", 
		"Accipiter", 
		"Quicksilver", 
		"Immortal", 
		"Virus", 
		"Hunters Dream", 
		"Steel Ghost", 
		"Tsunami", 
		"Ghost", 
		"Sniper",
		"Bow 35"
	};
	
	/// <summary>
	/// 36 entries, one more than BowName; every name index stays in range.
	/// </summary>
	public static List<string> BowFPS=new List<string>{"100 fps", 
		"100 fps", 
		"150 fps", 
		"150 fps", 
		"150 fps", 
		"200 fps", 
		"200 fps", 
		"200 fps", 
		"185 fps", 
		"180 fps", 
		"180 fps", 
		"190 fps", 
		"175 fps", 
		"192 fps", 
		"185 fps", 
		"180 fps", 
		"190 fps", 
		"200 fps", 
		"200 fps", 
		"182 fps", 
		"178 fps", 
		"180 fps", 
		"175 fps", 
		"190 fps", 
		"195 fps", 
		"165 fps", 
		"167 fps", 
		"185 fps", 
		"200 fps", 
		"185 fps", 
		"190 fps", 
		"180 fps", 
		"200 fps", 
		"195 fps", 
		"175 fps", 
		"190 fps",
	};
	
	/// <summary>
	/// 35 draw weights.
	/// </summary>
	public static List<string> DrawWeight=new List<string>{"35 lbs", 
		"40 lbs", 
		"45 lbs", 
		"50 lbs", 
		"55 lbs", 
		"60 lbs", 
		"65 lbs", 
		"70 lbs", 
		"70 lbs", 
		"70 lbs", 
		"70 lbs", 
		"70 lbs", 
		"75 lbs", 
		"75 lbs", 
		"55 lbs", 
		"55 lbs", 
		"55 lbs", 
		"40 lbs", 
		"40 lbs", 
		"45 lbs", 
		"50 lbs", 
		"55 lbs", 
		"55 lbs", 
		"55 lbs", 
		"55 lbs", 
		"55 lbs", 
		"50 lbs", 
		"45 lbs", 
		"40 lbs", 
		"35 lbs", 
		"40 lbs", 
		"45 lbs", 
		"50 lbs", 
		"50 lbs", 
		"50 lbs",
	};
	
	/// <summary>
	/// 35 hit power values, one per bow name, rising steadily from 925 N to 6790 N.
	/// </summary>
	public static List<string> HitPower=new List<string>{"925 N", 
		"1150 N", 
		"1362 N", 
		"2048 N", 
		"3225 N", 
		"3400 N", 
		"3425 N", 
		"3510 N", 
		"3680 N", 
		"3740 N", 
		"3785 N", 
		"3812 N", 
		"3830 N", 
		"3865 N", 
		"4125 N", 
		"4225 N", 
		"4285 N", 
		"4325 N", 
		"4427 N", 
		"4435 N", 
		"4520 N", 
		"4652 N", 
		"4730 N", 
		"4885 N", 
		"4910 N", 
		"5129 N", 
		"5276 N", 
		"5297 N", 
		"5340 N", 
		"5485 N", 
		"5730 N", 
		"5912 N", 
		"6218 N", 
		"6790 N",
		"6790 N",
	};
	
	/// <summary>
	/// 35 ranges, aligned with BowName.
	/// </summary>
	public static List<string> BowRange=new List<string>{"50 m", 
		"70 m", 
		"90 m", 
		"110 m", 
		"130 m", 
		"140 m", 
		"150 m", 
		"150 m", 
		"150 m", 
		"150 m", 
		"150 m", 
		"150 m", 
		"150 m", 
		"150 m", 
		"150 m", 
		"150 m", 
		"150 m", 
		"120 m", 
		"130 m", 
		"130 m", 
		"130 m", 
		"130 m", 
		"130 m", 
		"130 m", 
		"130 m", 
		"130 m", 
		"130 m", 
		"130 m", 
		"130 m", 
		"130 m", 
		"130 m", 
		"130 m", 
		"130 m", 
		"130 m",
		"130 m",
	};
	
	/// <summary>
	/// Holds 44 descriptions, more than there are bow names, so the entries are not one per name.
	/// </summary>
	public static List<string> BowDesc=new List<string>{"Great ‘Entry Level’ American made bow.", 
		"Great cheap bow with excellent accuracy (the Mach 1 in CSFB would be too inaccurate to get the first deer down with a single shot).", 
		"A killer bow!!", 
		"American made, killer bow.", 
		"Another new American made hard hitting bow.", 
		"An “all around” ideal for the traditional bow hunter.", 
		"Light to the hand and deadly to the animal.", 
		"The Mathews Power Broker Cam System is specifically designed to flatten the draw cycle, reduce stacking near the end of the draw, reduce finger pinch, optimize  stored energy, cam timing and arrow speed, making this bow one of the fastest and deadliest bows on the galaxy.", 
		"Precisely designed for ultimate velocity, faster cycle times and increased  energy transfer.", 
		"Type 79's...the key to victory.",
		"A quiet, fast, accurate and deadly killing machine.", 
		"Speed, accuracy and power...the only thing consistent is its ability to consistently make its owner powerful.", 
		"Another classic from the group of Hell's Angels!", 
		"The light weight bow ready to redefine your bow hunting era.", 
		"Made by the best manufacturer in the galaxy to deliver results beyond your expectation.", 
		"Due to the use of hi-tech materials and the advance engineering, Xtreme bow is considered a world-class product.", 
		"This bow is designed to increase your hunting excellence by packing power with a lightweight precision suspension riser.", 
		"Precisely made with a unique low-porosity carbon fiber riser and mass weight limb configuration – it delivers a sleek and fast takedown recurve.", 
		"With a magnesium riser , and a recurve limbs, this bow is designed to deliver the power and performance you need.", 
		"This 30\" bow is made of all sorts of  high-tech materials such as Bamboo, E Fiber, Glass Wood, Alloy, Lighting Alloy, TC4, Tungsten Steel, and Carbon Steel, to a bow that is ultra-light to pull and shoot.", 
		"Perfect for whitetail hunting, this ultra light weight bow with all new modular limb design makes a perfect combination of power and speed.",
		"Modulus Smart Technology optimizes limb configuration and energy storage.",
		"ZEBCO’s leading technology in new bow making is aiming to take this bow’s power to the limit.",
		"Elevate your bow hunting experience to new heights.",
		"Revolutionary new camming and technology, combine with modular limbs for arrow speed you can't believe.",
		"Hybrid bows are now able to offer higher speed with higher power coming from even smaller limbs.",
		"This bow is designed to offer less hand shock and sharper bow arm balance.",
		"Maxed out low vibration, lightweight and powerfulness with a soft pull and cams.",
		"Take your bow hunting experience to next level.",
		"Compound bow designed so it offers high speed and power with smaller modular limbs.",
		"Good overall power and higher speed from the smallest package possible.",
		"True speed demon propelled by the fastest compact forces known to mankind.",
		"Modular smart bow combines the powers of a recurve bow and the speed of a compound bow.",
		"Advanced bow technology, modular limbs and sleek design make for a bow that's all around great.",
		"A recurve that offers high speed and higher power with lower profile and sleeker design.",
		"Go straight for the kill with this highly powerful hybrid bow.",
		"Advanced technology and meticulous craftsmanship make this bow a truly special major upgrade.",
		"Fast and powerful compound bow equipped with a modular smart suspension riser.",
		"Balanced recurve configuration with modular limbs to deliver power while maintaining speed.",
		"Lighter, compact and sleeker, yet higher power makes this one hell of a beast killing 4 city bucks in one shot.",
		"Fast, light and fully upgraded with the highest hardness grade for the most powerful killer bow demanding respect.",
		"Advanced Cam technology with whisper-quiet limbs make this bow a stealth killing machine.",
		"Latest technology for reducing vibration and cancelling noise pushes this group of Hell's Angels.",
		"Heavy Duty limbs and dynamic cams for a silent long range killer.",
	};
	
	/// <summary>
	/// 35 cash prices, aligned with BowName. Index 33, "Sniper", costs $7000; index 34 has none ("na": gold only).
	/// </summary>
	public static List<string> BowPrice_Cash = new List<string>{"Price Cash: $100",
		"Price Cash: $100",
		"Price Cash: $500",
		"Price Cash: $800",
		"Price Cash: $1000",
		"Price Cash: $1300",
		"Price Cash: $1500",
		"Price Cash: $1500",
		"Price Cash: $1500",
		"Price Cash: $2000",
		"Price Cash: $2000",
		"Price Cash: $2000",
		"Price Cash: $2000",
		"Price Cash: $2000",
		"Price Cash: $2000",
		"Price Cash: $2500",
		"Price Cash: $2500",
		"Price Cash: $2500",
		"Price Cash: $2500",
		"Price Cash: $2500",
		"Price Cash: $3000",
		"Price Cash: $3000",
		"Price Cash: $3000",
		"Price Cash: $3500",
		"Price Cash: $3500",
		"Price Cash: $3500",
		"Price Cash: $4000",
		"Price Cash: $4000",
		"Price Cash: $4000",
		"Price Cash: $4500",
		"Price Cash: $5000",
		"Price Cash: $5000",
		"Price Cash: $5500",
		"Price Cash: $7000",
		"na",
	};
	
	/// <summary>
	/// 35 gold prices, aligned with BowName, and the sequence is not strictly rising (2400 is
	/// followed by 2300).
	/// </summary>
	public static List<string> BowPrice_Gold = new List<string>{"Price Gold: 15",
		"Price Gold: 50",
		"Price Gold: 80",
		"Price Gold: 120",
		"Price Gold: 200",
		"Price Gold: 300",
		"Price Gold: 350",
		"Price Gold: 350",
		"Price Gold: 350",
		"Price Gold: 900",
		"Price Gold: 900",
		"Price Gold: 900",
		"Price Gold: 900",
		"Price Gold: 1100",
		"Price Gold: 1100",
		"Price Gold: 1100",
		"Price Gold: 1100",
		"Price Gold: 1100",
		"Price Gold: 1100",
		"Price Gold: 1200",
		"Price Gold: 1200",
		"Price Gold: 1200",
		"Price Gold: 1400",
		"Price Gold: 1500",
		"Price Gold: 1500",
		"Price Gold: 1900",
		"Price Gold: 2300",
		"Price Gold: 2400",
		"Price Gold: 2400",
		"Price Gold: 2300",
		"Price Gold: 2400",
		"Price Gold: 2500",
		"Price Gold: 2500",
		"Price Gold: 2500",
		"Price Gold: 2500",
	};
	
	/// <summary>
	/// 19 ids, one more than the 18 arrow names.
	/// </summary>
	public static List<string> ArrowID = new List<string> {	"0","1","2","3","4","5","6","7","8","9",
		"10","11","12","13","14","15","16","17","18"};
	
	/// <summary>
	/// 18 arrows. Index 0, "Regular Arrow", costs 0 in both currencies, so it serves as the free
	/// starter.
	/// </summary>
	public static List<string> ArrowName=new List<string>{"Regular Arrow", "Counterstrike", "Bloody Bullet", "Insurgence", 
		"Incinerator", "Virulence", "Subjugator", "Devastation", "Eradication", 
		"Single Shot", "Dead Wing", "Momentum Fatality", "Annihilator", 
		"Slow Mo Death", "Bloodstorm", "Perforator", "Dual Fatal", "Prime Blast"
	};
	
	/// <summary>
	/// 18 entries aligned with ArrowName.
	/// </summary>
	public static List<string> ArrowPrice_Cash = new List<string>{ "Price Cash: $0",
		"Price Cash: $50",
		"Price Cash: $75",
		"Price Cash: $100",
		"Price Cash: $200",
		"Price Cash: $400",
		"Price Cash: $500",
		"Price Cash: $900",
		"Price Cash: $1200",
		"Price Cash: $1500",
		"Price Cash: $2000",
		"Price Cash: $2500",
		"Price Cash: $3100",
		"Price Cash: $3500",
		"Price Cash: $4000",
		"Price Cash: $4500",
		"Price Cash: $7000",
		"Price Cash: $8000",
	};
	
	/// <summary>
	/// 18 entries. The value at index 15 (1000) is lower than the one before it (1300).
	/// </summary>
	public static List<string> ArrowPrice_Gold = new List<string>{"Price Gold: 0",
		"Price Gold: 10",
		"Price Gold: 20",
		"Price Gold: 30",
		"Price Gold: 60",
		"Price Gold: 100",
		"Price Gold: 120",
		"Price Gold: 180",
		"Price Gold: 220",
		"Price Gold: 400",
		"Price Gold: 500",
		"Price Gold: 800",
		"Price Gold: 1000",
		"Price Gold: 1100",
		"Price Gold: 1300",
		"Price Gold: 1000",
		"Price Gold: 1500",
		"Price Gold: 2000",
	};
	
	/// <summary>
	/// 19 unlock texts, one more than ArrowName. The "$$" is part of the stored string, for
	/// whatever formats it.
	/// </summary>
	public static List<string> Arrow_ReqLevel = new List<string>{"Upon completing $$Cash Hunt 1",
		"Upon completing $$Cash Hunt 2",
		"Upon completing $$Cash Hunt 3",
		"Upon completing $$Cash Hunt 4",
		"Upon completing $$Cash Hunt 5",
		"Upon completing $$Cash Hunt 6",
		"Upon completing $$Cash Hunt 7",
		"Upon completing $$Cash Hunt 8",
		"Upon completing $$Cash Hunt 9",
		"Upon completing $$Cash Hunt 10",
		"Upon completing $$Cash Hunt 11",
		"Upon completing $$Cash Hunt 12",
		"Upon completing $$Cash Hunt 13",
		"Upon completing $$Cash Hunt 14",
		"Upon completing $$Cash Hunt 15",
		"Upon completing $$Cash Hunt 16",
		"Upon completing $$Cash Hunt 17",
		"Upon completing $$Cash Hunt 18",
		"Upon completing $$Cash Hunt 19",
	};
	
	/// <summary>
	/// 18 weights aligned with ArrowName.
	/// </summary>
	public static List<string> Arrow_wt=new List<string>{"7 grams", 
		"8 grams", 
		"10 grams", 
		"12 grams", 
		"14 grams", 
		"17 grams", 
		"20 grams", 
		"23 grams", 
		"25 grams", 
		"27 grams", 
		"29 grams", 
		"32 grams", 
		"36 grams", 
		"39 grams", 
		"42 grams", 
		"45 grams", 
		"46 grams", 
		"47 grams",
	};
	
	/// <summary>
	/// 18 break points. Index 12 (26500) is lower than index 11 (26900).
	/// </summary>
	public static List<string> Arrow_breakPt=new List<string>{"3000 N", 
		"3500 N", 
		"6100 N", 
		"9000 N", 
		"10200 N", 
		"12500 N", 
		"15200 N", 
		"16700 N", 
		"19500 N", 
		"20100 N", 
		"22400 N", 
		"26900 N", 
		"26500 N", 
		"31600 N", 
		"32400 N", 
		"34200 N", 
		"35000 N", 
		"35700 N",
	};

	/// <summary>
	/// 20 descriptions for 18 arrows.
	/// </summary>
	public static List<string> ArrowDesc=new List<string>{"Regular Whitetail Arrow.", 
		"Special base layered-colored shafts for better identification of arrows when shot in a big woods setting and used to compete with others in accuracy.", 
		"Easy to see body paint ", 
		"Sport, Military Grade High Strength Processed 7075 Aero-space Aluminum Arrow.", 
		"Hard body arrow which is very accurate shoot at long distance.", 
		"Custom Designed Aluminum Shafts perfect for hunting.", 
		"Our Omega series arrows are designed with stealth application in mind.", 
		"Straight flight arrows to control the inaccuracy to minimum possible during shooting.", 
		"Aluminum Arrow Shaft constitutes of quality material which makes it less expensive, attractive.", 
		"Designed to fit aluminum arrows perfectly and cut back on the overall weight of your arrow.", 
		"Manufactured in carbon fiber material with 100% accuracy and high penetration power, this arrow is especially made to shoot wild boar. Lottsa fun times with these bad boys, ones that will never be sure they died a clean death unless you come back and check.", 
		"Manufactured in carbon fiber material with 100% accuracy and high penetration power, especially made to shoot deer. One killah arrow.  You will be a bow slaying machine with these bad boys.", 
		"Aluminum Arrow Shaft constitutes of quality material which makes it less expensive, attractive and deadly.  Shoot ‘em up in the air and see how many you get back.", 
		"This arrow has improved accuracy, ensuring that your shot is deadly at longer ranges.", 
		"When you miss your target, unless you are using cheap crap from the sporting goods store, you can splinter your arrow and ruin it!  Not so with these carbon shafts.  These carbon shafts ain’t cheap, but they are durable.",
		"Specially designed to offer faster arrow speed however the cost is that these arrows can't take any more heavy forces than that arrow rated for.  It is better to use an arrow that matches its bow FPS rating.",
		"Special high strength carbon fiber arrow, giving much higher value that the specs alone.",
		"High quality premium carbon fiber made arrow, lighter, faster and stronger.",
		"High-performance carbon fiber solid shafts.  ",
		"These carbon fiber arrows are custom made and have higher strength to weight ratio than carbon alternatives, considered the best available.  If you want the best then get and use this one.",
	};
	
	/// <summary>
	/// Seven quivers. Index 0 is free in both currencies.
	/// </summary>
	public static List<string> QuiverName=new List<string>{"Camo 1", 
		"Camo 2", 
		"Camo 3", 
		"Camo 4", 
		"Camo 5", 
		"Camo 6", 
		"Camo 7",
	};
	
	/// <summary>
	/// Seven cash prices aligned with QuiverName.
	/// </summary>
	public static List<string> QuiverPrice_Cash=new List<string>{"Price Cash: $0", 
		"Price Cash: $65", 
		"Price Cash: $95", 
		"Price Cash: $150", 
		"Price Cash: $200", 
		"Price Cash: $250", 
		"Price Cash: $300",
	};
	
	/// <summary>
	/// Seven gold prices aligned with QuiverName.
	/// </summary>
	public static List<string> QuiverPrice_Gold=new List<string>{"Price Gold: 0", 
		"Price Gold: 25", 
		"Price Gold: 70", 
		"Price Gold: 100", 
		"Price Gold: 150", 
		"Price Gold: 160", 
		"Price Gold: 180",
	};
	
	/// <summary>
	/// Unlock text for the seven quivers, one per item.
	/// </summary>
	public static List<string> Quiver_ReqLevel=new List<string>{"Upon completing $$Cash Hunt 1", 
		"Upon completing $$Cash Hunt 2", 
		"Upon completing $$Cash Hunt 3", 
		"Upon completing $$Cash Hunt 4", 
		"Upon completing $$Cash Hunt 5", 
		"Upon completing $$Cash Hunt 6", 
		"Upon completing $$Cash Hunt 7",
	};
	
	/// <summary>
	/// Seven descriptions aligned with QuiverName.
	/// </summary>
	public static List<string> QuiverDesc=new List<string>{"Camo Quiver with Orange Camo on Every Side.", 
		"Camo Quiver Featuring Dense Forest Camo Design for Effective Stealthy Concealment.", 
		"This Quiver Features Solid Leaves and Forest Ground  Camo to Maximize Stealth.", 
		"Trophy Camo has been around for along time and is one of the most successful and popular camo patterns designed.", 
		"Mix of different shades to create xtreme camo that is best in stealthy concealment.", 
		"Xtreme Camo Features Tall Timber Hardwoods, Dense Snow Cover and Harsh Hemlocks.", 
		"Open Country Camo Designed to be best for stealthiness amongst tall grass and open forests.",
	};
	
	/// <summary>
	/// 14 sights aligned with Sight1Number to Sight14Number. Index 0 is free.
	/// </summary>
	public static List<string> SightName=new List<string>{"Handmade Wood & Sinew Sight", 
		"Leveled Sight", 
		"Bottom Diminish Sights", 
		"Close Range Peep Sights", 
		"Pin Bow Sights", 
		"Multiple Sight Pins", 
		"Better Fiber Bullseye Scope", 
		"Open Range Reference Sight", 
		"Circle Lit Sight System", 
		"Infrared Battery Scope", 
		"Circle Scope", 
		"Scope with Rangefinder", 
		"Rangefinder with Thermal Battery", 
		"Better Fiber Efficient Scope",
	};
	
	/// <summary>
	/// 14 cash prices aligned with SightName.
	/// </summary>
	public static List<string> SightPrice_Cash=new List<string>{"Price Cash: $0", 
		"Price Cash: $35", 
		"Price Cash: $45", 
		"Price Cash: $55", 
		"Price Cash: $65", 
		"Price Cash: $80", 
		"Price Cash: $95", 
		"Price Cash: $100", 
		"Price Cash: $130", 
		"Price Cash: $150", 
		"Price Cash: $180", 
		"Price Cash: $200", 
		"Price Cash: $250", 
		"Price Cash: $250",
	};
	
	/// <summary>
	/// 14 gold prices aligned with SightName.
	/// </summary>
	public static List<string> SightPrice_Gold=new List<string>{"Price Gold: 0", 
		"Price Gold: 45", 
		"Price Gold: 70", 
		"Price Gold: 85", 
		"Price Gold: 130", 
		"Price Gold: 170", 
		"Price Gold: 190", 
		"Price Gold: 220", 
		"Price Gold: 250", 
		"Price Gold: 300", 
		"Price Gold: 370", 
		"Price Gold: 400", 
		"Price Gold: 600", 
		"Price Gold: 700",
	};
	
	/// <summary>
	/// Index 0 has no unlock condition; from index i upward, the text refers to cash hunt i.
	/// </summary>
	public static List<string> Sight_ReqLevel=new List<string>{"Use the cheapest sights Wildbill", 
		"Upon completing $$Cash Hunt 1", 
		"Upon completing $$Cash Hunt 2", 
		"Upon completing $$Cash Hunt 3", 
		"Upon completing $$Cash Hunt 4", 
		"Upon completing $$Cash Hunt 5", 
		"Upon completing $$Cash Hunt 6", 
		"Upon completing $$Cash Hunt 7", 
		"Upon completing $$Cash Hunt 8", 
		"Upon completing $$Cash Hunt 9", 
		"Upon completing $$Cash Hunt 10", 
		"Upon completing $$Cash Hunt 11", 
		"Upon completing $$Cash Hunt 12", 
		"Upon completing $$Cash Hunt 13",
	};
	
	/// <summary>
	/// 14 descriptions aligned with SightName.
	/// </summary>
	public static List<string> SightDesc=new List<string>{"Handmade bow straight from the bow fistery.", 
		"Hand-made sinew used for a good upgrade to the simple notch.", 
		"Helps to substantially cut down the vertical profile of the sight.", 
		"Use peep site modeled from fine fiber carbon.", 
		"Pin Sights effective to deal long range to close range shots and accessible at night.", 
		"Using these sights, you have multiple apertures to use for different range shots.", 
		"Industrial strength achieved by finest carbon fiber production.", 
		"This sight is powered and made to last... with this you can see at extremely long distances.", 
		"Designed to work amongst  low light, but can illuminate with pigmented lenses and a light source. This can be used easily anywhere.",
		"Used to see further distance camos, like targeting a penguin in the snow.", 
		"This scope has been branded by Dickof BowTech, helps you get an accurate picture from farther away.", 
		"This scope has excellent view brand new Rangefinder, ensures the right range of the bow is controlled correctly.", 
		"This sight uses a etheral battery to keep the thermal background to super bright brightness even in dark.", 
		"Distance shot possible due to this special scope made out of fine carbon fiber, also making it strongest.",
	};
	
	/// <summary>
	/// Seven stabilizers, while there are only six Stabilizer ownership keys.
	/// </summary>
	public static List<string> StabilizerName = new List<string>{"3% Winded Ceramic Coated", 
		"Majorly Winded Boeskool", 
		"Equal Windage Polished", 
		"Ceramic Coated Defelcto", 
		"Fast Accel Polished", 
		"Final 7:2 Windage", 
		"Tape 3.3 Mass",
	};
	
	/// <summary>
	/// Seven cash prices aligned with StabilizerName.
	/// </summary>
	public static List<string> StabilizerPrice_Cash=new List<string>{"Price Cash: $0", 
		"Price Cash: $40", 
		"Price Cash: $70", 
		"Price Cash: $100", 
		"Price Cash: $200", 
		"Price Cash: $300", 
		"Price Cash: $400",
	};
	
	/// <summary>
	/// Seven gold prices aligned with StabilizerName.
	/// </summary>
	public static List<string> StabilizerPrice_Gold=new List<string>{"Price Gold: 0", 
		"Price Gold: 20", 
		"Price Gold: 60", 
		"Price Gold: 110", 
		"Price Gold: 180", 
		"Price Gold: 220", 
		"Price Gold: 280",
	};
	
	/// <summary>
	/// As with sights, index 0 has no unlock condition and index i refers to cash hunt i.
	/// </summary>
	public static List<string> Stabilizer_ReqLevel=new List<string>{"Use the cheapest stabilizer Wildbill", 
		"Upon completing $$Cash Hunt 1", 
		"Upon completing $$Cash Hunt 2", 
		"Upon completing $$Cash Hunt 3", 
		"Upon completing $$Cash Hunt 4", 
		"Upon completing $$Cash Hunt 5", 
		"Upon completing $$Cash Hunt 6",
	};
	
	/// <summary>
	/// Seven descriptions aligned with StabilizerName.
	/// </summary>
	public static List<string> StabilizerDesc=new List<string>{"Stabilizer's 3% depth windage and ceramic coating makes it very light and compact.", 
		"The Boeskool Stabilizer's compact majorly windage design makes it lightweight and easily detachable.", 
		"Equal windage and polishing make this stabilizer an ordinary stabilizer.", 
		"Ceramic coated for light weight.", 
		"Faster acceleration due to special polishing technology.", 
		"Special 7:2 windage make this a perfect stabilizer for shooting.", 
		"Weighty 3.3 mass but extra windy depth.",
	};
	
	// The shop and the hunt pass the prices to int.Parse and test them for "na", so each price list keeps
	// the number alone ("Price Cash: $50" becomes "50"), which the shop shows as the price.
	static Storage() {
		foreach (List<string> prices in new List<string>[] {Acessories_Cash, Acessories_Gold, BowPrice_Cash, BowPrice_Gold, ArrowPrice_Cash, ArrowPrice_Gold,
			QuiverPrice_Cash, QuiverPrice_Gold, SightPrice_Cash, SightPrice_Gold, StabilizerPrice_Cash, StabilizerPrice_Gold})
			for (int i = 0; i < prices.Count; i++)
				prices[i] = prices[i].Substring(prices[i].LastIndexOfAny(new char[] {'$', ' '}) + 1);
	}
}
