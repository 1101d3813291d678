/*
 * Maps each saved game value to one PlayerPrefs entry: profile, both currencies, equipped gear,
 * consumable counts, progress, arrow stock, item ownership, per-bow wear, trophy places and the
 * arrow award. Each method touches exactly one key and no other state, so calls need no order and
 * two values never change together. Getters read Storage key constants, while the five
 * Set{Kind}Number setters build their key strings from the item number. Values pass through
 * unchecked, so range limits, ownership tests and spending rules belong to the callers.
 */
using UnityEngine;

/// <summary>
/// The save layer: the saved progress values the game reads and writes through this class, each
/// Get or Set going straight to PlayerPrefs under its key constant in Storage (the key name can
/// differ from the method name, as with Arrow{N}Counter and "BowHunter_Arrow{N}Number"). Nothing is
/// cached here, since other scripts test some of the same keys directly with PlayerPrefs.HasKey. A
/// value never saved reads back as 0, or as "" for the three string values (player name, arrow
/// award flag and last arrow award time).
/// </summary>
public class BowHunterMemory {

	// Intro video and the played flags of the cash and invitational hunts
	public static void SetIntroVideoPlayed(int played) { PlayerPrefs.SetInt(Storage.IntroVideoPlayed, played); }
	/// <summary>
	/// Cash hunt flags one to ten each have their own key and setter, with the hunt number part of
	/// the method name rather than a parameter, so hunt 11 would need a new constant and method.
	/// </summary>
	public static void SetCashHunt1Played(int played) { PlayerPrefs.SetInt(Storage.CashHunt1Played, played); }
	public static void SetCashHunt2Played(int played) { PlayerPrefs.SetInt(Storage.CashHunt2Played, played); }
	public static void SetCashHunt3Played(int played) { PlayerPrefs.SetInt(Storage.CashHunt3Played, played); }
	public static void SetCashHunt4Played(int played) { PlayerPrefs.SetInt(Storage.CashHunt4Played, played); }
	/// <summary>
	/// The value is stored as passed and each write replaces the last one, so SetCashHunt5Played(1)
	/// followed by SetCashHunt5Played(0) leaves 0.
	/// </summary>
	public static void SetCashHunt5Played(int played) { PlayerPrefs.SetInt(Storage.CashHunt5Played, played); }
	public static void SetCashHunt6Played(int played) { PlayerPrefs.SetInt(Storage.CashHunt6Played, played); }
	/// <summary>
	/// Writing hunt 7's flag touches only its own key; the other nine cash hunt flags keep their
	/// values.
	/// </summary>
	public static void SetCashHunt7Played(int played) { PlayerPrefs.SetInt(Storage.CashHunt7Played, played); }
	public static void SetCashHunt8Played(int played) { PlayerPrefs.SetInt(Storage.CashHunt8Played, played); }
	public static void SetCashHunt9Played(int played) { PlayerPrefs.SetInt(Storage.CashHunt9Played, played); }
	public static void SetCashHunt10Played(int played) { PlayerPrefs.SetInt(Storage.CashHunt10Played, played); }
	/// <summary>
	/// Invitational hunts run one to four. No played-flag getter exists in this class, so whatever
	/// reads these flags must go to PlayerPrefs with the same Storage constants.
	/// </summary>
	public static void SetInvitationalHunt1Played(int played) { PlayerPrefs.SetInt(Storage.InvitationalHunt1Played, played); }
	public static void SetInvitationalHunt2Played(int played) { PlayerPrefs.SetInt(Storage.InvitationalHunt2Played, played); }
	public static void SetInvitationalHunt3Played(int played) { PlayerPrefs.SetInt(Storage.InvitationalHunt3Played, played); }
	/// <summary>
	/// Invitational flags are kept apart from the cash hunt flags even for the same hunt number, so
	/// SetInvitationalHunt2Played leaves cash hunt 2 unchanged.
	/// </summary>
	public static void SetInvitationalHunt4Played(int played) { PlayerPrefs.SetInt(Storage.InvitationalHunt4Played, played); }

	// Player profile
	public static string GetPlayerName() { return PlayerPrefs.GetString(Storage.playerNameString); }
	/// <summary>
	/// The name is written exactly as passed, with no trimming or length check, so
	/// SetPlayerName("Hunter ") keeps the trailing space.
	/// </summary>
	public static void SetPlayerName(string name) { PlayerPrefs.SetString(Storage.playerNameString, name); }
	/// <summary>
	/// A gender never saved reads 0, the same as a saved 0, so this getter alone cannot tell an
	/// unset profile from one coded 0; PlayerPrefs.HasKey on Storage.playerGenderString can.
	/// </summary>
	public static int GetPlayerGender() { return PlayerPrefs.GetInt(Storage.playerGenderString); }
	/// <summary>
	/// No range check is made, so any int passed becomes the saved gender.
	/// </summary>
	public static void SetPlayerGender(int gender) { PlayerPrefs.SetInt(Storage.playerGenderString, gender); }
	/// <summary>
	/// Only a getter exists here for the player id, so this class never writes it; an id never
	/// stored reads 0.
	/// </summary>
	public static int GetPlayerID() { return PlayerPrefs.GetInt(Storage.playerId); }

	// Currency: cash (OBuck) and gold
	public static int GetOBuck() { return PlayerPrefs.GetInt(Storage.oBuckString); }
	/// <summary>
	/// The setter replaces the balance rather than adding to it, so a purchase is a read, a
	/// subtraction and a write: balance 500 and price 120 give SetOBuck(380). No lower bound is
	/// kept, so a negative result is saved as is.
	/// </summary>
	public static void SetOBuck(int oBuck) { PlayerPrefs.SetInt(Storage.oBuckString, oBuck); }
	/// <summary>
	/// Gold uses a separate key from cash, so spending gold never changes the OBuck balance, and
	/// spending cash never changes gold.
	/// </summary>
	public static int GetGold() { return PlayerPrefs.GetInt(Storage.goldString); }
	/// <summary>
	/// As with cash, the write is absolute: gold 40 plus a 25 reward is SetGold(65). Two callers
	/// that each read, add and write without re-reading would lose one of the changes.
	/// </summary>
	public static void SetGold(int gold) { PlayerPrefs.SetInt(Storage.goldString, gold); }

	// Equipped items
	public static int GetBowEquipped() { return PlayerPrefs.GetInt(Storage.bowEquippedString); }
	/// <summary>
	/// Equipped values are plain ints, stored without any check that the item is owned or in range,
	/// so SetBowEquipped(99) is saved like any other number.
	/// </summary>
	public static void SetBowEquipped(int bow) { PlayerPrefs.SetInt(Storage.bowEquippedString, bow); }
	/// <summary>
	/// The equipped arrow and the arrow stock counters below use different keys, so equipping an
	/// arrow type does not change how many of it are held.
	/// </summary>
	public static int GetArrowEquipped() { return PlayerPrefs.GetInt(Storage.arrowEquippedString); }
	/// <summary>
	/// The equipped arrow number is not checked against that arrow's counter, so an arrow type with
	/// 0 held can still be saved as equipped.
	/// </summary>
	public static void SetArrowEquipped(int arrow) { PlayerPrefs.SetInt(Storage.arrowEquippedString, arrow); }
	/// <summary>
	/// Sight, stabilizer and quiver each keep a single equipped number, so equipping a new one
	/// overwrites the old choice.
	/// </summary>
	public static int GetSightEquipped() { return PlayerPrefs.GetInt(Storage.sightEquippedString); }
	public static void SetSightEquipped(int sight) { PlayerPrefs.SetInt(Storage.sightEquippedString, sight); }
	public static int GetStabilizerEquipped() { return PlayerPrefs.GetInt(Storage.stabilizerEquippedString); }
	public static void SetStabilizerEquipped(int stabilizer) { PlayerPrefs.SetInt(Storage.stabilizerEquippedString, stabilizer); }
	/// <summary>
	/// Quiver equipped and quiver ownership are separate keys: equipping does not mark the quiver
	/// owned, and owning it does not equip it.
	/// </summary>
	public static int GetQuiverEquipped() { return PlayerPrefs.GetInt(Storage.quiverEquippedString); }
	public static void SetQuiverEquipped(int quiver) { PlayerPrefs.SetInt(Storage.quiverEquippedString, quiver); }
	/// <summary>
	/// Camouflage and outfit are saved under two separate keys, so setting one leaves the other as
	/// it was.
	/// </summary>
	public static int GetCamouflageEquipped() { return PlayerPrefs.GetInt(Storage.camouflageEquippedString); }
	public static void SetCamouflageEquipped(int camouflage) { PlayerPrefs.SetInt(Storage.camouflageEquippedString, camouflage); }
	/// <summary>
	/// A never-saved outfit reads 0, as does a saved 0, so a first launch and a choice of 0 look
	/// the same to this getter.
	/// </summary>
	public static int GetOutfitEquipped() { return PlayerPrefs.GetInt(Storage.outfitEquippedString); }
	public static void SetOutfitEquipped(int outfit) { PlayerPrefs.SetInt(Storage.outfitEquippedString, outfit); }

	// Batteries, bait, energy drink and munch counts
	public static int GetEnergyDrinkEquipped() { return PlayerPrefs.GetInt(Storage.energyDrinkString); }
	/// <summary>
	/// These values are counts, read and written whole: using one of three is
	/// GetEnergyDrinkEquipped() returning 3, then SetEnergyDrinkEquipped(2). Nothing stops the
	/// count from going below zero.
	/// </summary>
	public static void SetEnergyDrinkEquipped(int count) { PlayerPrefs.SetInt(Storage.energyDrinkString, count); }
	public static int GetHunterMunchEquipped() { return PlayerPrefs.GetInt(Storage.hunterMunchString); }
	public static void SetHunterMunchEquipped(int count) { PlayerPrefs.SetInt(Storage.hunterMunchString, count); }
	/// <summary>
	/// Infrared, rangefinder and thermal battery counts are three separate keys, so buying or using
	/// one kind of battery leaves the other two counts unchanged.
	/// </summary>
	public static int GetInfraredEquipped() { return PlayerPrefs.GetInt(Storage.infraredBatteryString); }
	public static void SetInfraredEquipped(int count) { PlayerPrefs.SetInt(Storage.infraredBatteryString, count); }
	/// <summary>
	/// Buying a pack of 10 rangefinder batteries with 3 left is a read of 3 followed by
	/// SetRangefinderEquipped(13).
	/// </summary>
	public static int GetRangefinderEquipped() { return PlayerPrefs.GetInt(Storage.rangefinderBatteryString); }
	public static void SetRangefinderEquipped(int count) { PlayerPrefs.SetInt(Storage.rangefinderBatteryString, count); }
	public static int GetThermalEquipped() { return PlayerPrefs.GetInt(Storage.thermalBatteryString); }
	public static void SetThermalEquipped(int count) { PlayerPrefs.SetInt(Storage.thermalBatteryString, count); }
	/// <summary>
	/// Salt lick and corn counts follow the same read, change and write pattern: buying five corn
	/// with two held is a read of 2 and then SetCornEquipped(7).
	/// </summary>
	public static int GetSaltLickEquipped() { return PlayerPrefs.GetInt(Storage.saltLickString); }
	public static void SetSaltLickEquipped(int count) { PlayerPrefs.SetInt(Storage.saltLickString, count); }
	public static int GetCornEquipped() { return PlayerPrefs.GetInt(Storage.cornString); }
	public static void SetCornEquipped(int count) { PlayerPrefs.SetInt(Storage.cornString, count); }
	/// <summary>
	/// Optics is kept under its own key, apart from the rangefinder battery count, so changing one
	/// never resets the other.
	/// </summary>
	public static int GetOpticsEquipped() { return PlayerPrefs.GetInt(Storage.opticsString); }
	public static void SetOpticsEquipped(int optics) { PlayerPrefs.SetInt(Storage.opticsString, optics); }

	// Progression
	public static int GetProgressionHuntNumber() { return PlayerPrefs.GetInt(Storage.ProgressHuntNumber); }
	/// <summary>
	/// The hunt number is saved as given. Nothing here advances it or caps it at the table's hunt
	/// count, so moving on is Get, add one, Set; for example, 4 becomes 5.
	/// </summary>
	public static void SetProgressionHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.ProgressHuntNumber, huntNumber); }

	// Arrow stock per arrow type, kept under the Arrow{N}Number keys
	public static int GetArrow1Counter() { return PlayerPrefs.GetInt(Storage.Arrow1Number); }
	/// <summary>
	/// The getter and setter of arrow N both use the Storage.Arrow{N}Number constant, so they
	/// always meet: SetArrow4Counter(12) followed by GetArrow4Counter() gives 12.
	/// </summary>
	public static void SetArrow1Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow1Number, count); }
	/// <summary>
	/// Each arrow type has its own key, so SetArrow2Counter(0) empties only arrow 2's stock.
	/// </summary>
	public static int GetArrow2Counter() { return PlayerPrefs.GetInt(Storage.Arrow2Number); }
	public static void SetArrow2Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow2Number, count); }
	public static int GetArrow3Counter() { return PlayerPrefs.GetInt(Storage.Arrow3Number); }
	public static void SetArrow3Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow3Number, count); }
	public static int GetArrow4Counter() { return PlayerPrefs.GetInt(Storage.Arrow4Number); }
	public static void SetArrow4Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow4Number, count); }
	/// <summary>
	/// Spending an arrow is a read, minus one, then a write on that arrow's own key: 6 held becomes
	/// SetArrow5Counter(5), and no other arrow count changes.
	/// </summary>
	public static int GetArrow5Counter() { return PlayerPrefs.GetInt(Storage.Arrow5Number); }
	public static void SetArrow5Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow5Number, count); }
	public static int GetArrow6Counter() { return PlayerPrefs.GetInt(Storage.Arrow6Number); }
	public static void SetArrow6Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow6Number, count); }
	public static int GetArrow7Counter() { return PlayerPrefs.GetInt(Storage.Arrow7Number); }
	public static void SetArrow7Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow7Number, count); }
	public static int GetArrow8Counter() { return PlayerPrefs.GetInt(Storage.Arrow8Number); }
	public static void SetArrow8Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow8Number, count); }
	public static int GetArrow9Counter() { return PlayerPrefs.GetInt(Storage.Arrow9Number); }
	public static void SetArrow9Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow9Number, count); }
	/// <summary>
	/// Counters carry no upper or lower bound: adding 20 to 15 held saves 35, and a count taken
	/// below zero is saved as a negative number.
	/// </summary>
	public static int GetArrow10Counter() { return PlayerPrefs.GetInt(Storage.Arrow10Number); }
	public static void SetArrow10Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow10Number, count); }
	public static int GetArrow11Counter() { return PlayerPrefs.GetInt(Storage.Arrow11Number); }
	public static void SetArrow11Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow11Number, count); }
	public static int GetArrow12Counter() { return PlayerPrefs.GetInt(Storage.Arrow12Number); }
	public static void SetArrow12Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow12Number, count); }
	public static int GetArrow13Counter() { return PlayerPrefs.GetInt(Storage.Arrow13Number); }
	public static void SetArrow13Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow13Number, count); }
	public static int GetArrow14Counter() { return PlayerPrefs.GetInt(Storage.Arrow14Number); }
	public static void SetArrow14Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow14Number, count); }
	/// <summary>
	/// The counter number is part of the method name, so choosing an arrow at run time means
	/// selecting among these 18 pairs by number.
	/// </summary>
	public static int GetArrow15Counter() { return PlayerPrefs.GetInt(Storage.Arrow15Number); }
	public static void SetArrow15Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow15Number, count); }
	public static int GetArrow16Counter() { return PlayerPrefs.GetInt(Storage.Arrow16Number); }
	public static void SetArrow16Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow16Number, count); }
	public static int GetArrow17Counter() { return PlayerPrefs.GetInt(Storage.Arrow17Number); }
	public static void SetArrow17Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow17Number, count); }
	/// <summary>
	/// Arrow 18 is the last counter; an arrow number above 18 has no key or method here.
	/// </summary>
	public static int GetArrow18Counter() { return PlayerPrefs.GetInt(Storage.Arrow18Number); }
	public static void SetArrow18Counter(int count) { PlayerPrefs.SetInt(Storage.Arrow18Number, count); }

	// Ownership of sights, quivers, stabilizers, optics and bows
	public static int GetSight2Number() { return PlayerPrefs.GetInt(Storage.Sight2Number); }
	/// <summary>
	/// Ownership reads back as the int last written, or 0 if never written. A test such as == 1 is
	/// true only if the setter was given 1, since any int can be stored.
	/// </summary>
	public static int GetSight3Number() { return PlayerPrefs.GetInt(Storage.Sight3Number); }
	public static int GetSight4Number() { return PlayerPrefs.GetInt(Storage.Sight4Number); }
	public static int GetSight5Number() { return PlayerPrefs.GetInt(Storage.Sight5Number); }
	public static int GetSight6Number() { return PlayerPrefs.GetInt(Storage.Sight6Number); }
	public static int GetSight7Number() { return PlayerPrefs.GetInt(Storage.Sight7Number); }
	public static int GetSight8Number() { return PlayerPrefs.GetInt(Storage.Sight8Number); }
	/// <summary>
	/// With no cache here, a write followed at once by a read of the same sight returns the new
	/// value.
	/// </summary>
	public static int GetSight9Number() { return PlayerPrefs.GetInt(Storage.Sight9Number); }
	public static int GetSight10Number() { return PlayerPrefs.GetInt(Storage.Sight10Number); }
	public static int GetSight11Number() { return PlayerPrefs.GetInt(Storage.Sight11Number); }
	public static int GetSight12Number() { return PlayerPrefs.GetInt(Storage.Sight12Number); }
	public static int GetSight13Number() { return PlayerPrefs.GetInt(Storage.Sight13Number); }
	public static int GetSight14Number() { return PlayerPrefs.GetInt(Storage.Sight14Number); }
	/// <summary>
	/// Unlike sights, quivers start at 1, so GetQuiver1Number() reads a key of its own,
	/// Storage.Quiver1Number.
	/// </summary>
	public static int GetQuiver1Number() { return PlayerPrefs.GetInt(Storage.Quiver1Number); }
	public static int GetQuiver2Number() { return PlayerPrefs.GetInt(Storage.Quiver2Number); }
	public static int GetQuiver3Number() { return PlayerPrefs.GetInt(Storage.Quiver3Number); }
	public static int GetQuiver4Number() { return PlayerPrefs.GetInt(Storage.Quiver4Number); }
	public static int GetQuiver5Number() { return PlayerPrefs.GetInt(Storage.Quiver5Number); }
	public static int GetQuiver6Number() { return PlayerPrefs.GetInt(Storage.Quiver6Number); }
	public static int GetQuiver7Number() { return PlayerPrefs.GetInt(Storage.Quiver7Number); }
	/// <summary>
	/// Stabilizer ownership keys run 1 to 6, with one getter per item, each reading only its own
	/// Storage constant.
	/// </summary>
	public static int GetStabilizer1Number() { return PlayerPrefs.GetInt(Storage.Stabilizer1Number); }
	public static int GetStabilizer2Number() { return PlayerPrefs.GetInt(Storage.Stabilizer2Number); }
	public static int GetStabilizer3Number() { return PlayerPrefs.GetInt(Storage.Stabilizer3Number); }
	public static int GetStabilizer4Number() { return PlayerPrefs.GetInt(Storage.Stabilizer4Number); }
	public static int GetStabilizer5Number() { return PlayerPrefs.GetInt(Storage.Stabilizer5Number); }
	public static int GetStabilizer6Number() { return PlayerPrefs.GetInt(Storage.Stabilizer6Number); }
	/// <summary>
	/// Optics ownership is read for 2 to 4 only; the equipped optics value above is a separate key
	/// and is not checked against these.
	/// </summary>
	public static int GetOptics2Number() { return PlayerPrefs.GetInt(Storage.Optics2Number); }
	public static int GetOptics3Number() { return PlayerPrefs.GetInt(Storage.Optics3Number); }
	public static int GetOptics4Number() { return PlayerPrefs.GetInt(Storage.Optics4Number); }
	/// <summary>
	/// Bow ownership getters run 2 to 35, while the decay keys below run 1 to 35. Owning and wear
	/// are separate keys, so a bow's decay can be read whether or not it is owned.
	/// </summary>
	public static int GetBow2Number() { return PlayerPrefs.GetInt(Storage.Bow2Number); }
	public static int GetBow3Number() { return PlayerPrefs.GetInt(Storage.Bow3Number); }
	public static int GetBow4Number() { return PlayerPrefs.GetInt(Storage.Bow4Number); }
	public static int GetBow5Number() { return PlayerPrefs.GetInt(Storage.Bow5Number); }
	public static int GetBow6Number() { return PlayerPrefs.GetInt(Storage.Bow6Number); }
	public static int GetBow7Number() { return PlayerPrefs.GetInt(Storage.Bow7Number); }
	public static int GetBow8Number() { return PlayerPrefs.GetInt(Storage.Bow8Number); }
	/// <summary>
	/// Ownership is read one bow at a time, so counting owned bows means calling the 34 getters
	/// from bow 2 to 35 one by one, since no total is kept.
	/// </summary>
	public static int GetBow9Number() { return PlayerPrefs.GetInt(Storage.Bow9Number); }
	public static int GetBow10Number() { return PlayerPrefs.GetInt(Storage.Bow10Number); }
	public static int GetBow11Number() { return PlayerPrefs.GetInt(Storage.Bow11Number); }
	public static int GetBow12Number() { return PlayerPrefs.GetInt(Storage.Bow12Number); }
	public static int GetBow13Number() { return PlayerPrefs.GetInt(Storage.Bow13Number); }
	public static int GetBow14Number() { return PlayerPrefs.GetInt(Storage.Bow14Number); }
	public static int GetBow15Number() { return PlayerPrefs.GetInt(Storage.Bow15Number); }
	public static int GetBow16Number() { return PlayerPrefs.GetInt(Storage.Bow16Number); }
	public static int GetBow17Number() { return PlayerPrefs.GetInt(Storage.Bow17Number); }
	public static int GetBow18Number() { return PlayerPrefs.GetInt(Storage.Bow18Number); }
	public static int GetBow19Number() { return PlayerPrefs.GetInt(Storage.Bow19Number); }
	public static int GetBow20Number() { return PlayerPrefs.GetInt(Storage.Bow20Number); }
	public static int GetBow21Number() { return PlayerPrefs.GetInt(Storage.Bow21Number); }
	public static int GetBow22Number() { return PlayerPrefs.GetInt(Storage.Bow22Number); }
	public static int GetBow23Number() { return PlayerPrefs.GetInt(Storage.Bow23Number); }
	public static int GetBow24Number() { return PlayerPrefs.GetInt(Storage.Bow24Number); }
	public static int GetBow25Number() { return PlayerPrefs.GetInt(Storage.Bow25Number); }
	public static int GetBow26Number() { return PlayerPrefs.GetInt(Storage.Bow26Number); }
	public static int GetBow27Number() { return PlayerPrefs.GetInt(Storage.Bow27Number); }
	public static int GetBow28Number() { return PlayerPrefs.GetInt(Storage.Bow28Number); }
	public static int GetBow29Number() { return PlayerPrefs.GetInt(Storage.Bow29Number); }
	public static int GetBow30Number() { return PlayerPrefs.GetInt(Storage.Bow30Number); }
	public static int GetBow31Number() { return PlayerPrefs.GetInt(Storage.Bow31Number); }
	public static int GetBow32Number() { return PlayerPrefs.GetInt(Storage.Bow32Number); }
	public static int GetBow33Number() { return PlayerPrefs.GetInt(Storage.Bow33Number); }
	public static int GetBow34Number() { return PlayerPrefs.GetInt(Storage.Bow34Number); }
	/// <summary>
	/// Bow 35 is the last ownership getter; a bow number above 35 has no key or method here.
	/// </summary>
	public static int GetBow35Number() { return PlayerPrefs.GetInt(Storage.Bow35Number); }
	// Marks item n of a kind owned (1) under its key, the Storage constant {Kind}{n}Number (e.g. Bow2Number).
	public static void SetBowNumber(int bow, int have) { PlayerPrefs.SetInt("BowHunter_Bow" + bow + "Number", have); }
	/// <summary>
	/// The ownership setters build the key string at run time instead of reading a Storage
	/// constant. SetSightNumber(5, 1) writes "BowHunter_Sight5Number", and GetSight5Number sees it
	/// only when Storage.Sight5Number holds that same string.
	/// </summary>
	public static void SetSightNumber(int sight, int have) { PlayerPrefs.SetInt("BowHunter_Sight" + sight + "Number", have); }
	/// <summary>
	/// The number is not range checked: SetQuiverNumber(9, 1) writes "BowHunter_Quiver9Number", a
	/// key that no getter in this class reads.
	/// </summary>
	public static void SetQuiverNumber(int quiver, int have) { PlayerPrefs.SetInt("BowHunter_Quiver" + quiver + "Number", have); }
	/// <summary>
	/// The have value is stored as given, so SetStabilizerNumber(3, 0) writes 0 over an owned
	/// stabilizer, which then reads back the same as one never bought.
	/// </summary>
	public static void SetStabilizerNumber(int stabilizer, int have) { PlayerPrefs.SetInt("BowHunter_Stabilizer" + stabilizer + "Number", have); }
	/// <summary>
	/// SetOpticsNumber(1, 1) writes "BowHunter_Optics1Number", though no GetOptics1Number exists
	/// here to read it back.
	/// </summary>
	public static void SetOpticsNumber(int optics, int have) { PlayerPrefs.SetInt("BowHunter_Optics" + optics + "Number", have); }

	// Bow wear: decay value and hunts since the last decay step
	public static int GetBow1Decay() { return PlayerPrefs.GetInt(Storage.Bow1Decay); }
	/// <summary>
	/// The decay value and the decay hunt number of a bow are two keys. Writing one leaves the
	/// other as it was, so a caller updating both must call both setters.
	/// </summary>
	public static void SetBow1Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow1Decay, decay); }
	/// <summary>
	/// Each bow's decay is its own key, so SetBow2Decay(30) leaves bow 3's decay unchanged.
	/// </summary>
	public static int GetBow2Decay() { return PlayerPrefs.GetInt(Storage.Bow2Decay); }
	public static void SetBow2Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow2Decay, decay); }
	public static int GetBow3Decay() { return PlayerPrefs.GetInt(Storage.Bow3Decay); }
	public static void SetBow3Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow3Decay, decay); }
	public static int GetBow4Decay() { return PlayerPrefs.GetInt(Storage.Bow4Decay); }
	public static void SetBow4Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow4Decay, decay); }
	public static int GetBow5Decay() { return PlayerPrefs.GetInt(Storage.Bow5Decay); }
	public static void SetBow5Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow5Decay, decay); }
	public static int GetBow6Decay() { return PlayerPrefs.GetInt(Storage.Bow6Decay); }
	public static void SetBow6Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow6Decay, decay); }
	public static int GetBow7Decay() { return PlayerPrefs.GetInt(Storage.Bow7Decay); }
	/// <summary>
	/// Decay values are stored without bounds: a value raised from 70 by 20 saves 90, and one
	/// lowered below zero saves as negative, since no clamp is applied here.
	/// </summary>
	public static void SetBow7Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow7Decay, decay); }
	public static int GetBow8Decay() { return PlayerPrefs.GetInt(Storage.Bow8Decay); }
	public static void SetBow8Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow8Decay, decay); }
	public static int GetBow9Decay() { return PlayerPrefs.GetInt(Storage.Bow9Decay); }
	public static void SetBow9Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow9Decay, decay); }
	public static int GetBow10Decay() { return PlayerPrefs.GetInt(Storage.Bow10Decay); }
	public static void SetBow10Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow10Decay, decay); }
	public static int GetBow11Decay() { return PlayerPrefs.GetInt(Storage.Bow11Decay); }
	public static void SetBow11Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow11Decay, decay); }
	public static int GetBow12Decay() { return PlayerPrefs.GetInt(Storage.Bow12Decay); }
	public static void SetBow12Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow12Decay, decay); }
	/// <summary>
	/// Bow decay keys run 1 to 35, so bow 1, which has no ownership getter above, still has a decay
	/// pair.
	/// </summary>
	public static int GetBow13Decay() { return PlayerPrefs.GetInt(Storage.Bow13Decay); }
	public static void SetBow13Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow13Decay, decay); }
	public static int GetBow14Decay() { return PlayerPrefs.GetInt(Storage.Bow14Decay); }
	public static void SetBow14Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow14Decay, decay); }
	public static int GetBow15Decay() { return PlayerPrefs.GetInt(Storage.Bow15Decay); }
	public static void SetBow15Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow15Decay, decay); }
	public static int GetBow16Decay() { return PlayerPrefs.GetInt(Storage.Bow16Decay); }
	public static void SetBow16Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow16Decay, decay); }
	public static int GetBow17Decay() { return PlayerPrefs.GetInt(Storage.Bow17Decay); }
	/// <summary>
	/// Bow numbers are fixed in the method names, so code handling a bow chosen at run time must
	/// pick one of these 35 pairs by that number.
	/// </summary>
	public static void SetBow17Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow17Decay, decay); }
	public static int GetBow18Decay() { return PlayerPrefs.GetInt(Storage.Bow18Decay); }
	public static void SetBow18Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow18Decay, decay); }
	public static int GetBow19Decay() { return PlayerPrefs.GetInt(Storage.Bow19Decay); }
	public static void SetBow19Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow19Decay, decay); }
	public static int GetBow20Decay() { return PlayerPrefs.GetInt(Storage.Bow20Decay); }
	public static void SetBow20Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow20Decay, decay); }
	public static int GetBow21Decay() { return PlayerPrefs.GetInt(Storage.Bow21Decay); }
	public static void SetBow21Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow21Decay, decay); }
	public static int GetBow22Decay() { return PlayerPrefs.GetInt(Storage.Bow22Decay); }
	public static void SetBow22Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow22Decay, decay); }
	public static int GetBow23Decay() { return PlayerPrefs.GetInt(Storage.Bow23Decay); }
	public static void SetBow23Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow23Decay, decay); }
	public static int GetBow24Decay() { return PlayerPrefs.GetInt(Storage.Bow24Decay); }
	public static void SetBow24Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow24Decay, decay); }
	public static int GetBow25Decay() { return PlayerPrefs.GetInt(Storage.Bow25Decay); }
	public static void SetBow25Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow25Decay, decay); }
	public static int GetBow26Decay() { return PlayerPrefs.GetInt(Storage.Bow26Decay); }
	public static void SetBow26Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow26Decay, decay); }
	public static int GetBow27Decay() { return PlayerPrefs.GetInt(Storage.Bow27Decay); }
	public static void SetBow27Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow27Decay, decay); }
	public static int GetBow28Decay() { return PlayerPrefs.GetInt(Storage.Bow28Decay); }
	public static void SetBow28Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow28Decay, decay); }
	public static int GetBow29Decay() { return PlayerPrefs.GetInt(Storage.Bow29Decay); }
	public static void SetBow29Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow29Decay, decay); }
	public static int GetBow30Decay() { return PlayerPrefs.GetInt(Storage.Bow30Decay); }
	public static void SetBow30Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow30Decay, decay); }
	public static int GetBow31Decay() { return PlayerPrefs.GetInt(Storage.Bow31Decay); }
	public static void SetBow31Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow31Decay, decay); }
	public static int GetBow32Decay() { return PlayerPrefs.GetInt(Storage.Bow32Decay); }
	public static void SetBow32Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow32Decay, decay); }
	public static int GetBow33Decay() { return PlayerPrefs.GetInt(Storage.Bow33Decay); }
	public static void SetBow33Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow33Decay, decay); }
	public static int GetBow34Decay() { return PlayerPrefs.GetInt(Storage.Bow34Decay); }
	public static void SetBow34Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow34Decay, decay); }
	public static int GetBow35Decay() { return PlayerPrefs.GetInt(Storage.Bow35Decay); }
	/// <summary>
	/// Bow 35's decay is the last; the decay hunt counters follow with the same 1 to 35 numbering.
	/// </summary>
	public static void SetBow35Decay(int decay) { PlayerPrefs.SetInt(Storage.Bow35Decay, decay); }
	/// <summary>
	/// The hunt counter is kept apart from the decay value. Counting one more hunt is Get, then Set
	/// with one added (for example, 2 becomes SetBow1DecayHuntNumber(3)), and no decay setter
	/// resets it.
	/// </summary>
	public static int GetBow1DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow1DecayHuntNumber); }
	public static void SetBow1DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow1DecayHuntNumber, huntNumber); }
	public static int GetBow2DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow2DecayHuntNumber); }
	public static void SetBow2DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow2DecayHuntNumber, huntNumber); }
	public static int GetBow3DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow3DecayHuntNumber); }
	public static void SetBow3DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow3DecayHuntNumber, huntNumber); }
	public static int GetBow4DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow4DecayHuntNumber); }
	public static void SetBow4DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow4DecayHuntNumber, huntNumber); }
	public static int GetBow5DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow5DecayHuntNumber); }
	public static void SetBow5DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow5DecayHuntNumber, huntNumber); }
	public static int GetBow6DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow6DecayHuntNumber); }
	public static void SetBow6DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow6DecayHuntNumber, huntNumber); }
	public static int GetBow7DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow7DecayHuntNumber); }
	public static void SetBow7DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow7DecayHuntNumber, huntNumber); }
	public static int GetBow8DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow8DecayHuntNumber); }
	public static void SetBow8DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow8DecayHuntNumber, huntNumber); }
	public static int GetBow9DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow9DecayHuntNumber); }
	public static void SetBow9DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow9DecayHuntNumber, huntNumber); }
	/// <summary>
	/// A bow never used reads 0 hunts here, the same as a bow whose counter was set back to 0.
	/// </summary>
	public static int GetBow10DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow10DecayHuntNumber); }
	public static void SetBow10DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow10DecayHuntNumber, huntNumber); }
	public static int GetBow11DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow11DecayHuntNumber); }
	public static void SetBow11DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow11DecayHuntNumber, huntNumber); }
	public static int GetBow12DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow12DecayHuntNumber); }
	public static void SetBow12DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow12DecayHuntNumber, huntNumber); }
	public static int GetBow13DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow13DecayHuntNumber); }
	public static void SetBow13DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow13DecayHuntNumber, huntNumber); }
	public static int GetBow14DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow14DecayHuntNumber); }
	public static void SetBow14DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow14DecayHuntNumber, huntNumber); }
	public static int GetBow15DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow15DecayHuntNumber); }
	public static void SetBow15DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow15DecayHuntNumber, huntNumber); }
	/// <summary>
	/// Counters of different bows never affect each other: SetBow16DecayHuntNumber(4) changes only
	/// bow 16's count.
	/// </summary>
	public static int GetBow16DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow16DecayHuntNumber); }
	public static void SetBow16DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow16DecayHuntNumber, huntNumber); }
	public static int GetBow17DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow17DecayHuntNumber); }
	public static void SetBow17DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow17DecayHuntNumber, huntNumber); }
	public static int GetBow18DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow18DecayHuntNumber); }
	public static void SetBow18DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow18DecayHuntNumber, huntNumber); }
	public static int GetBow19DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow19DecayHuntNumber); }
	public static void SetBow19DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow19DecayHuntNumber, huntNumber); }
	public static int GetBow20DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow20DecayHuntNumber); }
	public static void SetBow20DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow20DecayHuntNumber, huntNumber); }
	public static int GetBow21DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow21DecayHuntNumber); }
	public static void SetBow21DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow21DecayHuntNumber, huntNumber); }
	public static int GetBow22DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow22DecayHuntNumber); }
	public static void SetBow22DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow22DecayHuntNumber, huntNumber); }
	public static int GetBow23DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow23DecayHuntNumber); }
	public static void SetBow23DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow23DecayHuntNumber, huntNumber); }
	public static int GetBow24DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow24DecayHuntNumber); }
	public static void SetBow24DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow24DecayHuntNumber, huntNumber); }
	public static int GetBow25DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow25DecayHuntNumber); }
	public static void SetBow25DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow25DecayHuntNumber, huntNumber); }
	public static int GetBow26DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow26DecayHuntNumber); }
	public static void SetBow26DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow26DecayHuntNumber, huntNumber); }
	public static int GetBow27DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow27DecayHuntNumber); }
	/// <summary>
	/// Each hunt counter is one int per bow with no cap; it grows only when a caller writes a
	/// larger value.
	/// </summary>
	public static void SetBow27DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow27DecayHuntNumber, huntNumber); }
	public static int GetBow28DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow28DecayHuntNumber); }
	public static void SetBow28DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow28DecayHuntNumber, huntNumber); }
	public static int GetBow29DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow29DecayHuntNumber); }
	public static void SetBow29DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow29DecayHuntNumber, huntNumber); }
	public static int GetBow30DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow30DecayHuntNumber); }
	public static void SetBow30DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow30DecayHuntNumber, huntNumber); }
	public static int GetBow31DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow31DecayHuntNumber); }
	public static void SetBow31DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow31DecayHuntNumber, huntNumber); }
	public static int GetBow32DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow32DecayHuntNumber); }
	public static void SetBow32DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow32DecayHuntNumber, huntNumber); }
	public static int GetBow33DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow33DecayHuntNumber); }
	public static void SetBow33DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow33DecayHuntNumber, huntNumber); }
	public static int GetBow34DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow34DecayHuntNumber); }
	public static void SetBow34DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow34DecayHuntNumber, huntNumber); }
	public static int GetBow35DecayHuntNumber() { return PlayerPrefs.GetInt(Storage.Bow35DecayHuntNumber); }
	public static void SetBow35DecayHuntNumber(int huntNumber) { PlayerPrefs.SetInt(Storage.Bow35DecayHuntNumber, huntNumber); }

	// Trophy room
	public static int GetTrophyRoomPosition1() { return PlayerPrefs.GetInt(Storage.TrophyRoomPosition1); }
	/// <summary>
	/// Each of the six places stores a sprite id. A place never saved reads 0, which is itself a
	/// usable sprite id, so PlayerPrefs.HasKey is the only way to tell an unsaved place from one
	/// saved as 0.
	/// </summary>
	public static void SetTrophyRoomPosition1(int spriteId) { PlayerPrefs.SetInt(Storage.TrophyRoomPosition1, spriteId); }
	/// <summary>
	/// Places are independent keys: moving a trophy from place 2 to place 5 takes one write for
	/// each place, since nothing here moves values between keys.
	/// </summary>
	public static int GetTrophyRoomPosition2() { return PlayerPrefs.GetInt(Storage.TrophyRoomPosition2); }
	public static void SetTrophyRoomPosition2(int spriteId) { PlayerPrefs.SetInt(Storage.TrophyRoomPosition2, spriteId); }
	/// <summary>
	/// Place 3 holds a single sprite id, so putting a new trophy there overwrites the old id with
	/// no record of it.
	/// </summary>
	public static int GetTrophyRoomPosition3() { return PlayerPrefs.GetInt(Storage.TrophyRoomPosition3); }
	public static void SetTrophyRoomPosition3(int spriteId) { PlayerPrefs.SetInt(Storage.TrophyRoomPosition3, spriteId); }
	public static int GetTrophyRoomPosition4() { return PlayerPrefs.GetInt(Storage.TrophyRoomPosition4); }
	public static void SetTrophyRoomPosition4(int spriteId) { PlayerPrefs.SetInt(Storage.TrophyRoomPosition4, spriteId); }
	public static int GetTrophyRoomPosition5() { return PlayerPrefs.GetInt(Storage.TrophyRoomPosition5); }
	public static void SetTrophyRoomPosition5(int spriteId) { PlayerPrefs.SetInt(Storage.TrophyRoomPosition5, spriteId); }
	/// <summary>
	/// Place 6 is the last; a seventh place would need its own Storage key and methods.
	/// </summary>
	public static int GetTrophyRoomPosition6() { return PlayerPrefs.GetInt(Storage.TrophyRoomPosition6); }
	public static void SetTrophyRoomPosition6(int spriteId) { PlayerPrefs.SetInt(Storage.TrophyRoomPosition6, spriteId); }
	/// <summary>
	/// The started flag is an int on its own key, separate from the six places, so setting it
	/// neither fills nor resets them.
	/// </summary>
	public static int GetTrophyRoomStarted() { return PlayerPrefs.GetInt(Storage.TrophyRoomStarted); }
	public static void SetTrophyRoomStarted(int started) { PlayerPrefs.SetInt(Storage.TrophyRoomStarted, started); }

	// Free arrow award
	public static string GetArrowAwardNow() { return PlayerPrefs.GetString(Storage.ArrowAwardNow); }
	/// <summary>
	/// The award flag is kept as text, so a test on it is a string comparison: "1" and "1 " differ,
	/// and nothing here converts the flag to a number.
	/// </summary>
	public static void SetArrowAwardNow(string awardNow) { PlayerPrefs.SetString(Storage.ArrowAwardNow, awardNow); }
	/// <summary>
	/// The last award time is stored as the exact string given. This class never parses it, so its
	/// format is set only by whoever calls SetLastArrowAward.
	/// </summary>
	public static string GetLastArrowAward() { return PlayerPrefs.GetString(Storage.LastArrowAward); }
	/// <summary>
	/// Writing a new time replaces the old one, and no history of earlier awards is kept under this
	/// key.
	/// </summary>
	public static void SetLastArrowAward(string awardTime) { PlayerPrefs.SetString(Storage.LastArrowAward, awardTime); }
}
