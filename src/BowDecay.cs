/*
 * Keeps wear for 35 numbered bows as two sets of static fields, a damage value and a hunt count
 * per bow, each mirrored to a saved slot in BowHunterMemory. SetBowDecayLevelEnd reads a bow's
 * saved count and damage, adds one hunt and, from the fifth hunt on, adds 20 damage up to 60,
 * saving both. SetBowPartialRepair subtracts 20 from the cached damage when it is above 0 and
 * saves it, while SetBowFullRepair sets both saved values to 0 without touching the fields. Start
 * copies all 70 saved values into the fields. Update, when ProShopManager.isLevelSelection and
 * showBowDecay are both true, reloads them, decides ProShopManager.show_bowDecay_prompt for the
 * bow GetBowEquipped reports, and clears showBowDecay. Each switch pairs case N with bow N's
 * fields and BowHunterMemory methods.
 */
using UnityEngine;

/// <summary>
/// All members apart from Start and Update are static, so every instance and every caller share one
/// set of 70 values plus the request flag. The static methods can be called with no instance in the
/// scene. The damage field SetBowPartialRepair reads is filled from storage only once Start has run
/// on some instance, or a level end has loaded that bow.
/// </summary>
public class BowDecay : MonoBehaviour
{
	/// <summary>
	/// The damage value is 0 when there is no wear. SetBowDecayLevelEnd raises it in steps of 20,
	/// up to 60, and SetBowPartialRepair lowers it in steps of 20, down to 0.
	/// </summary>
	public static int bow1Damage = 0;
	/// <summary>
	/// bow2Damage to bow35Damage hold the cached wear for bows 2 to 35 under the same rules as
	/// bow1Damage. They have no initializer, but C# static int fields start at 0, so before Start
	/// runs each reads as no wear, the same as bow1Damage's explicit 0. A field is picked only
	/// through the switch statements, by the case matching the bow number, never by index.
	/// </summary>
	public static int bow2Damage;
	public static int bow3Damage;
	public static int bow4Damage;
	public static int bow5Damage;
	public static int bow6Damage;
	public static int bow7Damage;
	public static int bow8Damage;
	public static int bow9Damage;
	public static int bow10Damage;
	public static int bow11Damage;
	public static int bow12Damage;
	public static int bow13Damage;
	public static int bow14Damage;
	public static int bow15Damage;
	public static int bow16Damage;
    public static int bow17Damage;
    public static int bow18Damage;
    public static int bow19Damage;
    public static int bow20Damage;
    public static int bow21Damage;
    public static int bow22Damage;
    public static int bow23Damage;
    public static int bow24Damage;
    public static int bow25Damage;
    public static int bow26Damage;
    public static int bow27Damage;
    public static int bow28Damage;
    public static int bow29Damage;
    public static int bow30Damage;
    public static int bow31Damage;
    public static int bow32Damage;
    public static int bow33Damage;
    public static int bow34Damage;
    /// <summary>
    /// Supporting another bow number needs a damage field and a hunt field here, plus a matching
    /// case in Start, Update, SetBowPartialRepair, SetBowFullRepair and SetBowDecayLevelEnd, and
    /// the BowHunterMemory getters and setters they call. A number that has no case is ignored by
    /// the three static methods. Update sends it to the default branch, which clears the prompt.
    /// </summary>
    public static int bow35Damage;
    /// <summary>
    /// Cached count of level ends that SetBowDecayLevelEnd has recorded for bow 1 since
    /// SetBowFullRepair last set its saved count to 0. Nothing here caps it, so it keeps rising
    /// past 5, and SetBowPartialRepair does not touch it. Update and SetBowDecayLevelEnd compare it
    /// with 5: at counts 1 to 4 the bow takes no wear and gets no prompt, and from 5 on it does.
    /// </summary>
    public static int bow1HuntNumber;
	/// <summary>
	/// bow2HuntNumber to bow35HuntNumber mirror bow1HuntNumber for their own bows and start at 0 as
	/// unset static ints. Each is saved through the GetBowNDecayHuntNumber and
	/// SetBowNDecayHuntNumber pair of the same number.
	/// </summary>
	public static int bow2HuntNumber;
	public static int bow3HuntNumber;
	public static int bow4HuntNumber;
	public static int bow5HuntNumber;
	public static int bow6HuntNumber;
	public static int bow7HuntNumber;
	public static int bow8HuntNumber;
	public static int bow9HuntNumber;
	public static int bow10HuntNumber;
	public static int bow11HuntNumber;
	public static int bow12HuntNumber;
	public static int bow13HuntNumber;
	public static int bow14HuntNumber;
	public static int bow15HuntNumber;
	public static int bow16HuntNumber;
    public static int bow17HuntNumber;
    public static int bow18HuntNumber;
    public static int bow19HuntNumber;
    public static int bow20HuntNumber;
    public static int bow21HuntNumber;
    public static int bow22HuntNumber;
    public static int bow23HuntNumber;
    public static int bow24HuntNumber;
    public static int bow25HuntNumber;
    public static int bow26HuntNumber;
    public static int bow27HuntNumber;
    public static int bow28HuntNumber;
    public static int bow29HuntNumber;
    public static int bow30HuntNumber;
    public static int bow31HuntNumber;
    public static int bow32HuntNumber;
    public static int bow33HuntNumber;
    public static int bow34HuntNumber;
    public static int bow35HuntNumber;
    /// <summary>
    /// One-shot request flag for Update. While it is false, Update does nothing. Once it is true,
    /// and only during level selection, Update runs the check on the next frame. Every branch of
    /// its switch, default included, sets the flag back to false, so one request yields one check.
    /// Outside level selection the flag stays true across frames, so a request waits until
    /// ProShopManager.isLevelSelection becomes true.
    /// </summary>
    public static bool showBowDecay;
	
	// Use this for initialization
	void Start ()
	{
		// Both branches end with the saved value in the field, because a saved 0 and the else
		// branch give the same result. The same pattern is repeated for every bow below. The cache
		// is only as fresh as this load, or as the last SetBowPartialRepair or SetBowDecayLevelEnd call
		// for that bow.
		if(BowHunterMemory.GetBow1Decay() != 0)
		{
			// Unity calls Start once before this component's first Update, and Update calls it
			// again by hand before each decay check, so this whole load runs repeatedly. It only
			// calls BowHunterMemory getters and assigns fields, so it writes nothing to storage.
			// It replaces every cached value with the saved one, discarding anything written to a
			// field but not to storage.
			bow1Damage = BowHunterMemory.GetBow1Decay();
		}
		else
		{
			bow1Damage = 0;
		}
		
		// Bow 2's damage feeds Update's prompt test and SetBowPartialRepair, which subtracts from
		// this field rather than from a fresh read. A partial repair made after this load
		// therefore starts from the saved wear: for example, 40 saved, 40 cached, 20 after the
		// repair.
		if(BowHunterMemory.GetBow2Decay() != 0)
		{
			bow2Damage = BowHunterMemory.GetBow2Decay();
		}
		else
		{
			bow2Damage = 0;
		}
		
		if(BowHunterMemory.GetBow3Decay() != 0)
		{
			bow3Damage = BowHunterMemory.GetBow3Decay();
		}
		else
		{
			bow3Damage = 0;
		}
		
		if(BowHunterMemory.GetBow4Decay() != 0)
		{
			bow4Damage = BowHunterMemory.GetBow4Decay();
		}
		else
		{
			bow4Damage = 0;
		}
		
		if(BowHunterMemory.GetBow5Decay() != 0)
		{
			bow5Damage = BowHunterMemory.GetBow5Decay();
		}
		else
		{
			bow5Damage = 0;
		}
		
		if(BowHunterMemory.GetBow6Decay() != 0)
		{
			bow6Damage = BowHunterMemory.GetBow6Decay();
		}
		else
		{
			bow6Damage = 0;
		}
		
		if(BowHunterMemory.GetBow7Decay() != 0)
		{
			bow7Damage = BowHunterMemory.GetBow7Decay();
		}
		else
		{
			bow7Damage = 0;
		}
		
		if(BowHunterMemory.GetBow8Decay() != 0)
		{
			bow8Damage = BowHunterMemory.GetBow8Decay();
		}
		else
		{
			bow8Damage = 0;
		}
		
		if(BowHunterMemory.GetBow9Decay() != 0)
		{
			bow9Damage = BowHunterMemory.GetBow9Decay();
		}
		else
		{
			bow9Damage = 0;
		}
		
		if(BowHunterMemory.GetBow10Decay() != 0)
		{
			bow10Damage = BowHunterMemory.GetBow10Decay();
		}
		else
		{
			bow10Damage = 0;
		}
		
		if(BowHunterMemory.GetBow11Decay() != 0)
		{
			bow11Damage = BowHunterMemory.GetBow11Decay();
		}
		else
		{
			bow11Damage = 0;
		}
		
		if(BowHunterMemory.GetBow12Decay() != 0)
		{
			bow12Damage = BowHunterMemory.GetBow12Decay();
		}
		else
		{
			bow12Damage = 0;
		}
		
		if(BowHunterMemory.GetBow13Decay() != 0)
		{
			bow13Damage = BowHunterMemory.GetBow13Decay();
		}
		else
		{
			bow13Damage = 0;
		}
		
		if(BowHunterMemory.GetBow14Decay() != 0)
		{
			bow14Damage = BowHunterMemory.GetBow14Decay();
		}
		else
		{
			bow14Damage = 0;
		}
		
		if(BowHunterMemory.GetBow15Decay() != 0)
		{
			bow15Damage = BowHunterMemory.GetBow15Decay();
		}
		else
		{
			bow15Damage = 0;
		}
		
		if(BowHunterMemory.GetBow16Decay() != 0)
		{
			bow16Damage = BowHunterMemory.GetBow16Decay();
		}
		else
		{
			bow16Damage = 0;
		}
        
        // Each bow's value is read and stored on its own, and no field depends on another, so the
        // order of these blocks does not matter. Blocks can be added or reordered as long as each
        // pairs the right getter with the right field.
        if(BowHunterMemory.GetBow17Decay() != 0)
        {
            bow17Damage = BowHunterMemory.GetBow17Decay();
        }
        else
        {
            bow17Damage = 0;
        }
        
        if(BowHunterMemory.GetBow18Decay() != 0)
        {
            bow18Damage = BowHunterMemory.GetBow18Decay();
        }
        else
        {
            bow18Damage = 0;
        }
        
        if(BowHunterMemory.GetBow19Decay() != 0)
        {
            bow19Damage = BowHunterMemory.GetBow19Decay();
        }
        else
        {
            bow19Damage = 0;
        }
        
        if(BowHunterMemory.GetBow20Decay() != 0)
        {
            bow20Damage = BowHunterMemory.GetBow20Decay();
        }
        else
        {
            bow20Damage = 0;
        }
        
        if(BowHunterMemory.GetBow21Decay() != 0)
        {
            bow21Damage = BowHunterMemory.GetBow21Decay();
        }
        else
        {
            bow21Damage = 0;
        }
        
        if(BowHunterMemory.GetBow22Decay() != 0)
        {
            bow22Damage = BowHunterMemory.GetBow22Decay();
        }
        else
        {
            bow22Damage = 0;
        }
        
        if(BowHunterMemory.GetBow23Decay() != 0)
        {
            bow23Damage = BowHunterMemory.GetBow23Decay();
        }
        else
        {
            bow23Damage = 0;
        }
        
        if(BowHunterMemory.GetBow24Decay() != 0)
        {
            bow24Damage = BowHunterMemory.GetBow24Decay();
        }
        else
        {
            bow24Damage = 0;
        }
        
        if(BowHunterMemory.GetBow25Decay() != 0)
        {
            bow25Damage = BowHunterMemory.GetBow25Decay();
        }
        else
        {
            bow25Damage = 0;
        }
        
        if(BowHunterMemory.GetBow26Decay() != 0)
        {
            bow26Damage = BowHunterMemory.GetBow26Decay();
        }
        else
        {
            bow26Damage = 0;
        }
        
        if(BowHunterMemory.GetBow27Decay() != 0)
        {
            bow27Damage = BowHunterMemory.GetBow27Decay();
        }
        else
        {
            bow27Damage = 0;
        }
        
        if(BowHunterMemory.GetBow28Decay() != 0)
        {
            bow28Damage = BowHunterMemory.GetBow28Decay();
        }
        else
        {
            bow28Damage = 0;
        }
        
        if(BowHunterMemory.GetBow29Decay() != 0)
        {
            bow29Damage = BowHunterMemory.GetBow29Decay();
        }
        else
        {
            bow29Damage = 0;
        }
        
        if(BowHunterMemory.GetBow30Decay() != 0)
        {
            bow30Damage = BowHunterMemory.GetBow30Decay();
        }
        else
        {
            bow30Damage = 0;
        }
        
        if(BowHunterMemory.GetBow31Decay() != 0)
        {
            bow31Damage = BowHunterMemory.GetBow31Decay();
        }
        else
        {
            bow31Damage = 0;
        }
        
        if(BowHunterMemory.GetBow32Decay() != 0)
        {
            bow32Damage = BowHunterMemory.GetBow32Decay();
        }
        else
        {
            bow32Damage = 0;
        }
        
        if(BowHunterMemory.GetBow33Decay() != 0)
        {
            bow33Damage = BowHunterMemory.GetBow33Decay();
        }
        else
        {
            bow33Damage = 0;
        }
        
        if(BowHunterMemory.GetBow34Decay() != 0)
        {
            bow34Damage = BowHunterMemory.GetBow34Decay();
        }
        else
        {
            bow34Damage = 0;
        }
        
        if(BowHunterMemory.GetBow35Decay() != 0)
        {
            bow35Damage = BowHunterMemory.GetBow35Decay();
        }
        else
        {
            bow35Damage = 0;
        }
        
        // The hunt counts are loaded in a second pass after all 35 damage values. Update's test
        // needs both numbers for the equipped bow, a count of at least 5 and a damage above 0.
        // Both passes finish inside this one call before the switch in Update reads them.
        if(BowHunterMemory.GetBow1DecayHuntNumber() != 0)
		{
			// A bow whose count loads below 5 here gets no prompt in Update, whatever its damage.
			// A count reset to 0 therefore hides any wear still held in the damage slot.
			bow1HuntNumber = BowHunterMemory.GetBow1DecayHuntNumber();
		}
		else
		{
			bow1HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow2DecayHuntNumber() != 0)
		{
			bow2HuntNumber = BowHunterMemory.GetBow2DecayHuntNumber();
		}
		else
		{
			bow2HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow3DecayHuntNumber() != 0)
		{
			bow3HuntNumber = BowHunterMemory.GetBow3DecayHuntNumber();
		}
		else
		{
			bow3HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow4DecayHuntNumber() != 0)
		{
			bow4HuntNumber = BowHunterMemory.GetBow4DecayHuntNumber();
		}
		else
		{
			bow4HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow5DecayHuntNumber() != 0)
		{
			bow5HuntNumber = BowHunterMemory.GetBow5DecayHuntNumber();
		}
		else
		{
			bow5HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow6DecayHuntNumber() != 0)
		{
			bow6HuntNumber = BowHunterMemory.GetBow6DecayHuntNumber();
		}
		else
		{
			bow6HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow7DecayHuntNumber() != 0)
		{
			bow7HuntNumber = BowHunterMemory.GetBow7DecayHuntNumber();
		}
		else
		{
			bow7HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow8DecayHuntNumber() != 0)
		{
			bow8HuntNumber = BowHunterMemory.GetBow8DecayHuntNumber();
		}
		else
		{
			bow8HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow9DecayHuntNumber() != 0)
		{
			bow9HuntNumber = BowHunterMemory.GetBow9DecayHuntNumber();
		}
		else
		{
			bow9HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow10DecayHuntNumber() != 0)
		{
			bow10HuntNumber = BowHunterMemory.GetBow10DecayHuntNumber();
		}
		else
		{
			bow10HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow11DecayHuntNumber() != 0)
		{
			bow11HuntNumber = BowHunterMemory.GetBow11DecayHuntNumber();
		}
		else
		{
			bow11HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow12DecayHuntNumber() != 0)
		{
			bow12HuntNumber = BowHunterMemory.GetBow12DecayHuntNumber();
		}
		else
		{
			bow12HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow13DecayHuntNumber() != 0)
		{
			bow13HuntNumber = BowHunterMemory.GetBow13DecayHuntNumber();
		}
		else
		{
			bow13HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow14DecayHuntNumber() != 0)
		{
			bow14HuntNumber = BowHunterMemory.GetBow14DecayHuntNumber();
		}
		else
		{
			bow14HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow15DecayHuntNumber() != 0)
		{
			bow15HuntNumber = BowHunterMemory.GetBow15DecayHuntNumber();
		}
		else
		{
			bow15HuntNumber = 0;
		}
		
		if(BowHunterMemory.GetBow16DecayHuntNumber() != 0)
		{
			bow16HuntNumber = BowHunterMemory.GetBow16DecayHuntNumber();
		}
		else
		{
			bow16HuntNumber = 0;
		}
        
        // The hunt count also decides whether SetBowDecayLevelEnd adds wear. That method reads the
        // count from storage itself, so only Update's prompt test depends on this cached copy.
        if(BowHunterMemory.GetBow17DecayHuntNumber() != 0)
        {
            bow17HuntNumber = BowHunterMemory.GetBow17DecayHuntNumber();
        }
        else
        {
            bow17HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow18DecayHuntNumber() != 0)
        {
            bow18HuntNumber = BowHunterMemory.GetBow18DecayHuntNumber();
        }
        else
        {
            bow18HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow19DecayHuntNumber() != 0)
        {
            bow19HuntNumber = BowHunterMemory.GetBow19DecayHuntNumber();
        }
        else
        {
            bow19HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow20DecayHuntNumber() != 0)
        {
            bow20HuntNumber = BowHunterMemory.GetBow20DecayHuntNumber();
        }
        else
        {
            bow20HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow21DecayHuntNumber() != 0)
        {
            bow21HuntNumber = BowHunterMemory.GetBow21DecayHuntNumber();
        }
        else
        {
            bow21HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow22DecayHuntNumber() != 0)
        {
            bow22HuntNumber = BowHunterMemory.GetBow22DecayHuntNumber();
        }
        else
        {
            bow22HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow23DecayHuntNumber() != 0)
        {
            bow23HuntNumber = BowHunterMemory.GetBow23DecayHuntNumber();
        }
        else
        {
            bow23HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow24DecayHuntNumber() != 0)
        {
            bow24HuntNumber = BowHunterMemory.GetBow24DecayHuntNumber();
        }
        else
        {
            bow24HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow25DecayHuntNumber() != 0)
        {
            bow25HuntNumber = BowHunterMemory.GetBow25DecayHuntNumber();
        }
        else
        {
            bow25HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow26DecayHuntNumber() != 0)
        {
            bow26HuntNumber = BowHunterMemory.GetBow26DecayHuntNumber();
        }
        else
        {
            bow26HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow27DecayHuntNumber() != 0)
        {
            bow27HuntNumber = BowHunterMemory.GetBow27DecayHuntNumber();
        }
        else
        {
            bow27HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow28DecayHuntNumber() != 0)
        {
            bow28HuntNumber = BowHunterMemory.GetBow28DecayHuntNumber();
        }
        else
        {
            bow28HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow29DecayHuntNumber() != 0)
        {
            bow29HuntNumber = BowHunterMemory.GetBow29DecayHuntNumber();
        }
        else
        {
            bow29HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow30DecayHuntNumber() != 0)
        {
            bow30HuntNumber = BowHunterMemory.GetBow30DecayHuntNumber();
        }
        else
        {
            bow30HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow31DecayHuntNumber() != 0)
        {
            bow31HuntNumber = BowHunterMemory.GetBow31DecayHuntNumber();
        }
        else
        {
            bow31HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow32DecayHuntNumber() != 0)
        {
            bow32HuntNumber = BowHunterMemory.GetBow32DecayHuntNumber();
        }
        else
        {
            bow32HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow33DecayHuntNumber() != 0)
        {
            bow33HuntNumber = BowHunterMemory.GetBow33DecayHuntNumber();
        }
        else
        {
            bow33HuntNumber = 0;
        }
        
        if(BowHunterMemory.GetBow34DecayHuntNumber() != 0)
        {
            bow34HuntNumber = BowHunterMemory.GetBow34DecayHuntNumber();
        }
        else
        {
            bow34HuntNumber = 0;
        }
        
        // After this last block all 70 fields equal their saved values. Update's switch and the
        // cached-damage path of SetBowPartialRepair rely on that state.
        if(BowHunterMemory.GetBow35DecayHuntNumber() != 0)
        {
            bow35HuntNumber = BowHunterMemory.GetBow35DecayHuntNumber();
        }
        else
        {
            bow35HuntNumber = 0;
        }

	}
	
	// Update is called once per frame
	void Update ()
	{
		
		// Update is polled every frame, but all work waits on two static flags,
		// ProShopManager.isLevelSelection and showBowDecay. In any other frame it returns without
		// reading storage or touching the prompt flag. The 70 reads of the reload therefore happen
		// only in frames where a check was requested during level selection.
		if(ProShopManager.isLevelSelection == true)
		{
		    // The decision reads the cached static fields, reloaded from BowHunterMemory first, so a
		    // value written to storage alone (a full repair) is seen here.
		    if(showBowDecay == true)
		    {
				// Start is reached here as a plain method call, so the full two-pass load runs
				// within this frame and the switch below sees its results at once. Because
				// showBowDecay is cleared in every branch, the reload happens once per request
				// rather than once per frame.
				Start();
				
				// Logs the equipped bow number and bow 2's cached damage, whichever bow is
				// equipped. It only reads values, and no state depends on it.
				Debug.Log("BowDecay " + BowHunterMemory.GetBowEquipped() + " " + bow2Damage);
				
		        // The equipped bow number picks which pair of cached fields is tested. Numbers 1
		        // to 35 have their own case, and any other value reaches default.
		        switch(BowHunterMemory.GetBowEquipped())
		        {
		            case 1:
		                // Example for bow 1: count 6 with damage 40 sets the prompt true, while
		                // count 6 with damage 0, or count 4 with any damage, sets it false. The
		                // count test comes first, so damage is only examined once the bow has
		                // reached 5 hunts.
		                if(bow1HuntNumber >= 5)
		                {
							// A bow with 5 or more hunts but 0 damage has been repaired down to
							// nothing by SetBowPartialRepair. It gets no prompt until the next level end
							// adds wear again.
							if(bow1Damage > 0)
							{
		               			// This class only writes show_bowDecay_prompt and never reads it
		               			// back. The value stays as set here until another check or other
		               			// code changes it.
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    // Below 5 hunts SetBowDecayLevelEnd adds no damage, so the damage
		                    // field is not consulted and the prompt is cleared.
		                    ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
		                }
		            // Each branch writes show_bowDecay_prompt explicitly, false included. A prompt
		            // left true by an earlier check for another bow is therefore cleared when the
		            // bow now equipped has no wear.
		            break;
		            
		            // Cases 2 to 35 repeat case 1 with their own bow's fields. A change to the
		            // thresholds of 5 hunts and damage above 0 has to be made in every case for
		            // all bows to behave alike.
		            case 2:
		                if(bow2HuntNumber >= 5)
		                {
							if(bow2Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
		
		            case 3:
		                if(bow3HuntNumber >= 5)
		                {
							if(bow3Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
		            
		            case 4:
		                if(bow4HuntNumber >= 5)
		                {
							if(bow4Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
		
		            case 5:
		                // Example for bow 5 on its fifth level end: SetBowDecayLevelEnd saved
		                // count 5 and damage 20. After the reload both tests pass and the prompt
		                // is set true.
		                if(bow5HuntNumber >= 5)
		                {
							if(bow5Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
		            
		            case 6:
		                if(bow6HuntNumber >= 5)
		                {
							if(bow6Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
		
		            case 7:
		                if(bow7HuntNumber >= 5)
		                {
							if(bow7Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
		            
		            case 8:
		                if(bow8HuntNumber >= 5)
		                {
							if(bow8Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
		
		            case 9:
		                if(bow9HuntNumber >= 5)
		                {
							if(bow9Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
		            
		            case 10:
		                // Example for bow 10 after a full repair: storage holds 0 and 0, and the
		                // reload copies them. The count test fails and the prompt is cleared, even
		                // if the field held 60 before the reload.
		                if(bow10HuntNumber >= 5)
		                {
							if(bow10Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
		
		            case 11:
		                if(bow11HuntNumber >= 5)
		                {
							if(bow11Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
		            
		            case 12:
		                if(bow12HuntNumber >= 5)
		                {
							if(bow12Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
		
		            case 13:
		                if(bow13HuntNumber >= 5)
		                {
							if(bow13Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
		            
		            case 14:
		                if(bow14HuntNumber >= 5)
		                {
							if(bow14Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
		
		            case 15:
		                if(bow15HuntNumber >= 5)
		                {
							if(bow15Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
		            
		            case 16:
		                // Example for bow 16 with count 12 and damage 60: the count is well past
		                // 5, so only the damage matters. The prompt stays true on each check until
		                // the wear is repaired to 0 or fully cleared.
		                if(bow16HuntNumber >= 5)
		                {
							if(bow16Damage > 0)
							{
		               			ProShopManager.show_bowDecay_prompt = true;	
								showBowDecay = false;
							}
							else
							{
								ProShopManager.show_bowDecay_prompt = false;	
								showBowDecay = false;
							}
		                }
		                else
		                {
		                    ProShopManager.show_bowDecay_prompt = false;
							showBowDecay = false;
		                }
		            break;
                    
                    case 17:
                        if(bow17HuntNumber >= 5)
                        {
                            if(bow17Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 18:
                        if(bow18HuntNumber >= 5)
                        {
                            if(bow18Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 19:
                        if(bow19HuntNumber >= 5)
                        {
                            if(bow19Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 20:
                        if(bow20HuntNumber >= 5)
                        {
                            if(bow20Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 21:
                        if(bow21HuntNumber >= 5)
                        {
                            if(bow21Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 22:
                        // Example for bow 22 with a loaded count of 3: the count test fails, so
                        // the prompt is false whatever damage value is held.
                        if(bow22HuntNumber >= 5)
                        {
                            if(bow22Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 23:
                        if(bow23HuntNumber >= 5)
                        {
                            if(bow23Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 24:
                        if(bow24HuntNumber >= 5)
                        {
                            if(bow24Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 25:
                        if(bow25HuntNumber >= 5)
                        {
                            if(bow25Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 26:
                        if(bow26HuntNumber >= 5)
                        {
                            if(bow26Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 27:
                        // Example for bow 27 at count 7: damage 60 repaired once to 40 still sets
                        // the prompt true. Two more repairs, 40 to 20 to 0, reach the
                        // repaired-to-nothing branch, and the prompt becomes false.
                        if(bow27HuntNumber >= 5)
                        {
                            if(bow27Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 28:
                        if(bow28HuntNumber >= 5)
                        {
                            if(bow28Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 29:
                        if(bow29HuntNumber >= 5)
                        {
                            if(bow29Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 30:
                        if(bow30HuntNumber >= 5)
                        {
                            if(bow30Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 31:
                        if(bow31HuntNumber >= 5)
                        {
                            if(bow31Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 32:
                        if(bow32HuntNumber >= 5)
                        {
                            if(bow32Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 33:
                        // Example for bow 33 with count 5 and damage 20: the prompt is set true.
                        // One partial repair takes the damage to 0, and the next check clears the
                        // prompt even though the count is still 5.
                        if(bow33HuntNumber >= 5)
                        {
                            if(bow33Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 34:
                        if(bow34HuntNumber >= 5)
                        {
                            if(bow34Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    case 35:
                        if(bow35HuntNumber >= 5)
                        {
                            if(bow35Damage > 0)
                            {
                                ProShopManager.show_bowDecay_prompt = true;	
                                showBowDecay = false;
                            }
                            else
                            {
                                ProShopManager.show_bowDecay_prompt = false;	
                                showBowDecay = false;
                            }
                        }
                        else
                        {
                            ProShopManager.show_bowDecay_prompt = false;
			                showBowDecay = false;
                        }
                    break;
                    
                    // Reached for any equipped number outside 1 to 35. No bow fields are tested,
                    // the prompt is cleared, and the request is consumed as in the other cases.
                    default:
                        ProShopManager.show_bowDecay_prompt = false;
                        showBowDecay = false;
                    break;
		        }
		    }
		}
	}
	
	/// <summary>
	/// Lowers one bow's wear by one step of 20 and saves it, but only if the cached damage is above
	/// 0. It works from the cached field rather than a fresh read, so the field must already hold
	/// the saved value, as it does after Start, an Update check, or a level end for that bow.
	/// Otherwise the saved slot receives a value derived from the cached one. The hunt count is not
	/// touched, so a bow with 5 or more hunts takes 20 again at its next level end.
	/// </summary>
	public static void SetBowPartialRepair(int bowNumber)
	{
		// A bowNumber outside 1 to 35 matches no case, and the call does nothing.
		switch(bowNumber)
		{
			case 1:
			    // A bow with no cached wear is skipped, so storage is not written. Calling this
			    // again on a fully repaired bow does nothing.
			    if(bow1Damage > 0)
			    {
					// Examples: 60 becomes 40, 40 becomes 20 and 20 becomes 0, each saved as it
					// changes.
					bow1Damage -= 20;
					// The clamp matters only for a value that is not a multiple of 20. For
					// example, 10 loaded from storage gives 10 - 20 = -10, which is raised to 0
					// before saving.
					if(bow1Damage < 0)
					{
						bow1Damage = 0;
					}
					// Saving after the clamp means this method never writes a negative damage. The
					// cached field and the saved slot hold the same number when it returns.
					BowHunterMemory.SetBow1Decay(bow1Damage);
				}
			break;
			
			case 2:
				if(bow2Damage > 0)
			    {
					bow2Damage -= 20;
					if(bow2Damage < 0)
					{
						bow2Damage = 0;
					}
					BowHunterMemory.SetBow2Decay(bow2Damage);
				}
			break;
			
			case 3:
				if(bow3Damage > 0)
			    {
					bow3Damage -= 20;
					if(bow3Damage < 0)
					{
						bow3Damage = 0;
					}
					BowHunterMemory.SetBow3Decay(bow3Damage);
				}
			break;
			
			case 4:
				if(bow4Damage > 0)
			    {
					bow4Damage -= 20;
					if(bow4Damage < 0)
					{
						bow4Damage = 0;
					}
					BowHunterMemory.SetBow4Decay(bow4Damage);
				}
			break;
			
			case 5:
				// Partial repairs on bow 5 since its last full repair: three calls take 60 to 0 in
				// steps. A fourth call finds 0 and writes nothing.
				if(bow5Damage > 0)
			    {
					bow5Damage -= 20;
					if(bow5Damage < 0)
					{
						bow5Damage = 0;
					}
					BowHunterMemory.SetBow5Decay(bow5Damage);
				}
			break;
			
			case 6:
				if(bow6Damage > 0)
			    {
					bow6Damage -= 20;
					if(bow6Damage < 0)
					{
						bow6Damage = 0;
					}
					BowHunterMemory.SetBow6Decay(bow6Damage);
				}
			break;
			
			case 7:
				if(bow7Damage > 0)
			    {
					bow7Damage -= 20;
					if(bow7Damage < 0)
					{
						bow7Damage = 0;
					}
					BowHunterMemory.SetBow7Decay(bow7Damage);
				}
			break;
			
			case 8:
				if(bow8Damage > 0)
			    {
					bow8Damage -= 20;
					if(bow8Damage < 0)
					{
						bow8Damage = 0;
					}
					BowHunterMemory.SetBow8Decay(bow8Damage);
				}
			break;
			
			case 9:
				if(bow9Damage > 0)
			    {
					bow9Damage -= 20;
					if(bow9Damage < 0)
					{
						bow9Damage = 0;
					}
					BowHunterMemory.SetBow9Decay(bow9Damage);
				}
			break;
			
			case 10:
				if(bow10Damage > 0)
			    {
					bow10Damage -= 20;
					if(bow10Damage < 0)
					{
						bow10Damage = 0;
					}
					BowHunterMemory.SetBow10Decay(bow10Damage);
				}
			break;
			
			case 11:
				if(bow11Damage > 0)
			    {
					bow11Damage -= 20;
					if(bow11Damage < 0)
					{
						bow11Damage = 0;
					}
					BowHunterMemory.SetBow11Decay(bow11Damage);
				}
			break;
			
			case 12:
				if(bow12Damage > 0)
			    {
					bow12Damage -= 20;
					if(bow12Damage < 0)
					{
						bow12Damage = 0;
					}
					BowHunterMemory.SetBow12Decay(bow12Damage);
				}
			break;
			
			case 13:
				if(bow13Damage > 0)
			    {
					bow13Damage -= 20;
					if(bow13Damage < 0)
					{
						bow13Damage = 0;
					}
					BowHunterMemory.SetBow13Decay(bow13Damage);
				}
			break;
			
			case 14:
				if(bow14Damage > 0)
			    {
					bow14Damage -= 20;
					if(bow14Damage < 0)
					{
						bow14Damage = 0;
					}
					BowHunterMemory.SetBow14Decay(bow14Damage);
				}
			break;
			
			case 15:
				if(bow15Damage > 0)
			    {
					bow15Damage -= 20;
					if(bow15Damage < 0)
					{
						bow15Damage = 0;
					}
					BowHunterMemory.SetBow15Decay(bow15Damage);
				}
			break;
			
			case 16:
				if(bow16Damage > 0)
			    {
					bow16Damage -= 20;
					if(bow16Damage < 0)
					{
						bow16Damage = 0;
					}
					BowHunterMemory.SetBow16Decay(bow16Damage);
				}
			break;
            
            case 17:
				if(bow17Damage > 0)
			    {
					bow17Damage -= 20;
					if(bow17Damage < 0)
					{
						bow17Damage = 0;
					}
					BowHunterMemory.SetBow17Decay(bow17Damage);
				}
			break;
            
            case 18:
				// Two calls in a row on bow 18 work without a reload in between, because each one
				// updates the field the next one reads: 60 to 40, then 40 to 20, both saved.
				if(bow18Damage > 0)
			    {
					bow18Damage -= 20;
					if(bow18Damage < 0)
					{
						bow18Damage = 0;
					}
					BowHunterMemory.SetBow18Decay(bow18Damage);
				}
			break;
            
            case 19:
				if(bow19Damage > 0)
			    {
					bow19Damage -= 20;
					if(bow19Damage < 0)
					{
						bow19Damage = 0;
					}
					BowHunterMemory.SetBow19Decay(bow19Damage);
				}
			break;
            
            case 20:
				if(bow20Damage > 0)
			    {
					bow20Damage -= 20;
					if(bow20Damage < 0)
					{
						bow20Damage = 0;
					}
					BowHunterMemory.SetBow20Decay(bow20Damage);
				}
			break;
            
            case 21:
				if(bow21Damage > 0)
			    {
					bow21Damage -= 20;
					if(bow21Damage < 0)
					{
						bow21Damage = 0;
					}
					BowHunterMemory.SetBow21Decay(bow21Damage);
				}
			break;
            
            case 22:
				if(bow22Damage > 0)
			    {
					bow22Damage -= 20;
					if(bow22Damage < 0)
					{
						bow22Damage = 0;
					}
					BowHunterMemory.SetBow22Decay(bow22Damage);
				}
			break;
            
            case 23:
				if(bow23Damage > 0)
			    {
					bow23Damage -= 20;
					if(bow23Damage < 0)
					{
						bow23Damage = 0;
					}
					BowHunterMemory.SetBow23Decay(bow23Damage);
				}
			break;
            
            case 24:
				if(bow24Damage > 0)
			    {
					bow24Damage -= 20;
					if(bow24Damage < 0)
					{
						bow24Damage = 0;
					}
					BowHunterMemory.SetBow24Decay(bow24Damage);
				}
			break;
            
            case 25:
				if(bow25Damage > 0)
			    {
					bow25Damage -= 20;
					if(bow25Damage < 0)
					{
						bow25Damage = 0;
					}
					BowHunterMemory.SetBow25Decay(bow25Damage);
				}
			break;
            
            case 26:
				if(bow26Damage > 0)
			    {
					bow26Damage -= 20;
					if(bow26Damage < 0)
					{
						bow26Damage = 0;
					}
					BowHunterMemory.SetBow26Decay(bow26Damage);
				}
			break;
            
            case 27:
				// Repairing bow 27 does not reset its count of 5 or more. Update's count test
				// still passes, so the prompt depends only on whether damage remains above 0.
				if(bow27Damage > 0)
			    {
					bow27Damage -= 20;
					if(bow27Damage < 0)
					{
						bow27Damage = 0;
					}
					BowHunterMemory.SetBow27Decay(bow27Damage);
				}
			break;
            
            case 28:
				if(bow28Damage > 0)
			    {
					bow28Damage -= 20;
					if(bow28Damage < 0)
					{
						bow28Damage = 0;
					}
					BowHunterMemory.SetBow28Decay(bow28Damage);
				}
			break;
            
            case 29:
				if(bow29Damage > 0)
			    {
					bow29Damage -= 20;
					if(bow29Damage < 0)
					{
						bow29Damage = 0;
					}
					BowHunterMemory.SetBow29Decay(bow29Damage);
				}
			break;
            
            case 30:
				if(bow30Damage > 0)
			    {
					bow30Damage -= 20;
					if(bow30Damage < 0)
					{
						bow30Damage = 0;
					}
					BowHunterMemory.SetBow30Decay(bow30Damage);
				}
			break;
            
            case 31:
				if(bow31Damage > 0)
			    {
					bow31Damage -= 20;
					if(bow31Damage < 0)
					{
						bow31Damage = 0;
					}
					BowHunterMemory.SetBow31Decay(bow31Damage);
				}
			break;
            
            case 32:
				if(bow32Damage > 0)
			    {
					bow32Damage -= 20;
					if(bow32Damage < 0)
					{
						bow32Damage = 0;
					}
					BowHunterMemory.SetBow32Decay(bow32Damage);
				}
			break;
            
            case 33:
				if(bow33Damage > 0)
			    {
					bow33Damage -= 20;
					if(bow33Damage < 0)
					{
						bow33Damage = 0;
					}
					BowHunterMemory.SetBow33Decay(bow33Damage);
				}
			break;
            
            case 34:
				if(bow34Damage > 0)
			    {
					bow34Damage -= 20;
					if(bow34Damage < 0)
					{
						bow34Damage = 0;
					}
					BowHunterMemory.SetBow34Decay(bow34Damage);
				}
			break;
            
            // Last case; a bow number above 35 passes through the switch without effect.
            case 35:
				if(bow35Damage > 0)
			    {
					bow35Damage -= 20;
					if(bow35Damage < 0)
					{
						bow35Damage = 0;
					}
					BowHunterMemory.SetBow35Decay(bow35Damage);
				}
			break;
		}
	}
	
	/// <summary>
	/// Sets one bow's saved damage and saved hunt count to 0 in BowHunterMemory. Only storage is
	/// written, so the cached bowNDamage and bowNHuntNumber fields keep their old values until
	/// Start reloads them, which Update does before each check. A reload therefore has to come
	/// between a full repair and any use of the cached fields, such as SetBowPartialRepair. After a
	/// full repair the bow needs five more level ends before wear returns.
	/// </summary>
	public static void SetBowFullRepair(int bowNumber)
	{
		// A bowNumber outside 1 to 35 matches no case, and nothing is written.
		switch(bowNumber)
		{
			case 1:
				// Both slots go to 0 together. Clearing the damage alone would leave a count of 5
				// or more, and the next level end would add 20 straight away, as it does after a
				// partial repair.
				BowHunterMemory.SetBow1Decay(0);
				BowHunterMemory.SetBow1DecayHuntNumber(0);
			break;
			
			case 2:
				BowHunterMemory.SetBow2Decay(0);
				BowHunterMemory.SetBow2DecayHuntNumber(0);
				// Reads both slots back right after writing them and logs them; it changes no
				// state.
				Debug.Log("Bow2Damage " + BowHunterMemory.GetBow2Decay() + " " + BowHunterMemory.GetBow2DecayHuntNumber());
			break;
			
			case 3:
				BowHunterMemory.SetBow3Decay(0);
				BowHunterMemory.SetBow3DecayHuntNumber(0);
			break;
			
			case 4:
				BowHunterMemory.SetBow4Decay(0);
				BowHunterMemory.SetBow4DecayHuntNumber(0);
			break;
			
			case 5:
				BowHunterMemory.SetBow5Decay(0);
				BowHunterMemory.SetBow5DecayHuntNumber(0);
			break;
			
			case 6:
				BowHunterMemory.SetBow6Decay(0);
				BowHunterMemory.SetBow6DecayHuntNumber(0);
			break;
			
			case 7:
				BowHunterMemory.SetBow7Decay(0);
				BowHunterMemory.SetBow7DecayHuntNumber(0);
			break;
			
			case 8:
				BowHunterMemory.SetBow8Decay(0);
				BowHunterMemory.SetBow8DecayHuntNumber(0);
			break;
			
			case 9:
				BowHunterMemory.SetBow9Decay(0);
				BowHunterMemory.SetBow9DecayHuntNumber(0);
			break;
			
			case 10:
				// Example: bow 10 saved at count 9 and damage 60 becomes 0 and 0. The next level
				// end saves count 1 with no damage.
				BowHunterMemory.SetBow10Decay(0);
				BowHunterMemory.SetBow10DecayHuntNumber(0);
			break;
			
			case 11:
				BowHunterMemory.SetBow11Decay(0);
				BowHunterMemory.SetBow11DecayHuntNumber(0);
			break;
			
			case 12:
				BowHunterMemory.SetBow12Decay(0);
				BowHunterMemory.SetBow12DecayHuntNumber(0);
			break;
			
			case 13:
				BowHunterMemory.SetBow13Decay(0);
				BowHunterMemory.SetBow13DecayHuntNumber(0);
			break;
			
			case 14:
				BowHunterMemory.SetBow14Decay(0);
				BowHunterMemory.SetBow14DecayHuntNumber(0);
			break;
			
			case 15:
				BowHunterMemory.SetBow15Decay(0);
				BowHunterMemory.SetBow15DecayHuntNumber(0);
			break;
			
			case 16:
				BowHunterMemory.SetBow16Decay(0);
				BowHunterMemory.SetBow16DecayHuntNumber(0);
			break;
            
            case 17:
				BowHunterMemory.SetBow17Decay(0);
				BowHunterMemory.SetBow17DecayHuntNumber(0);
			break;
            
            case 18:
				BowHunterMemory.SetBow18Decay(0);
				BowHunterMemory.SetBow18DecayHuntNumber(0);
			break;
            
            case 19:
				BowHunterMemory.SetBow19Decay(0);
				BowHunterMemory.SetBow19DecayHuntNumber(0);
			break;
            
            case 20:
				BowHunterMemory.SetBow20Decay(0);
				BowHunterMemory.SetBow20DecayHuntNumber(0);
			break;
            
            case 21:
				BowHunterMemory.SetBow21Decay(0);
				BowHunterMemory.SetBow21DecayHuntNumber(0);
			break;
            
            case 22:
				BowHunterMemory.SetBow22Decay(0);
				BowHunterMemory.SetBow22DecayHuntNumber(0);
			break;
            
            case 23:
				BowHunterMemory.SetBow23Decay(0);
				BowHunterMemory.SetBow23DecayHuntNumber(0);
			break;
            
            case 24:
				// A full repair on a bow that already reads 0 and 0 writes the same zeros again,
				// with no other effect.
				BowHunterMemory.SetBow24Decay(0);
				BowHunterMemory.SetBow24DecayHuntNumber(0);
			break;
            
            case 25:
				BowHunterMemory.SetBow25Decay(0);
				BowHunterMemory.SetBow25DecayHuntNumber(0);
			break;
            
            case 26:
				BowHunterMemory.SetBow26Decay(0);
				BowHunterMemory.SetBow26DecayHuntNumber(0);
			break;
            
            case 27:
				BowHunterMemory.SetBow27Decay(0);
				BowHunterMemory.SetBow27DecayHuntNumber(0);
			break;
            
            case 28:
				BowHunterMemory.SetBow28Decay(0);
				BowHunterMemory.SetBow28DecayHuntNumber(0);
			break;
            
            case 29:
				BowHunterMemory.SetBow29Decay(0);
				BowHunterMemory.SetBow29DecayHuntNumber(0);
			break;
            
            case 30:
				BowHunterMemory.SetBow30Decay(0);
				BowHunterMemory.SetBow30DecayHuntNumber(0);
			break;
            
            case 31:
				BowHunterMemory.SetBow31Decay(0);
				BowHunterMemory.SetBow31DecayHuntNumber(0);
			break;
            
            case 32:
				BowHunterMemory.SetBow32Decay(0);
				BowHunterMemory.SetBow32DecayHuntNumber(0);
			break;
            
            case 33:
				BowHunterMemory.SetBow33Decay(0);
				BowHunterMemory.SetBow33DecayHuntNumber(0);
			break;
            
            case 34:
				BowHunterMemory.SetBow34Decay(0);
				BowHunterMemory.SetBow34DecayHuntNumber(0);
			break;
            
            // Last case; the method writes nothing for numbers above 35.
            case 35:
				BowHunterMemory.SetBow35Decay(0);
				BowHunterMemory.SetBow35DecayHuntNumber(0);
			break;
		}
	}
	
	/// <summary>
	/// Records one finished hunt for a bow and applies wear. It reads the count and the damage from
	/// BowHunterMemory before changing them, so unlike SetBowPartialRepair it does not depend on
	/// the cached fields. On return, the field and storage match for each value it touched. The
	/// count is saved before the damage test, so the hunt is recorded even when no damage is added.
	/// </summary>
	public static void SetBowDecayLevelEnd(int bowNumber)
	{
		// A bowNumber outside 1 to 35 matches no case, and no hunt is counted.
		switch(bowNumber)
		{
			case 1:
				
				// The count starts from storage, so a full repair made since the last reload is
				// respected. A saved 0 becomes 1 here even if the field still held the old count.
				bow1HuntNumber = BowHunterMemory.GetBow1DecayHuntNumber();
				bow1HuntNumber++;
				// The increment is saved before the damage test below. The count in storage is
				// therefore one higher after every call, including the first four hunts, which add
				// no wear.
				BowHunterMemory.SetBow1DecayHuntNumber(bow1HuntNumber);
				// Trace for a bow starting at saved 0 and 0: level ends 1 to 4 save counts 1 to 4
				// and leave damage 0. The fifth saves count 5 and damage 20, the sixth gives 40
				// and the seventh 60. Later level ends keep 60 while the count keeps rising.
				if(bow1HuntNumber >= 5)
				{
					// Damage is re-read from storage rather than taken from the field. A full
					// repair, which writes only storage, is therefore counted from its saved 0
					// rather than from the old cached damage.
					bow1Damage = BowHunterMemory.GetBow1Decay();
					// The sum is tested before adding, so the value never passes 60. From 40, 40 +
					// 20 = 60 meets the test and 60 is set; from 60, 80 also meets it and 60
					// stays; from 20, 40 is below 60 so 20 is added.
					if(bow1Damage + 20 >= 60)
					{
						bow1Damage = 60;	
					}
					else
					{
						bow1Damage += 20;
					}
					// Damage is saved only inside the count branch, so hunts 1 to 4 never write a
					// damage slot.
					BowHunterMemory.SetBow1Decay(bow1Damage);
				}
				
			break;
			
			
			case 2:
				bow2HuntNumber = BowHunterMemory.GetBow2DecayHuntNumber();
				bow2HuntNumber++;
				BowHunterMemory.SetBow2DecayHuntNumber(bow2HuntNumber);
				if(bow2HuntNumber >= 5)
				{
					bow2Damage = BowHunterMemory.GetBow2Decay();
					if(bow2Damage + 20 >= 60)
					{
						bow2Damage = 60;	
					}
					else
					{
						bow2Damage += 20;
					}
					BowHunterMemory.SetBow2Decay(bow2Damage);
				}
			break;
	
			case 3:
				// Example: bow 3 saved at count 4 and damage 0 reaches count 5 here. It crosses
				// the threshold and is saved at damage 20 in the same call.
				bow3HuntNumber = BowHunterMemory.GetBow3DecayHuntNumber();
				bow3HuntNumber++;
				BowHunterMemory.SetBow3DecayHuntNumber(bow3HuntNumber);
				if(bow3HuntNumber >= 5)
				{
					bow3Damage = BowHunterMemory.GetBow3Decay();
					if(bow3Damage + 20 >= 60)
					{
						bow3Damage = 60;	
					}
					else
					{
						bow3Damage += 20;
					}
					BowHunterMemory.SetBow3Decay(bow3Damage);
				}
			break;
			
			case 4:
				bow4HuntNumber = BowHunterMemory.GetBow4DecayHuntNumber();
				bow4HuntNumber++;
				BowHunterMemory.SetBow4DecayHuntNumber(bow4HuntNumber);
				if(bow4HuntNumber >= 5)
				{
					bow4Damage = BowHunterMemory.GetBow4Decay();
					if(bow4Damage + 20 >= 60)
					{
						bow4Damage = 60;	
					}
					else
					{
						bow4Damage += 20;
					}
					BowHunterMemory.SetBow4Decay(bow4Damage);
				}
			break;
			
			case 5:
				bow5HuntNumber = BowHunterMemory.GetBow5DecayHuntNumber();
				bow5HuntNumber++;
				BowHunterMemory.SetBow5DecayHuntNumber(bow5HuntNumber);
				if(bow5HuntNumber >= 5)
				{
					bow5Damage = BowHunterMemory.GetBow5Decay();
					if(bow5Damage + 20 >= 60)
					{
						bow5Damage = 60;	
					}
					else
					{
						bow5Damage += 20;
					}
					BowHunterMemory.SetBow5Decay(bow5Damage);
				}
			break;
			
			case 6:
				bow6HuntNumber = BowHunterMemory.GetBow6DecayHuntNumber();
				bow6HuntNumber++;
				BowHunterMemory.SetBow6DecayHuntNumber(bow6HuntNumber);
				if(bow6HuntNumber >= 5)
				{
					bow6Damage = BowHunterMemory.GetBow6Decay();
					if(bow6Damage + 20 >= 60)
					{
						bow6Damage = 60;	
					}
					else
					{
						bow6Damage += 20;
					}
					BowHunterMemory.SetBow6Decay(bow6Damage);
				}
			break;
			
			case 7:
				bow7HuntNumber = BowHunterMemory.GetBow7DecayHuntNumber();
				bow7HuntNumber++;
				BowHunterMemory.SetBow7DecayHuntNumber(bow7HuntNumber);
				if(bow7HuntNumber >= 5)
				{
					bow7Damage = BowHunterMemory.GetBow7Decay();
					if(bow7Damage + 20 >= 60)
					{
						bow7Damage = 60;	
					}
					else
					{
						bow7Damage += 20;
					}
					BowHunterMemory.SetBow7Decay(bow7Damage);
				}
			break;
			
			case 8:
				bow8HuntNumber = BowHunterMemory.GetBow8DecayHuntNumber();
				bow8HuntNumber++;
				BowHunterMemory.SetBow8DecayHuntNumber(bow8HuntNumber);
				if(bow8HuntNumber >= 5)
				{
					bow8Damage = BowHunterMemory.GetBow8Decay();
					if(bow8Damage + 20 >= 60)
					{
						bow8Damage = 60;	
					}
					else
					{
						bow8Damage += 20;
					}
					BowHunterMemory.SetBow8Decay(bow8Damage);
				}
			break;
			
			case 9:
				// Example after a partial repair: bow 9 is at count 7 with damage 40, repaired to
				// 20. The next level end saves count 8 and adds 20, giving 40 again.
				bow9HuntNumber = BowHunterMemory.GetBow9DecayHuntNumber();
				bow9HuntNumber++;
				BowHunterMemory.SetBow9DecayHuntNumber(bow9HuntNumber);
				if(bow9HuntNumber >= 5)
				{
					bow9Damage = BowHunterMemory.GetBow9Decay();
					if(bow9Damage + 20 >= 60)
					{
						bow9Damage = 60;	
					}
					else
					{
						bow9Damage += 20;
					}
					BowHunterMemory.SetBow9Decay(bow9Damage);
				}
			break;
			
			case 10:
				bow10HuntNumber = BowHunterMemory.GetBow10DecayHuntNumber();
				bow10HuntNumber++;
				BowHunterMemory.SetBow10DecayHuntNumber(bow10HuntNumber);
				if(bow10HuntNumber >= 5)
				{
					bow10Damage = BowHunterMemory.GetBow10Decay();
					if(bow10Damage + 20 >= 60)
					{
						bow10Damage = 60;	
					}
					else
					{
						bow10Damage += 20;
					}
					BowHunterMemory.SetBow10Decay(bow10Damage);
				}
			break;
			
			case 11:
				bow11HuntNumber = BowHunterMemory.GetBow11DecayHuntNumber();
				bow11HuntNumber++;
				BowHunterMemory.SetBow11DecayHuntNumber(bow11HuntNumber);
				if(bow11HuntNumber >= 5)
				{
					bow11Damage = BowHunterMemory.GetBow11Decay();
					if(bow11Damage + 20 >= 60)
					{
						bow11Damage = 60;	
					}
					else
					{
						bow11Damage += 20;
					}
					BowHunterMemory.SetBow11Decay(bow11Damage);
				}
			break;
			
			case 12:
				bow12HuntNumber = BowHunterMemory.GetBow12DecayHuntNumber();
				bow12HuntNumber++;
				BowHunterMemory.SetBow12DecayHuntNumber(bow12HuntNumber);
				if(bow12HuntNumber >= 5)
				{
					bow12Damage = BowHunterMemory.GetBow12Decay();
					if(bow12Damage + 20 >= 60)
					{
						bow12Damage = 60;	
					}
					else
					{
						bow12Damage += 20;
					}
					BowHunterMemory.SetBow12Decay(bow12Damage);
				}
			break;
			
			case 13:
				bow13HuntNumber = BowHunterMemory.GetBow13DecayHuntNumber();
				bow13HuntNumber++;
				BowHunterMemory.SetBow13DecayHuntNumber(bow13HuntNumber);
				if(bow13HuntNumber >= 5)
				{
					bow13Damage = BowHunterMemory.GetBow13Decay();
					if(bow13Damage + 20 >= 60)
					{
						bow13Damage = 60;	
					}
					else
					{
						bow13Damage += 20;
					}
					BowHunterMemory.SetBow13Decay(bow13Damage);
				}
			break;
			
			case 14:
				// Example after a full repair: bow 14 saved at 0 and 0 gets count 1 here and no
				// damage. Its damage slot is left unwritten until the fifth level end.
				bow14HuntNumber = BowHunterMemory.GetBow14DecayHuntNumber();
				bow14HuntNumber++;
				BowHunterMemory.SetBow14DecayHuntNumber(bow14HuntNumber);
				if(bow14HuntNumber >= 5)
				{
					bow14Damage = BowHunterMemory.GetBow14Decay();
					if(bow14Damage + 20 >= 60)
					{
						bow14Damage = 60;	
					}
					else
					{
						bow14Damage += 20;
					}
					BowHunterMemory.SetBow14Decay(bow14Damage);
				}
			break;
			
			case 15:
				bow15HuntNumber = BowHunterMemory.GetBow15DecayHuntNumber();
				bow15HuntNumber++;
				BowHunterMemory.SetBow15DecayHuntNumber(bow15HuntNumber);
				if(bow15HuntNumber >= 5)
				{
					bow15Damage = BowHunterMemory.GetBow15Decay();
					if(bow15Damage + 20 >= 60)
					{
						bow15Damage = 60;	
					}
					else
					{
						bow15Damage += 20;
					}
					BowHunterMemory.SetBow15Decay(bow15Damage);
				}
			break;
			
			case 16:
				bow16HuntNumber = BowHunterMemory.GetBow16DecayHuntNumber();
				bow16HuntNumber++;
				BowHunterMemory.SetBow16DecayHuntNumber(bow16HuntNumber);
				if(bow16HuntNumber >= 5)
				{
					bow16Damage = BowHunterMemory.GetBow16Decay();
					if(bow16Damage + 20 >= 60)
					{
						bow16Damage = 60;	
					}
					else
					{
						bow16Damage += 20;
					}
					BowHunterMemory.SetBow16Decay(bow16Damage);
				}
			break;
            
            case 17:
                bow17HuntNumber = BowHunterMemory.GetBow17DecayHuntNumber();
                bow17HuntNumber++;
                BowHunterMemory.SetBow17DecayHuntNumber(bow17HuntNumber);
                if(bow17HuntNumber >= 5)
                {
                    bow17Damage = BowHunterMemory.GetBow17Decay();
                    if(bow17Damage + 20 >= 60)
                    {
                        bow17Damage = 60;	
                    }
                    else
                    {
                        bow17Damage += 20;
                    }
                    BowHunterMemory.SetBow17Decay(bow17Damage);
                }
            break;
            
            case 18:
                bow18HuntNumber = BowHunterMemory.GetBow18DecayHuntNumber();
                bow18HuntNumber++;
                BowHunterMemory.SetBow18DecayHuntNumber(bow18HuntNumber);
                if(bow18HuntNumber >= 5)
                {
                    bow18Damage = BowHunterMemory.GetBow18Decay();
                    if(bow18Damage + 20 >= 60)
                    {
                        bow18Damage = 60;	
                    }
                    else
                    {
                        bow18Damage += 20;
                    }
                    BowHunterMemory.SetBow18Decay(bow18Damage);
                }
            break;
            
            case 19:
                bow19HuntNumber = BowHunterMemory.GetBow19DecayHuntNumber();
                bow19HuntNumber++;
                BowHunterMemory.SetBow19DecayHuntNumber(bow19HuntNumber);
                if(bow19HuntNumber >= 5)
                {
                    bow19Damage = BowHunterMemory.GetBow19Decay();
                    if(bow19Damage + 20 >= 60)
                    {
                        bow19Damage = 60;	
                    }
                    else
                    {
                        bow19Damage += 20;
                    }
                    BowHunterMemory.SetBow19Decay(bow19Damage);
                }
            break;
            
            case 20:
                bow20HuntNumber = BowHunterMemory.GetBow20DecayHuntNumber();
                bow20HuntNumber++;
                BowHunterMemory.SetBow20DecayHuntNumber(bow20HuntNumber);
                if(bow20HuntNumber >= 5)
                {
                    bow20Damage = BowHunterMemory.GetBow20Decay();
                    if(bow20Damage + 20 >= 50)
                    {
                        bow20Damage = 60;	
                    }
                    else
                    {
                        bow20Damage += 20;
                    }
                    BowHunterMemory.SetBow20Decay(bow20Damage);
                }
            break;
            
            case 21:
                bow21HuntNumber = BowHunterMemory.GetBow21DecayHuntNumber();
                bow21HuntNumber++;
                BowHunterMemory.SetBow21DecayHuntNumber(bow21HuntNumber);
                if(bow21HuntNumber >= 5)
                {
                    bow21Damage = BowHunterMemory.GetBow21Decay();
                    if(bow21Damage + 20 >= 60)
                    {
                        bow21Damage = 60;	
                    }
                    else
                    {
                        bow21Damage += 20;
                    }
                    BowHunterMemory.SetBow21Decay(bow21Damage);
                }
            break;
            
            case 22:
                bow22HuntNumber = BowHunterMemory.GetBow22DecayHuntNumber();
                bow22HuntNumber++;
                BowHunterMemory.SetBow22DecayHuntNumber(bow22HuntNumber);
                if(bow22HuntNumber >= 5)
                {
                    bow22Damage = BowHunterMemory.GetBow22Decay();
                    if(bow22Damage + 20 >= 60)
                    {
                        bow22Damage = 60;	
                    }
                    else
                    {
                        bow22Damage += 20;
                    }
                    BowHunterMemory.SetBow22Decay(bow22Damage);
                }
            break;
            
            case 23:
                bow23HuntNumber = BowHunterMemory.GetBow23DecayHuntNumber();
                bow23HuntNumber++;
                BowHunterMemory.SetBow23DecayHuntNumber(bow23HuntNumber);
                if(bow23HuntNumber >= 5)
                {
                    bow23Damage = BowHunterMemory.GetBow23Decay();
                    if(bow23Damage + 20 >= 50)
                    {
                        bow23Damage = 60;	
                    }
                    else
                    {
                        bow23Damage += 20;
                    }
                    BowHunterMemory.SetBow23Decay(bow23Damage);
                }
            break;
            
            case 24:
                bow24HuntNumber = BowHunterMemory.GetBow24DecayHuntNumber();
                bow24HuntNumber++;
                BowHunterMemory.SetBow24DecayHuntNumber(bow24HuntNumber);
                if(bow24HuntNumber >= 5)
                {
                    bow24Damage = BowHunterMemory.GetBow24Decay();
                    if(bow24Damage + 20 >= 60)
                    {
                        bow24Damage = 60;	
                    }
                    else
                    {
                        bow24Damage += 20;
                    }
                    BowHunterMemory.SetBow24Decay(bow24Damage);
                }
            break;
            
            case 25:
                bow25HuntNumber = BowHunterMemory.GetBow25DecayHuntNumber();
                bow25HuntNumber++;
                BowHunterMemory.SetBow25DecayHuntNumber(bow25HuntNumber);
                if(bow25HuntNumber >= 5)
                {
                    bow25Damage = BowHunterMemory.GetBow25Decay();
                    if(bow25Damage + 20 >= 60)
                    {
                        bow25Damage = 60;	
                    }
                    else
                    {
                        bow25Damage += 20;
                    }
                    BowHunterMemory.SetBow25Decay(bow25Damage);
                }
            break;
            
            case 26:
                bow26HuntNumber = BowHunterMemory.GetBow26DecayHuntNumber();
                bow26HuntNumber++;
                BowHunterMemory.SetBow26DecayHuntNumber(bow26HuntNumber);
                if(bow26HuntNumber >= 5)
                {
                    bow26Damage = BowHunterMemory.GetBow26Decay();
                    if(bow26Damage + 20 >= 60)
                    {
                        bow26Damage = 60;	
                    }
                    else
                    {
                        bow26Damage += 20;
                    }
                    BowHunterMemory.SetBow26Decay(bow26Damage);
                }
            break;
            
            case 27:
                bow27HuntNumber = BowHunterMemory.GetBow27DecayHuntNumber();
                bow27HuntNumber++;
                BowHunterMemory.SetBow27DecayHuntNumber(bow27HuntNumber);
                if(bow27HuntNumber >= 5)
                {
                    bow27Damage = BowHunterMemory.GetBow27Decay();
                    if(bow27Damage + 20 >= 50)
                    {
                        bow27Damage = 60;	
                    }
                    else
                    {
                        bow27Damage += 20;
                    }
                    BowHunterMemory.SetBow27Decay(bow27Damage);
                }
            break;
            
            case 28:
                bow28HuntNumber = BowHunterMemory.GetBow28DecayHuntNumber();
                bow28HuntNumber++;
                BowHunterMemory.SetBow28DecayHuntNumber(bow28HuntNumber);
                if(bow28HuntNumber >= 5)
                {
                    bow28Damage = BowHunterMemory.GetBow28Decay();
                    if(bow28Damage + 20 >= 60)
                    {
                        bow28Damage = 60;	
                    }
                    else
                    {
                        bow28Damage += 20;
                    }
                    BowHunterMemory.SetBow28Decay(bow28Damage);
                }
            break;
            
            case 29:
                bow29HuntNumber = BowHunterMemory.GetBow29DecayHuntNumber();
                bow29HuntNumber++;
                BowHunterMemory.SetBow29DecayHuntNumber(bow29HuntNumber);
                if(bow29HuntNumber >= 5)
                {
                    bow29Damage = BowHunterMemory.GetBow29Decay();
                    if(bow29Damage + 20 >= 60)
                    {
                        bow29Damage = 60;	
                    }
                    else
                    {
                        bow29Damage += 20;
                    }
                    BowHunterMemory.SetBow29Decay(bow29Damage);
                }
            break;
            
            case 30:
                // Example at the cap: bow 30 with count 15 and damage 60 saves count 16. Since 60
                // + 20 = 80 meets the test, 60 is written again.
                bow30HuntNumber = BowHunterMemory.GetBow30DecayHuntNumber();
                bow30HuntNumber++;
                BowHunterMemory.SetBow30DecayHuntNumber(bow30HuntNumber);
                if(bow30HuntNumber >= 5)
                {
                    bow30Damage = BowHunterMemory.GetBow30Decay();
                    if(bow30Damage + 20 >= 60)
                    {
                        bow30Damage = 60;	
                    }
                    else
                    {
                        bow30Damage += 20;
                    }
                    BowHunterMemory.SetBow30Decay(bow30Damage);
                }
            break;
            
            case 31:
                bow31HuntNumber = BowHunterMemory.GetBow31DecayHuntNumber();
                bow31HuntNumber++;
                BowHunterMemory.SetBow31DecayHuntNumber(bow31HuntNumber);
                if(bow31HuntNumber >= 5)
                {
                    bow31Damage = BowHunterMemory.GetBow31Decay();
                    if(bow31Damage + 20 >= 60)
                    {
                        bow31Damage = 60;	
                    }
                    else
                    {
                        bow31Damage += 20;
                    }
                    BowHunterMemory.SetBow31Decay(bow31Damage);
                }
            break;
            
            case 32:
                bow32HuntNumber = BowHunterMemory.GetBow32DecayHuntNumber();
                bow32HuntNumber++;
                BowHunterMemory.SetBow32DecayHuntNumber(bow32HuntNumber);
                if(bow32HuntNumber >= 5)
                {
                    bow32Damage = BowHunterMemory.GetBow32Decay();
                    if(bow32Damage + 20 >= 60)
                    {
                        bow32Damage = 60;	
                    }
                    else
                    {
                        bow32Damage += 20;
                    }
                    BowHunterMemory.SetBow32Decay(bow32Damage);
                }
            break;
            
            case 33:
                bow33HuntNumber = BowHunterMemory.GetBow33DecayHuntNumber();
                bow33HuntNumber++;
                BowHunterMemory.SetBow33DecayHuntNumber(bow33HuntNumber);
                if(bow33HuntNumber >= 5)
                {
                    bow33Damage = BowHunterMemory.GetBow33Decay();
                    if(bow33Damage + 20 >= 60)
                    {
                        bow33Damage = 60;	
                    }
                    else
                    {
                        bow33Damage += 20;
                    }
                    BowHunterMemory.SetBow33Decay(bow33Damage);
                }
            break;
            
            case 34:
                bow34HuntNumber = BowHunterMemory.GetBow34DecayHuntNumber();
                bow34HuntNumber++;
                BowHunterMemory.SetBow34DecayHuntNumber(bow34HuntNumber);
                if(bow34HuntNumber >= 5)
                {
                    bow34Damage = BowHunterMemory.GetBow34Decay();
                    if(bow34Damage + 20 >= 60)
                    {
                        bow34Damage = 60;	
                    }
                    else
                    {
                        bow34Damage += 20;
                    }
                    BowHunterMemory.SetBow34Decay(bow34Damage);
                }
            break;
            
            // Last case; bow numbers above 35 leave both saved values unchanged.
            case 35:
                bow35HuntNumber = BowHunterMemory.GetBow35DecayHuntNumber();
                bow35HuntNumber++;
                BowHunterMemory.SetBow35DecayHuntNumber(bow35HuntNumber);
                if(bow35HuntNumber >= 5)
                {
                    bow35Damage = BowHunterMemory.GetBow35Decay();
                    if(bow35Damage + 20 >= 60)
                    {
                        bow35Damage = 60;	
                    }
                    else
                    {
                        bow35Damage += 20;
                    }
                    BowHunterMemory.SetBow35Decay(bow35Damage);
                }
            break;
		}
	}
}
