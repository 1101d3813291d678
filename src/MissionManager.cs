/*
 * Each fixed step, this rebuilds a hunt briefing panel for the hunt mode chosen by static flags,
 * filling text meshes from CSV-loaded tables and highlighting the matching hunt button. For
 * progression hunts it compares the equipped bow, equipped arrow and battery counts with the
 * hunt's recommendations, switches each alert sprite between ids 6 and 7, and sets the canClick
 * flags. If any item falls short during level selection, it raises
 * ProShopManager.RecomendedGearNotSelected. On the first step that flag is seen, a prompt is
 * armed; once ProShopManager also reports level selection and RecomendedGearNotSelectedOnce, the
 * shop is asked for a single upgrade prompt. Start must run first, because it allocates
 * recomendedWeapons and selects the first hunt button.
 */
using UnityEngine;
using System;


public class MissionManager : MonoBehaviour 
{

	/// <summary>
	/// Tested first in FixedUpdate's chain, so while true it takes precedence over CashHunt,
	/// InvitationHunt and TournamentHunt.
	/// </summary>
	public static bool ProgreassionHunt = true;

	/// <summary>
	/// Starts at 0 from Start; set to 1 for bow, 2 for arrow, 3 for thermal or 4 for infrared when
	/// a prompt is requested.
	/// </summary>
	public static int currentUpgradeWindow;

	public static int Hunt_type = 1; //1- Progression Hunt, 2- Cash Hunt, 3- Invitational Hunt,	4- Tournament Hunt

	public tk2dTextMesh HuntName;
    public tk2dTextMesh objective;
    public tk2dTextMesh difficultyLevel;
    public tk2dTextMesh rewardCash;
    public tk2dTextMesh rewardGold;
    public tk2dTextMesh requiredEnergy;
	public GameObject recomendedGearBow;
	public GameObject recomendedGearArrow;
	public GameObject recomendedGearThermal;
	public GameObject recomendedGearInfrared;
	public GameObject bowAlert;
	public GameObject arrowAlert;
	public GameObject thermalAlert;
	public GameObject infraredAlert;

    /// <summary>
    /// Snapshot of the canClick flags taken when a prompt is armed: index 0 bow, 1 arrow, 2
    /// thermal, 3 infrared.
    /// </summary>
    public static bool[] recomendedWeapons;
    /// <summary>
    /// A true value means the gear falls short of the hunt's recommendation, and its alert shows
    /// sprite 6.
    /// </summary>
    public static bool canClickBow;
    public static bool canClickArrow;
    public static bool canClickThermal;
    public static bool canClickInfrared;
    public static int recomendedBowNumber;
    public static int recomendedArrowNumber;
	public static bool CashHunt;
	public static bool InvitationHunt;
	public static bool TournamentHunt;
	public static int missionNum;
    /// <summary>
    /// One-shot request to copy the canClick flags into recomendedWeapons; it is cleared in the
    /// same step it is used.
    /// </summary>
    bool recalculateArray;
	public bool showBowUpgradeWindow;
	public bool showArrowUpgradeWindow;
	public bool showThermalUpgradeWindow;
	public bool showInfraredUpgradeWindow;
    /// <summary>
    /// A pending prompt request; it survives across steps until the shop flags allow it or every
    /// alert is satisfied.
    /// </summary>
    bool showUpgradeWindow;

    /// <summary>
    /// Start uses indices 0 to 3, so this array needs at least four entries.
    /// </summary>
    public GameObject[] AllHuntButton;
	 
	int gearNotSelectedSteps;
		
	void Start()
	{
        // The progression hunt button starts selected.
        AllHuntButton[0].GetComponent<MissionButtonStatus>().isSelected = true;
        AllHuntButton[1].GetComponent<MissionButtonStatus>().isSelected = false;
        AllHuntButton[2].GetComponent<MissionButtonStatus>().isSelected = false;
        AllHuntButton[3].GetComponent<MissionButtonStatus>().isSelected = false;
        recomendedWeapons = new bool[4];
        showUpgradeWindow = false;
        currentUpgradeWindow = 0;
	}
	void FixedUpdate()
	{
        if (ProShopManager.RecomendedGearNotSelected)
        {
            // Counts every fixed step while the shop flag stays set and is never reset here, so the count
            // equals 1 on exactly one step; the upgrade prompt can be armed only on that first
            // step after the flag turns on.
            gearNotSelectedSteps++;
            
        }
         
        if (gearNotSelectedSteps == 1)
		{
			// The prompt is armed only if at least one item is short at that moment.
			if(canClickArrow || canClickBow || canClickInfrared||canClickThermal)
			{
		    	recalculateArray = true;
		 	 	showUpgradeWindow = true;
			}

		}
		// Runs on every step, not just the first counted one, so once every alert is satisfied any
		// pending prompt is dropped before it opens.
		if (!canClickArrow && !canClickBow&& !canClickInfrared&&!canClickThermal)
					showUpgradeWindow = false;

       if (recalculateArray)
       {
           recalculateArray = false;
           recomendedWeapons[0] = canClickBow;
           recomendedWeapons[1] = canClickArrow;
           recomendedWeapons[2] = canClickThermal;
           recomendedWeapons[3] = canClickInfrared;
       }

       // This waits for both shop flags. Clearing showUpgradeWindow first means only one prompt
       // request is sent.
       if (showUpgradeWindow && ProShopManager.isLevelSelection && ProShopManager.RecomendedGearNotSelectedOnce)
       {
           showUpgradeWindow = false;
           // Only the first short item gets a prompt, in the order bow, arrow, thermal, infrared.
           // For example, if the bow is met but the arrow and thermal are short,
           // currentUpgradeWindow becomes 2.
           if (recomendedWeapons[0])
           {
               // ProgressionHuntNumber is 1-based, so one is subtracted to index the tables;
               // int.Parse throws if the table entry isn't numeric.
               ProShopManager.recomendedBow = int.Parse(ProgressionHuntManager.Prog_Hunt_Recommended_Bow[ProShopManager.ProgressionHuntNumber - 1]);
               ProShopManager.FromRecomendedBow = true;
               ProShopManager.show_upgrade_prompt = true;
               currentUpgradeWindow = 1;
           }
           else if (recomendedWeapons[1])
           {
               ProShopManager.recomendedArrow = int.Parse(ProgressionHuntManager.Prog_Hunt_Recommended_Arrow[ProShopManager.ProgressionHuntNumber - 1]);
               ProShopManager.FromRecomendedArrow = true;
               ProShopManager.show_upgrade_prompt = true;
               currentUpgradeWindow = 2;
           }
           else if (recomendedWeapons[2])
           {
               ProShopManager.FromRecomendedThermal = true;
               ProShopManager.show_upgrade_prompt = true;
               currentUpgradeWindow = 3;
           }
           else if (recomendedWeapons[3])
           {
               ProShopManager.FromRecomendedInfrared = true;
               ProShopManager.show_upgrade_prompt = true;
               currentUpgradeWindow = 4;
           }
            
       }

        // A hunt number of 0 means no progression hunt is chosen; the next branch shows fixed text
        // for that case.
        if (ProgreassionHunt && ProShopManager.ProgressionHuntNumber>0)
		{
			string killType = ProgressionHuntManager.KillType[ProShopManager.ProgressionHuntNumber-1];
			string timeOfDay = ProgressionHuntManager.GamePlayTime[ProShopManager.ProgressionHuntNumber-1];
            // Infrared gear is suggested only for hunts whose time of day contains "dusk", and
            // its icon moves to a different slot depending on whether the thermal icon is also
            // shown.
            if (timeOfDay.Contains("dusk"))
			{
				
				recomendedGearInfrared.SetActive(true); 
				infraredAlert.SetActive(true);

				// When the thermal icon is hidden, infrared takes the left slot; when thermal is
				// shown for lung or heart kills, infrared moves right.
				if(!(killType.Contains("lung") || killType.Contains("heart")))
				{

					recomendedGearInfrared.transform.localPosition = new Vector3(-752.6873f,-479.3649f, 121.8027f);
					infraredAlert.transform.localPosition = new Vector3(-674.0255f, -514.0349f, 118.7371f);

				}
                else if (killType.Contains("lung") || killType.Contains("heart"))
				{
                    recomendedGearInfrared.transform.localPosition = new Vector3(-519.5399f, -479.3649f, 121.8027f);
                    infraredAlert.transform.localPosition = new Vector3(-440.8781f, -514.0349f, 118.7371f);
				}
				// Having any battery counts as meeting the recommendation; a count of 0 marks
				// infrared as short.
				if(ProShopManager.infraredBatteryCount>0)
				{

					infraredAlert.GetComponent<tk2dSprite>().spriteId = 7;
					canClickInfrared = false;
					
				}
				else
				{

					infraredAlert.GetComponent<tk2dSprite>().spriteId = 6;
					canClickInfrared=true;
				} 

			}
			else
			{
				
				recomendedGearInfrared.SetActive(false);
				infraredAlert.SetActive(false);
				canClickInfrared = false;
			}
            


			// Thermal gear is recommended only for kill types that contain "lung" or "heart".
			if(killType.Contains("lung") || killType.Contains("heart"))
			{
				recomendedGearThermal.SetActive(true);

				thermalAlert.SetActive(true);

				if(ProShopManager.thermalBatteryCount>0)
				{
					thermalAlert.GetComponent<tk2dSprite>().spriteId = 7;
					canClickThermal=false;
				}
				else
				{
					thermalAlert.GetComponent<tk2dSprite>().spriteId = 6;
					canClickThermal=true;
				}
			}
			else
			{
				recomendedGearThermal.SetActive(false);
				thermalAlert.SetActive(false);
				canClickThermal = false;
			}


		// IDs are compared as numbers, so an equal or higher bow ID meets the recommendation. For
		// example, equipped "3" against recommended "5" gives 3 >= 5 false, so the sprite becomes
		// 6 and canClickBow becomes true.
		if((int.Parse(Storage.BowID[ProShopManager.SelectedBow])>=int.Parse(ProgressionHuntManager.Prog_Hunt_Recommended_Bow[ProShopManager.ProgressionHuntNumber-1])))
			{
					 
					bowAlert.GetComponent<tk2dSprite>().spriteId = 7;
					canClickBow = false;
				
			}
			else
			{
					bowAlert.GetComponent<tk2dSprite>().spriteId = 6;
					canClickBow=true;
			}
			// Same numeric test as the bow, using the equipped arrow's ID.
			if((int.Parse(Storage.ArrowID[ProShopManager.arrowEquipped])>=int.Parse(ProgressionHuntManager.Prog_Hunt_Recommended_Arrow[ProShopManager.ProgressionHuntNumber-1])))
			{
					 
					arrowAlert.GetComponent<tk2dSprite>().spriteId = 7;
					canClickArrow = false;
				
			}
			else
			{
					arrowAlert.GetComponent<tk2dSprite>().spriteId = 6;
					canClickArrow=true;
			}
				 
		   

		     
        
			// The shop flag is only set here, never cleared, so gearNotSelectedSteps keeps
			// climbing past 1 on later steps.
			if((canClickBow||canClickArrow||canClickInfrared||canClickThermal) )
			{
				
				if(ProShopManager.isLevelSelection)
				{
				 
					ProShopManager.RecomendedGearNotSelected = true;
			 		 
			 	}
			}

			Hunt_type = 1;
            HuntName.text = HuntListStringCSV.ProgressionHuntLevelName[ProShopManager.ProgressionHuntNumber-1];
			 SelectMissionButton(Hunt_type);
             // Concatenating the int with an empty string yields the text "1".
             requiredEnergy.text = string.Empty + 1; 
			objective.text = HuntListStringCSV.LevelObjective[ProShopManager.ProgressionHuntNumber-1];
			difficultyLevel.text = HuntListStringCSV.ProgressionHuntDifficulty[ProShopManager.ProgressionHuntNumber-1];
			rewardCash.text = ProgressionHuntManager.ProgressionHuntReward_OBuck[ProShopManager.ProgressionHuntNumber-1];
			rewardGold.text = ProgressionHuntManager.ProgressionHuntReward_XP[ProShopManager.ProgressionHuntNumber-1];
		}
        else if (ProgreassionHunt && ProShopManager.ProgressionHuntNumber ==0)
		{
            HuntName.text = "#1 Day Hunt";
            objective.text = "Kill one deer for Venison";
            difficultyLevel.text = "Stalk: Easy shot";
            rewardCash.text = "100";
            rewardGold.text = "100";
            requiredEnergy.text = string.Empty + 1; 
		}
		else if (CashHunt)
		{
			Hunt_type = 2;
             SelectMissionButton(Hunt_type);
			// cash_hunt_number is 1-based, so 0 would index -1 and throw.
			HuntName.text = HuntListStringCSV.CashHuntName[ProShopManager.cash_hunt_number - 1];
            requiredEnergy.text = string.Empty + 1; 
			objective.text = HuntListStringCSV.CashHuntObjective[ProShopManager.cash_hunt_number - 1];
			difficultyLevel.text = HuntListStringCSV.CashHuntDifficultyLevel[ProShopManager.cash_hunt_number - 1];
			rewardCash.text = HuntListStringCSV.CashHuntMoney[ProShopManager.cash_hunt_number - 1];
			rewardGold.text = "0";
		}
		else if (InvitationHunt)
		{
			Hunt_type = 3;
             SelectMissionButton(Hunt_type);
			HuntName.text = HuntListStringCSV.InvitationalHuntName[ProShopManager.Invitational_Hunt_Number - 1];
            // Invitational hunts show an energy cost of 2; the other hunt types show 1.
            requiredEnergy.text = string.Empty + 2; 
			objective.text = HuntListStringCSV.InvitationalHuntObjective[ProShopManager.Invitational_Hunt_Number-1];
			difficultyLevel.text = HuntListStringCSV.InvitationalHuntDifficultyLevel[ProShopManager.Invitational_Hunt_Number-1];
			rewardCash.text = "0" ;
			rewardGold.text = HuntListStringCSV.InvitationalHuntXPReward[ProShopManager.Invitational_Hunt_Number-1];
		}
		else if (TournamentHunt)
		{
			Hunt_type = 4;
             SelectMissionButton(Hunt_type);
		}
	}

     /// <summary>
     /// Selects the button at index hunt - 1 and deselects all others. A hunt value outside 1 to
     /// AllHuntButton.Length leaves every button deselected.
     /// </summary>
     public void SelectMissionButton(int hunt)
    {
        for (int i = 0; i < AllHuntButton.Length; i++)
        {
            if (i == hunt - 1)
            {
                AllHuntButton[i].GetComponent<MissionButtonStatus>().isSelected = true;
            }
            else
            {
                AllHuntButton[i].GetComponent<MissionButtonStatus>().isSelected = false;
            }
        }
        
    }
}
