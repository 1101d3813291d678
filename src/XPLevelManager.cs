/*
 * Keeps the player's XP level and XP in statics, using XPLevelList as cumulative thresholds: entry
 * level is the XP needed to pass that level. XP_LevelCSV fills both lists in its Awake, and that
 * must happen before this Awake reads them. The bar does not show an XP fraction. It shows
 * counter_stored out of counter steps: one step is added per increaseXP call, and counter is the
 * threshold gap divided by 100, rounded up. A level-up pays gold and OBuck by level band and
 * restarts the steps.
 */
using UnityEngine;
using System.Collections.Generic;

public class XPLevelManager : MonoBehaviour 
{
	

	public static float curXp;
	public static float maxXp;
	public static bool increaseXp;
	public static int counter_stored;
	public static int prevLevel;
	public static bool increaselevel;	
	public static int counter;
	public static int level = 1;
	public static List<string> XPLevelList;
	public static List<string> XPLevelSpriteID;
	
	public GameObject PlayerBatch;
	public GameObject PlayerXPProgressbar;
	public GameObject Levelcount;
	public static float cumulative_diff;
	public static float PlayerXPProgressLength;
	
	
	
	void Awake()
	{
		
		level = PlayerPrefs.GetInt("BowHunter_XPLevel")!=0?PlayerPrefs.GetInt("BowHunter_XPLevel"):1;
		prevLevel = level;
		// For example, at level 3 maxXp is XPLevelList[3] and cumulative_diff is XPLevelList[3]
		// minus XPLevelList[2].
		maxXp = int.Parse(XPLevelList[level]);
		cumulative_diff = maxXp- float.Parse(XPLevelList[level-1]);
		
		curXp = PlayerPrefs.GetFloat("BowHunter_CurrentXP")!= 0?PlayerPrefs.GetFloat("BowHunter_CurrentXP"):0;
		// Rounds the gap up to whole steps of 100: a gap of 250 leaves a remainder of 50, so
		// counter is 2 + 1 = 3; a gap of 300 gives exactly 3.
		counter = cumulative_diff%100 != 0 ?(int)((cumulative_diff/100))+1 : (int)(cumulative_diff/100);
		counter_stored = PlayerPrefs.GetInt("BouHunter_XPProgressCounter")!=0?PlayerPrefs.GetInt("BouHunter_XPProgressCounter"):0;
		// A saved step count above the current total is reset to 0 and saved.
		if(counter_stored > counter)
		{
			counter_stored = 0;
			PlayerPrefs.SetInt("BouHunter_XPProgressCounter",counter_stored);
		}
		
		

	}
	
	 /// <summary>
	 /// Raises at most one level per call, so a gain that crosses two thresholds leaves curXp at or
	 /// above the new maxXp until the next call.
	 /// </summary>
	 public static void CheckLevelUp()
	{
							
		// The table's last threshold is the XP cap: no level past the last one that has a threshold.
		if(curXp >= maxXp && level < XPLevelList.Count - 1)
		{
			levelUpSystem();
		}
	}
	
	/// <summary>
	/// Uses int.Parse, so this entry must be a whole number, unlike the float.Parse reads
	/// elsewhere.
	/// </summary>
	public static  void setMaxXPLevel(int level)
	{
		maxXp = int.Parse(XPLevelList[level]);
	}
	
	/// <summary>
	/// Hunt_type 1 adds the progression reward at ProgressionHuntNumber - 1, and Hunt_type 3 adds
	/// the invitational reward; other types leave curXp unchanged. The step count rises on every
	/// call, but curXp is saved only when increaseXp was set beforehand.
	/// </summary>
	public static void increaseXP()
	{
		
		if(MissionManager.Hunt_type== 1)
		{
		
		    curXp += float.Parse(ProgressionHuntManager.ProgressionHuntReward_XP[ProShopManager.ProgressionHuntNumber-1]);
		}
		else if(MissionManager.Hunt_type== 2)
		{
			curXp = curXp;
		}
		else if(MissionManager.Hunt_type == 3)
		{
			curXp += float.Parse(HuntListStringCSV.InvitationalHuntXPReward[ProShopManager.Invitational_Hunt_Number-1]);
		}
		
		counter_stored ++;
		PlayerPrefs.SetInt("BouHunter_XPProgressCounter",counter_stored);
		
		
		
		if(increaseXp)
		{
			increaseXp = false;
        	PlayerPrefs.SetFloat("BowHunter_CurrentXP", curXp);
			
		}
		CheckLevelUp();
	}
	
	/// <summary>
	/// prevLevel is set only in Awake, so after any level-up level is above it and the reward is
	/// always paid. Only the level band decides the amount, because all three hunt-number branches
	/// pay alike: up to 10 pays 10 gold and 200, 11–20 pays 20 and 500, 21–30 pays 30 and 800,
	/// 31–40 pays 40 and 1000, and above 40 pays 50 and 1500.
	/// </summary>
	public static void levelUpSystem()
	{
		level = level+1;
		if(level > prevLevel)
		{
			increaselevel = true;
			}
		
		if(increaselevel)
		{
			increaselevel = false;
			PlayerPrefs.SetInt("BowHunter_XPLevel",level);
			if(level <= 10)
			{
				if(ProShopManager.ProgressionHuntNumber <= 10)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+10);
					Storage.totalMoney += 200;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}else if(ProShopManager.ProgressionHuntNumber > 10  && ProShopManager.ProgressionHuntNumber <= 20)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+10);
					Storage.totalMoney += 200;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}else if(ProShopManager.ProgressionHuntNumber > 20)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+10);
					Storage.totalMoney += 200;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}
			}else if(level > 10 && level <= 20)
			{
				if(ProShopManager.ProgressionHuntNumber <= 10)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+20);
					Storage.totalMoney += 500;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}else if(ProShopManager.ProgressionHuntNumber > 10  && ProShopManager.ProgressionHuntNumber <= 20)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+20);
					Storage.totalMoney += 500;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}else if(ProShopManager.ProgressionHuntNumber > 20)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+20);
					Storage.totalMoney += 500;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}
			}else if(level > 20 && level <= 30)
			{
				if(ProShopManager.ProgressionHuntNumber <= 10)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+30);
					Storage.totalMoney += 800;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}else if(ProShopManager.ProgressionHuntNumber > 10  && ProShopManager.ProgressionHuntNumber <= 20)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+30);
					Storage.totalMoney += 800;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}else if(ProShopManager.ProgressionHuntNumber > 20)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+30);
					Storage.totalMoney += 800;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}
			}else if(level > 30 && level <= 40)
			{
				if(ProShopManager.ProgressionHuntNumber <= 10)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+40);
					Storage.totalMoney += 1000;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}else if(ProShopManager.ProgressionHuntNumber > 10  && ProShopManager.ProgressionHuntNumber <= 20)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+40);
					Storage.totalMoney += 1000;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}else if(ProShopManager.ProgressionHuntNumber > 20)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+40);
					Storage.totalMoney += 1000;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}
			}else if(level > 40)
			{
				if(ProShopManager.ProgressionHuntNumber <= 10)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+50);
					Storage.totalMoney += 1500;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}else if(ProShopManager.ProgressionHuntNumber > 10  && ProShopManager.ProgressionHuntNumber <= 20)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+50);
					Storage.totalMoney += 1500;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}else if(ProShopManager.ProgressionHuntNumber > 20)
				{
					BowHunterMemory.SetGold(BowHunterMemory.GetGold()+50);
					Storage.totalMoney += 1500;
					BowHunterMemory.SetOBuck(Storage.totalMoney);
				}
			}
			
		}
		
		// curXp is not reduced; the next thresholds are read and the steps restart at 0.
		// XPLevelList must have an entry at the new level.
		maxXp = float.Parse(XPLevelList[level]);
		cumulative_diff = maxXp- float.Parse(XPLevelList[level-1]);
		PlayerXPProgressLength = 0;
		counter = 0;
		counter_stored = 0;
		PlayerPrefs.SetInt("BouHunter_XPProgressCounter",counter_stored);
	}
	
	void Update()
	{
		// Recomputed every frame from cumulative_diff, which is set in Awake and on each level-up.
		counter = cumulative_diff%100 != 0 ?(int)((cumulative_diff/100))+1 : (int)(cumulative_diff/100);
		// For example, with counter 3 and counter_stored 2 the bar's x scale is 2/3, about 0.67.
		PlayerXPProgressLength = (1.0f/counter)*counter_stored;
		
		Levelcount.GetComponent<tk2dTextMesh>().text = "Level "+ level.ToString();
		
		// XPLevelSpriteID is read at level - 1, so its first entry is the badge for level 1.
		PlayerBatch.GetComponent<tk2dSprite>().spriteId = int.Parse(XPLevelSpriteID[level -1]);
		
		PlayerXPProgressbar.transform.localScale = new Vector3(PlayerXPProgressLength,1,1);
	}
	
}
