/*
 * Holds the pro shop screen's state for a bow-hunting game: Inspector-assigned GameObject
 * references for each shop page, prompt and label, plus static fields that record which page or
 * popup is active, which items are owned and equipped, energy timing and hunt progress. Because
 * the flags and counters are static, every instance and every later scene load of this component
 * reads and writes the same values. Three static methods act only when a matching static flag was
 * set to true beforehand, and they clear that flag, so a second call without re-arming changes
 * nothing. SetEndTime writes the energy timer and energy level to PlayerPrefs.
 */
using UnityEngine;

public partial class ProShopManager : MonoBehaviour
{
    /// <summary>
    /// The scene object references below are plain public fields, so Unity serializes them and they
    /// are meant to be assigned in the Inspector; any that are left unassigned stay null.
    /// </summary>
    public  GameObject SoundCamera;
    /// <summary>
    /// There is one tutorial overlay for each shop page: the main pro shop, bow selection, bow
    /// upgrade, arrow selection, area selection and level selection.
    /// </summary>
    public  GameObject TutorialOverlay_Proshop;
    public  GameObject TutorialOverlay_BowSelection;
    public  GameObject TutorialOverlay_BowUpgrade;
    public  GameObject TutorialOverlay_ArrowSelection;
    public  GameObject TutorialOverlay_AreaSelection;
    public  GameObject TutorialOverlay_LevelSelection;
    

    /// <summary>
    /// Unlike the static page flags below, this is a per-instance serialized field, so each
    /// component starts with whatever value the Inspector holds.
    /// </summary>
    public bool ProshopPageEnabled;    // must be false in unity
    /// <summary>
    /// Of the page flags, only isMainProShop starts true, so the main shop is the initial page and
    /// every other page or popup flag starts false.
    /// </summary>
    public static bool isMainProShop = true;
    public static bool isBowClicked;
    public static bool isHunterClicked;
    public static bool isClothingClicked;
    public static bool isAccessoriesClicked;
    public static bool isOpticsClicked;
    public static bool isBowUpgrade;
    public static bool isArrowSelection;
    public static bool isQuiverSelection;
    public static bool isRearSightSelection;
    public static bool isStabilizerSelection;
    public static bool isAreaSelection;
    public static bool isAdPopup;
    public static bool isInAppPurchase;
    public static bool isLevelSelection;
    public static bool isProShopPopup;
    /// <summary>
    /// These panel objects match the static page flags above by name, with one GameObject for each
    /// page or popup.
    /// </summary>
    public GameObject bowClicked;
    public GameObject hunterClicked;
    public GameObject clothingClicked;
    public GameObject accessoriesClicked;
    public GameObject opticsClicked;
    public GameObject mainProShop;
    public GameObject bowUpgrade;
    public GameObject arrowSelection;
    public GameObject quiverSelection;
    public GameObject rearsightSelection;
    public GameObject stabilizerSelection;
    public GameObject areaSelection;
    public GameObject inAppPurchase;
    public GameObject levelSelection;
    public GameObject proShopPopup;
    public GameObject FullEnergyPrompt;
    /// <summary>
    /// Like every static field here, this keeps its value across scene loads until code assigns it
    /// again.
    /// </summary>
    public static bool fromLevelCompleteScreen = false;
    
    public static bool show_full_energy;
    
        /// <summary>
        /// Static ints with no initializer, like these two, start at 0.
        /// </summary>
        public static int recomendedBow;
        public static int recomendedArrow;
        public GameObject EquipPrompt;
       
        /// <summary>
        /// The show_* booleans here and below all start false, so no prompt is requested until code
        /// sets one.
        /// </summary>
        public static bool show_equip_prompt;

    public GameObject RatePrompt;
    public static bool isRatePrompt;

/***************Upgrade Prompt*********************/
    
        public GameObject UpgradePrompt;
        /// <summary>
        /// These are the parts of the upgrade prompt: a name label, one image slot for each item
        /// kind (bow, arrow, accessory), gold and cash price labels and a cash button.
        /// </summary>
        public GameObject UpgradeItemName;
        public GameObject UpgradeItemBow;
        public GameObject UpgradeItemArrow;
        public GameObject UpgradeItemAccessories;
        public GameObject UpgradeGoldPrice;
        public GameObject UpgradeCashPrice;
        public GameObject UpgradeCashButton;
        public static bool show_upgrade_prompt;
     /**************BowDecay Prompt*************/
        public GameObject BowDecayPrompt;        
        /// <summary>
        /// These are the parts of the bow decay prompt: the bow name and image, two repair buttons
        /// with their own price labels, and text and description labels.
        /// </summary>
        public GameObject BowDecayBowName;
        
        public GameObject BowDecayImage;
        public GameObject BowDecayReapir20;
        public GameObject BowDecayReapirFull;
        public GameObject BowDecayReapir20Price;
        public GameObject BowDecayReapirFullPrice;
        public GameObject BowDecayText;
        public GameObject BowDecayDescription;
        public static bool show_bowDecay_prompt;

        #region "HUNTER PAGE VARIABLES"
        /// <summary>
        /// gender, further down, is the per-instance value kept alongside these separate male and
        /// female objects, and it starts at 0.
        /// </summary>
        public GameObject character;
        public GameObject Male_Char;
        public GameObject Female_Char;
        #endregion

        #region "BOWS VARIABLES"

        /// <summary>
        /// These are parallel bow arrays for the two characters, and their lengths come from the
        /// Inspector.
        /// </summary>
        public GameObject[] allBows_male;
        public GameObject[] allBows_female;
        #endregion

        #region "CLOTHING PAGE VARIABLES"
        public GameObject[] AllCloths;
        /// <summary>
        /// currentCloth starts at 1 and unlockedCloth at 2, while camouflageEquipped below starts
        /// at 0.
        /// </summary>
        public static int currentCloth = 1;
        public static int unlockedCloth = 2;
        public GameObject CurrentCloth;
        public GameObject ClothEquipButton;
        public GameObject ClothText;

        /// <summary>
        /// Five cloth thumbnail slots are held as separate fields, alongside the ClothButtons
        /// array.
        /// </summary>
        public GameObject cloth_thmbnail1;
        public GameObject cloth_thmbnail2;
        public GameObject cloth_thmbnail3;
        public GameObject cloth_thmbnail4;
        public GameObject cloth_thmbnail5;


public GameObject[] ClothButtons;
        public GameObject clothBuyCash;
        public GameObject clothBuyGold;
        public GameObject clothCashText;
        public GameObject clothGoldText;
      public static  int camouflageEquipped;

        #endregion

        #region "ACCESSORIES PAGE VARIABLES"

        /// <summary>
        /// On the accessory page, currentAccessory starts at 1.
        /// </summary>
        public GameObject[] AccessoriesButtons;
        public static int currentAccessory = 1;
        public GameObject CurrentAccessory;
        public GameObject AccesoryCounterText;
        public GameObject AccesoryCounterBase;
        public GameObject AccessoryText;
        public GameObject AccessoryCashButton;
        public GameObject AccessoryGoldButton;
        public GameObject AccessoryDescText;
        public GameObject AccessoryCashText;
        public GameObject AccessoryGoldText;

        /// <summary>
        /// There is one battery count for each accessory, and each starts at 0.
        /// </summary>
        public static int thermalBatteryCount;
        public static int infraredBatteryCount;
        public static int rangeFinderBatteryCount;

        /// <summary>
        /// All FromRecomended* flags, here and in the bow and arrow sections, start false.
        /// </summary>
        public static bool FromRecomendedThermal;
        public static bool FromRecomendedInfrared;


        #endregion

        #region "OPTICS PAGE VARIABLES"

        public GameObject[] OpticsButtons;
        public static int currentOptics = 1;
        public GameObject CurrentOptics;
        public GameObject OpticsText;
        public GameObject OpticsEquipButton;
        public GameObject OpticsCashButton;
        public GameObject OpticsGoldButton;
        public GameObject OpticsDescText;
        public GameObject OpticsCashText;
        public GameObject OpticsGoldText;

        /// <summary>
        /// OpticsEquiped starts at 1, while the four per-item Optics counts start at 0.
        /// </summary>
        public static int OpticsEquiped =1;
        public static int Optics1Count;
        public static int Optics2Count;
        public static int Optics3Count;
        public static int Optics4Count;
        #endregion

        #region "BOW INFO VARIABLES"
        /// <summary>
        /// bowEquipped and currentBow have no initializer and start at 0, unlike currentBowNumber
        /// and SelectedBow below, which start at 1.
        /// </summary>
        public static int bowEquipped;
        public static int currentBow;
public GameObject[] BowSelectionBows;
        /// <summary>
        /// BowSpriteId is an instance int array filled in the Inspector, and ArrowSpriteId below
        /// does the same for arrows.
        /// </summary>
        public int[] BowSpriteId;
        public GameObject selectedBowImage;
        public GameObject BowTitle;
        public GameObject BowIBOSpeed;
        public GameObject BowDrawWeight;
        public GameObject BowHitPower;
        public GameObject BowRange;
        public GameObject CurrentArrow;
        public GameObject BowDesc;
        public GameObject BowCashButton;
        public GameObject BowGoldButton;
        public GameObject BowEquipButton;
        public GameObject BowUpgradeButton;
        public GameObject BowPriceCash;
        public GameObject BowPriceGold;
        #endregion

        #region "BOWS INFO SECTION"
        public static int currentBowNumber = 1;
        /// <summary>
        /// There is one counter for each bow, bow1Counter through bow35Counter, 35 in all. Only
        /// bow1Counter starts at 1 and the rest start at 0. Because there is no array, supporting
        /// another bow means adding another field.
        /// </summary>
        public static int bow1Counter = 1;
        public static int bow2Counter;
        public static int bow3Counter;
        public static int bow4Counter;
        public static int bow5Counter;
        public static int bow6Counter;
        public static int bow7Counter;
        public static int bow8Counter;
        public static int bow9Counter;
        public static int bow10Counter ;
        public static int bow11Counter;
        public static int bow12Counter;
        public static int bow13Counter;
        public static int bow14Counter;
        public static int bow15Counter;
        public static int bow16Counter ;
        public static int bow17Counter ;
        public static int bow18Counter;
        public static int bow19Counter;
        public static int bow20Counter;
        public static int bow21Counter;
        public static int bow22Counter;
        public static int bow23Counter;
        public static int bow24Counter;
        public static int bow25Counter;
        public static int bow26Counter;
        public static int bow27Counter;
        public static int bow28Counter;
        public static int bow29Counter;
        public static int bow30Counter;
        public static int bow31Counter;
        public static int bow32Counter;
        public static int bow33Counter;
        public static int bow34Counter;
        public static int bow35Counter;
        public static int SelectedBow = 1;
        public static bool FromRecomendedBow;
        #endregion

        #region "ARROW VARIABLES"
        /// <summary>
        /// arrowEquipped starts at 0, while currentArrow below starts at 1.
        /// </summary>
        public static int arrowEquipped;
        
        
        public GameObject[] ArrowSelectionArrows;
        public GameObject ArrowSelectionTitle;
        public GameObject SelectedArrow;
        public GameObject ArrowDescRow1;
        public GameObject ArrowPrice_cash;
        public GameObject ArrowPrice_gold;
        public GameObject ArrowEquiprButton;
        public GameObject ArrowCashButton;
        public GameObject ArrowCounterText;
        public GameObject ArrowEquipButton;
        #endregion

        #region "ARROWS INFO SECTION"
        /// <summary>
        /// These are purchase flags for the two currencies, and both start false.
        /// </summary>
        public static bool ArrowPurchased_cash;
        public static bool ArrowPurchased_gold;
        public static int currentArrow = 1;
        /// <summary>
        /// There are eighteen per-arrow counts; Arrow1Count alone starts at 5 and the rest start at
        /// 0.
        /// </summary>
        public static int Arrow1Count = 5;
        public static int Arrow2Count;
        public static int Arrow3Count;
        public static int Arrow4Count;
        public static int Arrow5Count;
        public static int Arrow6Count;
        public static int Arrow7Count;
        public static int Arrow8Count;
        public static int Arrow9Count;
        public static int Arrow10Count;
        public static int Arrow11Count;
        public static int Arrow12Count;
        public static int Arrow13Count;
        public static int Arrow14Count;
        public static int Arrow15Count;
        public static int Arrow16Count;
        public static int Arrow17Count;
        public static int Arrow18Count;
        
        public int[] ArrowSpriteId;
        public static bool FromRecomendedArrow;
        #endregion

        #region "QUIVER VARIABLES"
        
        public GameObject[] QuiverSelectionQuivers;
        public GameObject QuiverSelectionTitle; 
	 
        public GameObject SelectedQuiver;
        public GameObject QuiverDescRow1;
        public GameObject QuiverPrice_cash;
        public GameObject QuiverPrice_gold;
        public GameObject QuiverEquipButton;
        public GameObject QuiverCashButton;
        public GameObject QuiverGoldButton;
        #endregion

        #region "QUIVER INFO SECTION"
        /// <summary>
        /// currentQuiver and quiverEquiped start at 1, while the seven per-quiver counts start at
        /// 0.
        /// </summary>
        public static int currentQuiver = 1;
        public static int Quiver1count;
        public static int Quiver2count;
        public static int Quiver3count;
        public static int Quiver4count;
        public static int Quiver5count;
        public static int Quiver6count;
        public static int Quiver7count;
        public static int quiverEquiped = 1;
        #endregion

        #region "REARSIGHT VARIABLES"
        /// <summary>
        /// RearsightReqLevel is a label that the other selection pages do not have.
        /// </summary>
        public GameObject[] RearSightSelectionRearsights;
        public GameObject RearsightSelectionTitle;
        public GameObject SelectedRearsight;
        public GameObject RearsightPrice_cash;
        public GameObject RearsightPrice_gold;
        public GameObject RearsightReqLevel;
        public GameObject RearsightDesc1;
        public GameObject SightEquipButton;
        public GameObject SightCashButton;
        public GameObject SightGoldButton;
        #endregion

        #region "REARSIGHT INFO SECTION"
        /// <summary>
        /// There are fourteen per-sight counts; Sight1Count alone starts at 1, and currentRearsight
        /// and sightEquiped also start at 1.
        /// </summary>
        public static int Sight1Count = 1;
        public static int Sight2Count;
        public static int Sight3Count;
        public static int Sight4Count;
        public static int Sight5Count;
        public static int Sight6Count;
        public static int Sight7Count;
        public static int Sight8Count;
        public static int Sight9Count;
        public static int Sight10Count;
        public static int Sight11Count;
        public static int Sight12Count;
        public static int Sight13Count;
        public static int Sight14Count;
        public static int currentRearsight = 1;
        public static int sightEquiped = 1;
        #endregion

        #region "STABILIZER VARIABLES"
        public GameObject[] StabilizerSelectionStabilizers;
        public GameObject StabilizerSelectionTitle;
        public GameObject SelectedStabilizer;
        public GameObject StabilizerPrice_cash;
        public GameObject StabilizerPrice_gold;
        public GameObject StabilizerDesc1;
        public GameObject StabilizerEquipButton;
        public GameObject StabilizerCashButton;
        public GameObject StabilizerGoldButton;
/// <summary>
/// The six per-stabilizer counts all start at 0, even though stabilizerEquiped below starts at 1.
/// </summary>
public static int Stabilizer1Count;
        public static int Stabilizer2Count;
        public static int Stabilizer3Count;
        public static int Stabilizer4Count;
        public static int Stabilizer5Count;
        public static int Stabilizer6Count;
        #endregion

        #region "STABILIZER INFO SECTION"
        public static int currentStabilizer = 1;
        public static int stabilizerEquiped = 1;
        #endregion

        #region "EXPERIENCE VARIABLES"
        /// <summary>
        /// Energy starts at 10 and hunt progression at 1, and SetEndTime saves PlayerEnergyLevel to
        /// PlayerPrefs.
        /// </summary>
        public static int PlayerEnergyLevel = 10;
        public static int ProgressionHuntNumber = 1;
        #endregion


        #region "HUNTER BUTTONS VARIABLES"
        public GameObject HunterButton;
        public GameObject Bank_Button;
        public GameObject HuntClub_Button;
        public GameObject HuntButton;
        #endregion

        #region "INAPP PURCHASE"

        public GameObject adPopup;

        #endregion

        #region "POPUP VARIABLES"
        /// <summary>
        /// NotRecomendedGearPrompt is paired with two static flags, one plain and one named Once,
        /// and both start false.
        /// </summary>
        public GameObject NotRecomendedGearPrompt;
        public static bool RecomendedGearNotSelected;
        public static bool RecomendedGearNotSelectedOnce;

        public GameObject ContinueHuntPrompt;
        public static bool AskContinueHunt;
        #endregion

        #region "HUNT INFO SECTION"
        /// <summary>
        /// The currency labels are typed as tk2dTextMesh components rather than GameObjects.
        /// </summary>
        public tk2dTextMesh totalMoney;
        public tk2dTextMesh totalGold;
        public GameObject GoldPrompt;
        public GameObject MoneyPrompt;
        public static bool showGoldPrompt;
        public static bool showMoneyPrompt;
        #endregion


        #region "AREA UNLOCK"
        /// <summary>
        /// AreaUnlocked is an instance int that starts at 0, with one object kept for each named
        /// area.
        /// </summary>
        public int AreaUnlocked;
        public GameObject SouthEast;
        public GameObject Pacific;
        public GameObject Texas;
        public GameObject MiddleWest;
        #endregion

        #region "ENERGY"
        /// <summary>
        /// For the energy timer, currentTime, startTime, interval and interval_prevtime belong to
        /// each instance, while prevTime, total_interval and total_interval_store are static and
        /// shared.
        /// </summary>
        public System.DateTime currentTime;
        public System.DateTime startTime;
        public static System.DateTime prevTime;
        public double interval, interval_prevtime;
        public static double total_interval;
        /// <summary>
        /// This is the running total that SetEndTime grows by total_interval on each call before
        /// saving it.
        /// </summary>
        public static double total_interval_store;
        public GameObject timertext;
        public GameObject EnergyPrompt;
        public static bool showEnergyPrompt;
       
        #endregion



        #region "PARTICULAR EFFECT"
        public GameObject EnergyParticle;
       
        public static bool ShowEnergyParticle;
        #endregion

        #region "PROGRESS BAR"
        public GameObject ProgressBar;
        public GameObject ProgressBarBase;
        #endregion

        #region "STORE USER INFORMATION"

         /// <summary>
         /// This is the one-shot gate for StoreProgressionHuntNumber, so a caller sets it true just
         /// before the call.
         /// </summary>
         public static bool store_progressionHuntNumber;        // must be false in unity



        /// <summary>
        /// Adds cash to Storage.totalMoney and saves the new total through
        /// BowHunterMemory.SetOBuck, but only if increaseProgressionCash was true on entry. The
        /// flag is cleared first, so a repeat call without re-arming adds nothing. For example,
        /// with a total of 1000, the flag set and cash of 250, the saved total becomes 1250, and a
        /// second call with 250 leaves it at 1250.
        /// </summary>
        public static void IncreaseProgressionCash(int cash)
        {
		if (increaseProgressionCash) {
                       increaseProgressionCash = false;                       

			Storage.totalMoney  += cash;
                    BowHunterMemory.SetOBuck(Storage.totalMoney);
		    	}
        }

	/// <summary>
	/// Follows the same one-shot pattern as IncreaseProgressionCash, but it is gated by its own
	/// flag, increaseCash, so arming one method does not enable the other.
	/// </summary>
	public static void IncreaseCash(int cash)
        {
		if (increaseCash) {
                       increaseCash = false;                       

			Storage.totalMoney  += cash;
                    BowHunterMemory.SetOBuck(Storage.totalMoney);
		    	}
        }

        /// <summary>
        /// Records the current local time as prevTime, folds total_interval into
        /// total_interval_store, and then writes the time, the stored total and the energy level to
        /// PlayerPrefs. Each call adds total_interval again: with a stored 30 and a total_interval
        /// of 12, two calls leave 54 unless total_interval changes in between.
        /// </summary>
        public static void SetEndTime()
        {
            prevTime = System.DateTime.Now;
            

            total_interval_store += total_interval;
            // ToBinary packs the DateTime, including its Kind, into one long, which is written
            // here as a decimal string; reading it back takes long.Parse followed by
            // DateTime.FromBinary.
            PlayerPrefs.SetString("BowHunter_PrevTime", prevTime.ToBinary().ToString());
            // This uses the default double.ToString, which formats with the current culture.
            PlayerPrefs.SetString("BowHunter_TotalInterval", total_interval_store.ToString());
            PlayerPrefs.SetInt("BowHunter_EnergyLevel", ProShopManager.PlayerEnergyLevel);
        }

        /// <summary>
        /// Passes progress to BowHunterMemory.SetProgressionHuntNumber only when
        /// store_progressionHuntNumber is true, and clears the flag first, so the value is written
        /// once for each arming.
        /// </summary>
        public static void StoreProgressionHuntNumber(int progress)
        {
         if (store_progressionHuntNumber) {
                       store_progressionHuntNumber = false;                       

                       BowHunterMemory.SetProgressionHuntNumber(progress);
		    	}

            
        }

        /// <summary>
        /// This starts at 1, matching the initial value of ProgressionHuntNumber.
        /// </summary>
        public static int PrevProgressionHuntNumber = 1;

        #endregion



        #region "HUNT INFO"

        public static bool skiphunt;        // must be false in unity

        /// <summary>
        /// Subtracts Bow_price from Storage.totalGold and saves the result through
        /// BowHunterMemory.SetGold, but only when skiphunt was armed. The flag is cleared, so one
        /// arming pays only once. For example, 40 gold and a price of 15 leave 25.
        /// </summary>
        public static void SkipHunt(int Bow_price)
        {
         if (skiphunt) {
                       skiphunt = false;

                       Storage.totalGold -= Bow_price;
                       BowHunterMemory.SetGold(Storage.totalGold);
		    	}
        }

        public int gender = 0;

        public static bool huntStarted = false;

        #region "ARROW AWARDS"

        /// <summary>
        /// These hold the arrow award timing: the last award time, a spacing of 180, and a check
        /// flag that starts false.
        /// </summary>
        private System.DateTime lastArrowAward;
        private int mintuesBetweenAward = 180;

        private bool arrowAwardCheck = false;

        #endregion

        /// <summary>
        /// These are the gate flags for IncreaseProgressionCash and IncreaseCash. Both start false,
        /// so those methods do nothing until a caller sets the matching flag.
        /// </summary>
        public static bool increaseProgressionCash = false;   // must be false in unity

	public static bool increaseCash = false;  // must be false in unity


        #endregion

        #region "INVITATIONAL HUNT"

        /// <summary>
        /// The invitational hunts have a button plus Opened and Played flags for hunts 1 to 4, all
        /// starting false. Invitational_Hunt_Number starts at 0.
        /// </summary>
        public GameObject InvitationalHuntButton;

        public static bool InvitationalHunt1Opened;

        public static bool InvitationalHunt2Opened;

        public static bool InvitationalHunt3Opened;

        public static bool InvitationalHunt4Opened;

        public static bool InvitationalHunt1Played;

        public static bool InvitationalHunt2Played;

        public static bool InvitationalHunt3Played;

        public static bool InvitationalHunt4Played;

        public static int Invitational_Hunt_Number;


        #endregion

        #region "CASH HUNT"

        /// <summary>
        /// The cash hunts have a button plus Opened and Played flags for hunts 1 to 10, and all of
        /// these start false.
        /// </summary>
        public GameObject CashHuntButton;

        public static bool CashHunt1Opened;

        public static bool CashHunt2Opened;

        public static bool CashHunt3Opened;

        public static bool CashHunt4Opened;

        public static bool CashHunt5Opened;

        public static bool CashHunt6Opened;

        public static bool CashHunt7Opened;

        public static bool CashHunt8Opened;

        public static bool CashHunt9Opened;

        public static bool CashHunt10Opened;

        public static bool CashHunt1Played;

        public static bool CashHunt2Played;

        public static bool CashHunt3Played;

        public static bool CashHunt4Played;

        public static bool CashHunt5Played;

        public static bool CashHunt6Played;

        public static bool CashHunt7Played;

        public static bool CashHunt8Played;

        public static bool CashHunt9Played;

        public static bool CashHunt10Played;

        /// <summary>
        /// cash_hunt_number starts at 0 and counterCheckScroll starts false.
        /// </summary>
        public static int cash_hunt_number;
        public static bool counterCheckScroll;
        #endregion


        #region "TOURNAMENT HUNT"

        /// <summary>
        /// The tournament hunts have only Opened flags, for hunts 1 to 5, with no Played flags or
        /// hunt number, unlike the invitational and cash sections.
        /// </summary>
        public static bool TournamentHunt1Opened;

        public static bool TournamentHunt2Opened;

        public static bool TournamentHunt3Opened;

        public static bool TournamentHunt4Opened;

        public static bool TournamentHunt5Opened;

        public GameObject TournamentHuntButton;

        #endregion
}
