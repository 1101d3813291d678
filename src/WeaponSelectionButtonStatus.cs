/*
 * Holds the currently equipped arrow, quiver, sight, stabilizer, bow and optics as shared static
 * indices, read from BowHunterMemory in each instance's Awake. Each instance shows either its
 * selected or unselected tk2dSprite id, and toggles an optional lock overlay. Other code requests
 * a bow or arrow change through the changeBowScroll and changeArrowScroll flags.
 */
using UnityEngine;

public class WeaponSelectionButtonStatus : MonoBehaviour {
		public GameObject clothLockButton;
		public static int currentQuiver = 0;
		public static int currentRearsight = 0;
		public static int currentStabilizer = 0;
		public static int currentBow = 0;
		public static int currentOptics = 0;
		public static int currentArrow = 0;
		public bool locked = false;
		public bool selected;
		public int  seletcedId;
		public int unselectedId;
		public static bool changeBowScroll;
		public static int recomendedBowNumber;

		public static bool changeArrowScroll;
		public static int recomendedArrowNumber;

		void Awake()
		{
			// A stored 0 becomes 1, so indices start at 1. Every new instance's Awake reloads all
			// six values, which overwrites any change made since.
			currentArrow = BowHunterMemory.GetArrowEquipped() != 0?BowHunterMemory.GetArrowEquipped():1;
			currentQuiver = BowHunterMemory.GetQuiverEquipped() != 0?BowHunterMemory.GetQuiverEquipped():1;
			currentRearsight = BowHunterMemory.GetSightEquipped() != 0?BowHunterMemory.GetSightEquipped():1;
			currentStabilizer = BowHunterMemory.GetStabilizerEquipped() != 0?BowHunterMemory.GetStabilizerEquipped():1;
			currentBow = BowHunterMemory.GetBowEquipped() != 0?BowHunterMemory.GetBowEquipped():1;
			currentOptics = BowHunterMemory.GetOpticsEquipped() != 0?BowHunterMemory.GetOpticsEquipped():1;
		}
		// Use this for initialization
		void Start () {
	
		}
	
		// Update is called once per frame
		void Update () {
			// The first instance to update clears the flag, so the recommended number is applied
			// once per request.
			if(changeBowScroll)
			{
				changeBowScroll = false;
				currentBow = recomendedBowNumber;
			}
		if(changeArrowScroll)
			{
				changeArrowScroll = false;
				currentArrow = recomendedArrowNumber;
			}
		if(selected== true) {GetComponent<tk2dSprite>().spriteId = seletcedId;}
			else{GetComponent<tk2dSprite>().spriteId = unselectedId;}
				if(locked == true)
				{
				// The overlay is optional; a null clothLockButton skips the toggle.
				if(clothLockButton!= null){
				clothLockButton.SetActive(true);
				}
				}else{
				if(clothLockButton!= null){
				clothLockButton.SetActive(false);
				}
				}
		}
	}
