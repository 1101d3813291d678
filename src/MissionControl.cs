using System;
using UnityEngine;
 
/*
 * MissionControl
 * 
 * This class enforces many of the rules of a typical hunt. 
 * This includes building the hunt timer, keep track of specific 
 * objective variables, and transition between player states (hunt 
 * complete or hunt failed)
 *   
 */
public class MissionControl : MonoBehaviour {
	
	/// <summary>
	/// Defaults: one kill of any type. They hold when no hunt list overrides them, for example in
	/// the tutorial.
	/// </summary>
	public static string kill_type = String.Empty;
	
	//stores the time limit of the hunt in seconds
	public static int missionTime;
	
	//updates "editor level" misssionTime for use in scene
	public static int currentTime;
	
	//mission number for tracking purporses
	public int missionNum;
	
	//gameobject that holds timer value
	public TextMesh timerText;
	
	//gameobject that shows the objective of the hunt
	public TextMesh objectiveText;
	public GameObject TimerBG;
	
	public GameObject ObjectiveBG;
	
	//wind object for later use, not used right now
	public GameObject WindObject;
	
	//alert button when timer reaches set milestones - full, half, quarter, and final few seconds 
	public EasyButton alert;
	public Texture2D alert1;
	public Texture2D alert2;
	public Texture2D alert3;
	public Texture2D alert4;
	
	//if you show the instruction that purchase more time for cash
	public bool ShowTimerInstruction;
	public GameObject TimerInst;
	
	public int levelTarget;
	
	public static float levelTargetVal;
	
	public static int kill_quantity;
	
	public AudioClip alarm1;
	public AudioClip alarm2;
	public AudioClip alarm3;
	
	public GameObject ActionCamera;
	
	//the total time of the hunt, used to place the timer milestones
	private int totalTime;
	
	
	//if so, what's the current mission number - statically assigned for whichever script is accessing the instance
	public static int currentMissionNum;
	private int levelUpTimer;
	
	//whether the player can purchase time and increase the timer
	public static bool canPurchaseTime;
	
	//if time has been purchased
	public static bool increaseTimer;
	
	//all the conditions that will be true for the end of hunt screen/level up screen
	public static int objectiveVal;
	public static int heartShotVal;
	public static int headShotVal;
	public static int lungShotVal;
	public static int hitVal;
	public static bool neckHit;
	
	private bool alarm1Playing;
	private bool alarm2Playing;
	private bool alarm3Playing;
	
	
	// Use this for initialization
	void Start () {
		
		kill_quantity = 1;
		kill_type = "any";
		
		//if you can purchase more time for cash
		canPurchaseTime = true;
		
		//not increasing the time anymore
		increaseTimer = false;
		
		neckHit = false;
		
		//countdown timer and recalculate the current time every second
		if (ProShopManager.ProgressionHuntNumber != 0)
		{
			// Time counts down one second per tick. The tutorial hunt, number 0, has no countdown.
			InvokeRepeating("DecreaseTimeRemaining", 1, 1);
		}
		

		
		//set the initial button state to be green on timer
		alert.ActiveTexture = alert1;

		// Fallback used when no hunt type matches. Only its first four characters are read below.
		string huntObjectTime = "9:00:00 AM"; // error time

		
		//take the target and the total time of the hunt from the hunt lists
		if (MissionManager.Hunt_type == 1 && ProShopManager.ProgressionHuntNumber > 0)
		{
			// Hunt numbers are 1-based, so they index their lists at number minus 1.
			levelTarget = int.Parse(ProgressionHuntManager.ProgressionHuntReward_OBuck[ProShopManager.ProgressionHuntNumber - 1]);
			huntObjectTime = ProgressionHuntManager.LevelTimeLimit[ProShopManager.ProgressionHuntNumber - 1].Trim();
		}
		else if (MissionManager.Hunt_type == 2)
		{
			levelTarget = int.Parse(HuntListStringCSV.CashHuntObjectiveVal[ProShopManager.cash_hunt_number -1]);
			huntObjectTime = HuntListStringCSV.CashHuntTime[ProShopManager.cash_hunt_number - 1].Trim();
		}
		else if (MissionManager.Hunt_type == 3)
		{
			levelTarget = 0;
			huntObjectTime = HuntListStringCSV.InvitationalHuntTime[ProShopManager.Invitational_Hunt_Number - 1].Trim();
		}
		
		// The time string is read as one minute digit, then a separator, then two second digits.
		// For example "4:30" gives 4*60+30 = 270 seconds. Minutes above 9 cannot be expressed.
		int totalMinute = int.Parse(huntObjectTime.Substring(0, 1));
		int totalSeconds = int.Parse(huntObjectTime.Substring(2, 2));
		missionTime = (totalMinute * 60) + totalSeconds;

		totalTime = missionTime;
		
		//kill quantity is the minimum required number of deer to proceed in the game
		if (ProShopManager.ProgressionHuntNumber > 0 && MissionManager.Hunt_type == 1 && ProShopManager.ProgressionHuntNumber > 0)
		{
			kill_type = ProgressionHuntManager.KillType[ProShopManager.ProgressionHuntNumber - 1].Trim();
			kill_quantity = int.Parse(ProgressionHuntManager.KillQuantity[ProShopManager.ProgressionHuntNumber - 1].Trim());
		}
		
		if (MissionManager.Hunt_type == 2)
		{
			kill_type = HuntListStringCSV.CashHuntKillType[ProShopManager.cash_hunt_number - 1].Trim();
			kill_quantity = int.Parse(HuntListStringCSV.CashHuntKillQuantity[ProShopManager.cash_hunt_number - 1].Trim());
		}
		
		if (MissionManager.Hunt_type == 3)
		{
			kill_type = HuntListStringCSV.InvitationalKillType[ProShopManager.Invitational_Hunt_Number - 1].Trim();
			kill_quantity = int.Parse(HuntListStringCSV.InvitationalHuntKillQuantity[ProShopManager.Invitational_Hunt_Number - 1].Trim());
		}
		
			
		//what's the hunt objective in text form?
		if (MissionManager.Hunt_type == 1 && ProShopManager.ProgressionHuntNumber > 0)
		{
			objectiveText.text = HuntListStringCSV.LevelObjective[ProShopManager.ProgressionHuntNumber - 1];
		}
		if (MissionManager.Hunt_type == 2)
		{
			objectiveText.text = HuntListStringCSV.CashHuntObjective[ProShopManager.cash_hunt_number - 1];
		}
		if (MissionManager.Hunt_type == 3)
		{
			objectiveText.text = HuntListStringCSV.InvitationalHuntObjective[ProShopManager.Invitational_Hunt_Number - 1];
		}

		
		//reset the mission number to whichever level you're in
		currentMissionNum = missionNum;
		
		//for end of level timer analysis, if you killed the deer, you can proceed to next level - valid for only the sandbox level
		levelUpTimer = 0;
		
		//variables keeping track of many things, hit type, this is acessed via the end of hunt gamescreen
		objectiveVal = 0;
		headShotVal = 0;
		heartShotVal = 0;
		lungShotVal = 0;
		hitVal = 0;
		
		//need to keep track of the alarms
		alarm1Playing = false;
		alarm2Playing = false;
		alarm3Playing = false;

	}
	
	void FixedUpdate () {
		//during the initial session, don't show timer or check for level up conditions
		if (ProShopManager.ProgressionHuntNumber == 0)
		{
			timerText.active = false;
			objectiveText.active = false;
			alert.active = false;
			TimerBG.active = false;
			ObjectiveBG.active = false;
		}
		//purchase more time
		if (increaseTimer == true)
		{
			increaseTimer = false;
			// Each time purchase adds 30 seconds and resets the alert to the red texture.
			missionTime = missionTime + 30;
			alert.NormalTexture = alert3;
			ShowTimerInstruction = false;
		}
		
		if (ShowTimerInstruction == true)
		{
			TimerInst.SetActive(true);
		} else {
			TimerInst.SetActive(false);
		}
		
		//update mission time for scene
		currentMissionNum = missionNum;
		currentTime = missionTime;
		levelTargetVal = levelTarget;
		
		//if out of time mark that the player has failed
		if (missionTime == 0) {
			// objectiveVal holds the fraction of the money target reached, floored. For example
			// 150 earned against 100 gives 1.
			objectiveVal = Mathf.FloorToInt(Storage.levelMoney/levelTargetVal);
			EncouragementScreenScript.isLevelFailed = true;
			GameManager.isEncouragement = true;
			
			audio.Stop ();
			
			CancelInvoke("DecreaseTimeRemaining");
		}
		
		//stampede hunt ends once six deer are gone
		if ( missionTime > 0 && DeerAIScript.isStampedeHunt && stampade.deer_destroyed == 6)
		{
			objectiveVal = Mathf.FloorToInt(Storage.levelMoney/levelTargetVal);
			EncouragementScreenScript.isLevelFailed = true;
			GameManager.isEncouragement = true;
			
			CancelInvoke("DecreaseTimeRemaining");
		}
		
		// The alarm marks are at half, a quarter and an eighth of the starting time. For example
		// 240 s gives 120, 60 and 30. Because an exact match is tested and purchased time is
		// added, a mark can be crossed more than once, but each alarm flag plays its sound only
		// once.
		if (missionTime == Mathf.FloorToInt(totalTime/2)) {
			//change the texture of the button to yellow
			alert.NormalTexture = alert2;
			if (!alarm1Playing && !EncouragementScreenScript.isLevelUp && !EncouragementScreenScript.isLevelFailed
			    && !GameManager.isLevelUp && !GameManager.isLevelFailed)
			{
				alarm1Playing = true;
				audio.PlayOneShot(alarm1);
			}
		} else if (missionTime == Mathf.FloorToInt(totalTime/4)) {
			//change the texture of the button to red
			alert.NormalTexture = alert3;
			if (!alarm2Playing && !EncouragementScreenScript.isLevelUp && !EncouragementScreenScript.isLevelFailed
			    && !GameManager.isLevelUp && !GameManager.isLevelFailed)
			{
				alarm2Playing = true;
				audio.PlayOneShot(alarm2);
			}
		} else if (missionTime == Mathf.FloorToInt(totalTime/8)) {
			//change the texture of the button to red+
			alert.NormalTexture = alert4;
			if (canPurchaseTime && !EncouragementScreenScript.isLevelFailed && !EncouragementScreenScript.isLevelUp)
			{
				ShowTimerInstruction = true;
			}
						
			// The shop opens automatically at the eighth mark, but only outside the action camera
			// view so a shot is not interrupted.
			if (!alarm3Playing && !EncouragementScreenScript.isLevelUp && !EncouragementScreenScript.isLevelFailed
			    && !GameManager.isLevelUp && !GameManager.isLevelFailed && !ActionCamera.camera.enabled)
			{
				audio.PlayOneShot(alarm3);
				alarm3Playing = true;
				
				alert.buttonState = EasyButton.ButtonState.Up;
				ShowTimerInstruction = false;
				// Area 7 is the shop section that InGamePurchaseSnapToCenter centers on when the
				// prompt opens.
				InGamePurchaseSnapToCenter.currentArea = 7;
				InGamePurchaseSnapToCenter.isLeft = false;
				InGamePurchaseSnapToCenter.isRight = false;
				GameManager.isPurchasePrompt = true;
			}
		} else if (missionTime < Mathf.FloorToInt(totalTime/8) && canPurchaseTime
			&& !EncouragementScreenScript.isLevelFailed && !EncouragementScreenScript.isLevelUp
			&& alert.buttonState == EasyButton.ButtonState.Down && !EncouragementScreenScript.isLevelFailed
			&& !EncouragementScreenScript.isLevelUp && !ActionCamera.camera.enabled)
		{
			alert.buttonState = EasyButton.ButtonState.Up;
			ShowTimerInstruction = false;
			InGamePurchaseSnapToCenter.currentArea = 7;
			InGamePurchaseSnapToCenter.isLeft = false;
			InGamePurchaseSnapToCenter.isRight = false;
			GameManager.isPurchasePrompt = true;
		}
		
		
		
		
		timerText.text = TimerTextVal();
		
		//Here is where the ENTIRE MISSION GOAL KILL CONDITION GETS CHECKED
		//if the player killed the deer, this guy can proceed to next level - valid for only the sandbox level
		if (GameManager.deerKilled >= kill_quantity && AS_ActionCamera.clearTargetOn)
		{
			//if this guy is in the progression hunt mode (second to n level)
			if (ProShopManager.ProgressionHuntNumber > 0) {
				levelUpTimer++;
				objectiveVal = Mathf.FloorToInt(levelTargetVal);
				//give the player a few more frames to see the kill
				if (levelUpTimer >= 10 && !ActionCamera.camera.enabled) {
					levelUpTimer = 0;
					if (ProShopManager.ProgressionHuntNumber == 30)
					{
						GameManager.isGameEnd = true;
					}
					EncouragementScreenScript.isLevelUp = true;
					GameManager.isEncouragement = true;
					
					audio.Stop ();
					CancelInvoke("DecreaseTimeRemaining");
				}
				//if this guy is in the first level aka the tutorial level
			} else if (ProShopManager.ProgressionHuntNumber == 0) {
				
				//mark as level up and go to the level up screen
				GameManager.isLevelUp = true;
			}
			//if this guy is in the first level, the tutorial level
		} else if (ProShopManager.ProgressionHuntNumber == 0 && PlayerControlScript.arrowsFired >= 3) {
			
				GameManager.isLevelUp = true;
		}
		
	}
	
	void DecreaseTimeRemaining() {
		
		// The clock stands still during the start overlay, pause, the shop, any end screen and the
		// action camera view.
		if (!GameManager.isSceneStart && !EncouragementScreenScript.isLevelUp && !EncouragementScreenScript.isLevelFailed &&
			!GameManager.isPaused && !GameManager.isLevelUp && !GameManager.isLevelFailed && !GameManager.isPurchasePrompt
			&& !ActionCamera.camera.enabled) {
			missionTime--;
		}

	}
	
	//return the time in text, string format
	string TimerTextVal() {
		// For example 95 seconds gives minutes 1 and seconds 35, shown as "01:35".
		int minutes = Mathf.FloorToInt(missionTime / 60F);
		int seconds = Mathf.FloorToInt(missionTime - minutes * 60);
		string niceTime = string.Format("{0:00}:{1:00}", minutes, seconds);
		return niceTime;
	}
	
	//the time limit of the hunt type being played, from its own hunt list (read by the end screens)
	public static string HuntTimeLimit() {
		if (MissionManager.Hunt_type == 2)
		{
			return HuntListStringCSV.CashHuntTime[ProShopManager.cash_hunt_number - 1].Trim();
		}
		if (MissionManager.Hunt_type == 3)
		{
			return HuntListStringCSV.InvitationalHuntTime[ProShopManager.Invitational_Hunt_Number - 1].Trim();
		}
		return ProgressionHuntManager.LevelTimeLimit[ProShopManager.ProgressionHuntNumber - 1].Trim();
	}
}
