using UnityEngine;
using System.Collections;
using System;


/*
 * GameManager
 * 
 * Class Description: This class manages the game states of a hunt and shows the screens and controls
 * that belong to the current state.
 */
public class GameManager : MonoBehaviour {
	/// <summary>
	/// These statics outlive the scene. Awake resets only some of them, so flags such as
	/// isPurchasePrompt, isPrompt, promptNum, hideOpticsButton and increase_deer_kill_count keep
	/// whatever value they last had.
	/// </summary>
	public static bool TakeScreenShot = false;
	public static bool CloseScreeShot = false;
	//public static variables track statistics to be displayed at the end of the hunt
	/*
	 * deerKilled is keeping track of human-eliminated deer to increase XP
	 */
	public static int deerKilled;
	
	
	/*
	 * actualDeerKilled is keeping track of total deer eliminated during the hunt
	 * (human-eliminated plus cat-eliminated)
	 */
	public static int actualDeerKilled;
	
	//keeps track of the number of deer in the environment at any given time
	public static int numDeersPresent;
	
	/// <summary>
	/// This is set from outside this class. It is counted into deerKilled only once the action
	/// camera is off, so the kill registers after the kill view ends.
	/// </summary>
	public static bool increase_deer_kill_count = false;
	
	//public static variables manage if, when, and how certain states are triggered
	public static bool isLevelUp;
	public static bool isLevelFailed;
	public static bool isPaused;
	public static bool isSceneStart;
	public static bool isGameEnd;
	public static bool isPurchasePrompt;
	public static bool isEncouragement;
	
	public static bool hideOpticsButton = false;
	
	
	//gameobjects visible in the editor window
	public GameObject ActionCamera;
	public GameObject FPSCamera;
	public GameObject OpticsButton;
	public GameObject OpticsBattery;
	public GameObject ZoominButton;
	public GameObject ZoomoutButton;
	public GameObject TouchControl;
	public GameObject LevelFailedScreen;
	public GameObject LevelUpScreen;
	public GameObject TutorialCompleteScreen;
	public GameObject PauseScreen;
	public GameObject StartScene;
	public GameObject GameEndScreen;
	public GameObject InGamePurchaseScreen;
	public GameObject EncouragementScreen;
	public GameObject joystickLeft;
	public GameObject joystickRight;
	public GameObject gunView;
	public GameObject miniMap;
	public GameObject Timer;
	public GameObject OpticsGroup;
	public GameObject KillPopup;
		
	public tk2dSprite Prompt;
	/// <summary>
	/// Sprite index for the kill popup. A value of 0 is replaced with 5 before it is shown.
	/// </summary>
	public static int promptNum = 5;
	public static bool isPrompt;
	private static bool isPromptActive;
	private int promptCounter;
	public GameObject PhotoFrame;
	
	public GameObject FBImageShareCamera;
	
	
	private bool alreadyPaused;
	private bool notPaused;
	
	public bool increaseXP = false;
	public bool increaseXPP = false;
	
	
	public GameObject TutorialCamera;
	public GameObject LevelEndCamera;
	
	public GameObject SkipTutorilaButton;

	private Texture2D tex;
	private int width;
	private int height;
	
	
	/*
	 * Method Name: Awake
	 * 
	 * Description: This method initializes certain static variables and GameObjects, and enables the tutorial
	 * script that belongs to the current hunt.
	 */
	void Awake () {
		
		//Initialize all static variables.
		deerKilled = 0;
		actualDeerKilled = 0;
		numDeersPresent = 0;
		isLevelUp = false;
		isLevelFailed = false;
		isPaused = false;
		isGameEnd = false;
		isEncouragement = false;
		
		//Deactivate all GameObjects that need to be deactivated at the beginning of the session.
		//Disable GUI for all screens that only need to be visible at certain times.
		LevelFailedScreen.SetActive(false);
		LevelUpScreen.SetActive(false);
		this.PauseScreen.SetActive(false);
		TutorialCompleteScreen.SetActive(false);
		this.InGamePurchaseScreen.SetActive(false);
		TouchControl.SetActive(false);
		gunView.SetActive(true);
		GameEndScreen.SetActive(false);
		KillPopup.SetActive(false);
		EncouragementScreen.SetActive(false);
		Timer.SetActive(true);
		LevelEndCamera.SetActive(false);
		
		//Initialize other static variables.
		Storage.levelGold = 0;
		Storage.levelMoney = 0;
		
		//Set up scene.
		isSceneStart = true;
		alreadyPaused = false;
		notPaused = true;
		EncouragementScreenScript.isLevelFailed = false;
		EncouragementScreenScript.isLevelUp = false;

		
		//Enables the appropriate progression hunt tutorial object script.
		if (ProShopManager.ProgressionHuntNumber == 0)
		{
			gameObject.GetComponent<GamePlayTutorial>().enabled = true;
			gameObject.GetComponent<SaltLickCornTutorial>().enabled = false;
			gameObject.GetComponent<PauseTutorial>().enabled = false;
		}
		else if (ProShopManager.ProgressionHuntNumber == 1)
		{
			gameObject.GetComponent<GamePlayTutorial>().enabled = false;
			gameObject.GetComponent<SaltLickCornTutorial>().enabled = false;
			gameObject.GetComponent<PauseTutorial>().enabled = true;
			SkipTutorilaButton.SetActive(false);
		}
		else if (ProShopManager.ProgressionHuntNumber == 3)
		{
			gameObject.GetComponent<GamePlayTutorial>().enabled = false;
			gameObject.GetComponent<SaltLickCornTutorial>().enabled = true;
			gameObject.GetComponent<PauseTutorial>().enabled = false;
			SkipTutorilaButton.SetActive(false);
		}
		else
		{
			gameObject.GetComponent<GamePlayTutorial>().enabled = false;
			gameObject.GetComponent<SaltLickCornTutorial>().enabled = false;
			gameObject.GetComponent<PauseTutorial>().enabled = false;
			SkipTutorilaButton.SetActive(false);
		}
	}//end Awake
	
	/*
	 * Method Name: Start
	 * 
	 * Description: Initial method call of script
	 */
	void Start () {
		useGUILayout = false;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;//Never sleep
		width = Screen.width;
		height = Screen.height;
		// The screenshot texture uses the screen size read here, once. A later change in
		// resolution is not picked up.
		tex = new Texture2D(width, height, TextureFormat.RGB24, false);	
	}
	
	/// <summary>
	/// Setting timeScale to 0 freezes the hunt while the frame is taken. Waiting for the end of the
	/// frame lets ReadPixels copy a finished frame from the whole screen. The hunt runs again before
	/// the share prompt's wait, which counts scaled time.
	/// </summary>
	IEnumerator TakeScreenshot()
    {
		Time.timeScale = 0;
		yield return new WaitForEndOfFrame ();
		tex.ReadPixels( new Rect ( 0f, 0f, width, height ), 0, 0 );
		tex.Apply();
		Time.timeScale = 1;
		StartCoroutine (ShowSharePrompt (0.1f));                
    }
	
	IEnumerator ShowSharePrompt(float time)
	{
		yield return new WaitForSeconds (time);
		FBImageShareCamera.SetActive (true);

		PhotoFrame.renderer.material.mainTexture = tex;
	}
	
	void Update () {
      // Forces a full garbage collection on every 30th rendered frame.
      if (Time.frameCount % 30 == 0)
          System.GC.Collect();
      }
	
	/*
	 * Method Name: FixedUpdate
	 * 
	 * Description: Handles the enabling and disabling of appropriate objects and canvi based on the different game states
	 * at run timme. Also handles the updting of limited representations of certain important variables, such as editorVar
	 * static variables above. Because Unity's main format for game code is attached as "Components", nearly all variables 
	 * editor-level variables need to be updated from one component to another.
	 */
	void FixedUpdate () {
		
		//Increase the deer kill count if deer has been killed with diret hit from the player
		if(increase_deer_kill_count && ActionCamera.camera.enabled == false){
			increase_deer_kill_count = false;
			deerKilled += 1;
		}
		
		// This consumes an XP request raised by the level-up branch on an earlier step.
		// increaseXPP latches, so the request is raised only once.
		if (increaseXP) {
			increaseXPP = true;
			increaseXP = false;
			XPLevelManager.setMaxXPLevel(XPLevelManager.level);
			XPLevelManager.increaseXp = true;
			XPLevelManager.increaseXP();
		}
		
		//At the beginning of the game session, take over the screen to display the level's objective and countdown.
		if (isSceneStart==true) {
			FPSCamera.GetComponent<OpticsScript>().enabled = true;
			LevelEndCamera.SetActive(false);
			TutorialCamera.SetActive(false);
		} else {
			
			//Enable hunt tutorial camera for the first four levels in the game
			if (ProShopManager.ProgressionHuntNumber == 0 || ProShopManager.ProgressionHuntNumber == 1 || ProShopManager.ProgressionHuntNumber == 3)
			{
				if (ProShopManager.ProgressionHuntNumber == 0)
				{
					gameObject.GetComponent<GamePlayTutorial>().enabled = true;
					gameObject.GetComponent<SaltLickCornTutorial>().enabled = false;
					gameObject.GetComponent<PauseTutorial>().enabled = false;
				}
				else if (ProShopManager.ProgressionHuntNumber == 1)
				{
					gameObject.GetComponent<GamePlayTutorial>().enabled = false;
					gameObject.GetComponent<SaltLickCornTutorial>().enabled = false;
					gameObject.GetComponent<PauseTutorial>().enabled = true;
				}
				else if (ProShopManager.ProgressionHuntNumber == 3)
				{
					gameObject.GetComponent<GamePlayTutorial>().enabled = false;
					gameObject.GetComponent<SaltLickCornTutorial>().enabled = true;
					gameObject.GetComponent<PauseTutorial>().enabled = false;
				}
				
				TutorialCamera.SetActive(true);
			} else {
				
				gameObject.GetComponent<GamePlayTutorial>().enabled = false;
				gameObject.GetComponent<SaltLickCornTutorial>().enabled = false;
				gameObject.GetComponent<PauseTutorial>().enabled = false;
			}
		}
		
		// A second XP consumer in the same step. Unlike the first, it does not set
		// XPLevelManager.increaseXp.
		if (increaseXP) {
			increaseXPP = true;
			increaseXP = false;
			XPLevelManager.setMaxXPLevel(XPLevelManager.level);
			XPLevelManager.increaseXP();
		}
		
		
		//Manages when the main menu should be G.U.I.-activiated
		if (isPaused==true) {
			notPaused = true;
			TouchControl.SetActive(false);
			this.PauseScreen.SetActive(true);
			TutorialCompleteScreen.SetActive(false);
			LevelFailedScreen.SetActive(false);
			LevelUpScreen.SetActive(false);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			GameEndScreen.SetActive(false);
			miniMap.SetActive(false);
			Timer.SetActive(false);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			EncouragementScreen.SetActive(false);
			this.InGamePurchaseScreen.SetActive(false);
			LevelEndCamera.SetActive(false);
			
			if (TutorialCamera.active == true)
			{
				TutorialCamera.SetActive(false);
			}
			
		//Manages when the purchase prompt should be G.U.I.-activiated
		} else if (isPurchasePrompt == true && EncouragementScreenScript.isLevelUp == false && 
		EncouragementScreenScript.isLevelFailed == false) {
			this.InGamePurchaseScreen.SetActive(true);
			TouchControl.SetActive(false);
			this.PauseScreen.SetActive(false);
			TutorialCompleteScreen.SetActive(false);
			LevelFailedScreen.SetActive(false);
			LevelUpScreen.SetActive(false);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			GameEndScreen.SetActive(false);
			miniMap.SetActive(false);
			Timer.SetActive(false);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			EncouragementScreen.SetActive(false);
			LevelEndCamera.SetActive(false);
			
			if (TutorialCamera.active == true)
			{
				TutorialCamera.SetActive(false);
			}
		
		//Manages when the starting overlay should be G.U.I.-activiated. This covers the game at the beginning of a level.
		} else if (isSceneStart == true) {
			TouchControl.SetActive(false);
			TutorialCompleteScreen.SetActive(false);
			LevelFailedScreen.SetActive(false);
			LevelUpScreen.SetActive(false);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			GameEndScreen.SetActive(false);
			Timer.SetActive(false);
			StartScene.SetActive(true);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			EncouragementScreen.SetActive(false);
			this.InGamePurchaseScreen.SetActive(false);
			LevelEndCamera.SetActive(false);
			
			if (TutorialCamera.active == true)
			{
				TutorialCamera.SetActive(false);
			}
		
		//Manages when the level-up screen should be G.U.I.-activiated
		} else if (isLevelUp == true) {
			// Clearing the prompt here keeps the normal-play branch from reopening the shop after
			// the hunt ends.
			isPurchasePrompt = false;
			
			//request the XP increase once when a progression level is completed
			if(increaseXPP==false && ProShopManager.ProgressionHuntNumber > 0){
				increaseXP = true;
			}
			
			notPaused = true;
			TouchControl.SetActive(false);
			
			if (ProShopManager.ProgressionHuntNumber == 0)
			{
				TutorialCompleteScreen.SetActive(true);
				
				if (TutorialCamera.active == true)
				{
					TutorialCamera.SetActive(false);
				}
			}
			else if (ProShopManager.ProgressionHuntNumber == 30)
				{
					GameEndScreen.SetActive(true);
					LevelUpScreen.SetActive(false);
				}
			else
			{
				LevelUpScreen.SetActive(true);
				GameEndScreen.SetActive(false);
			}
			
			// Deactivating the gameplay cameras leaves LevelEndCamera as the only view behind the
			// result screen.
			FPSCamera.SetActive(false);
			ActionCamera.SetActive(false);
			TutorialCamera.SetActive(false);
			OpticsGroup.SetActive(false);
			LevelFailedScreen.SetActive(false);
			this.PauseScreen.SetActive(false);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			miniMap.SetActive(false);
			Timer.SetActive(false);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			EncouragementScreen.SetActive(false);
			this.InGamePurchaseScreen.SetActive(false);
			LevelEndCamera.SetActive(true);
			
		//Manages when the level-failed screen should be G.U.I.-activiated
		} else if (isLevelFailed == true) {
			isPurchasePrompt = false;
			
			FPSCamera.SetActive(false);
			ActionCamera.SetActive(false);
			TutorialCamera.SetActive(false);
			OpticsGroup.SetActive(false);
			notPaused = true;
			TouchControl.SetActive(false);
			TutorialCompleteScreen.SetActive(false);
			LevelFailedScreen.SetActive(true);
			LevelUpScreen.SetActive(false);
			this.PauseScreen.SetActive(false);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			GameEndScreen.SetActive(false);
			miniMap.SetActive(false);
			Timer.SetActive(false);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			EncouragementScreen.SetActive(false);
			this.InGamePurchaseScreen.SetActive(false);
			LevelEndCamera.SetActive(true);
			
			if (TutorialCamera.active == true)
			{
				TutorialCamera.SetActive(false);
			}
		} else if (isGameEnd == true) {
			notPaused = true;
			TouchControl.SetActive(false);
			LevelFailedScreen.SetActive(false);
			LevelUpScreen.SetActive(false);
			this.PauseScreen.SetActive(false);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			GameEndScreen.SetActive(true);
			miniMap.SetActive(false);
			Timer.SetActive(false);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			this.InGamePurchaseScreen.SetActive(false);
			EncouragementScreen.SetActive(false);
		} else if (isEncouragement == true) {
			notPaused = true;
			TouchControl.SetActive(false);
			LevelFailedScreen.SetActive(false);
			LevelUpScreen.SetActive(false);
			this.PauseScreen.SetActive(false);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			GameEndScreen.SetActive(false);
			EncouragementScreen.SetActive(true);
			miniMap.SetActive(false);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			this.InGamePurchaseScreen.SetActive(false);
			Timer.SetActive(false);
		} else {
			
			//Manages when the game in a "normal" state
			//if the binocs button is still on, take care of this logic...
			if (!TextureEdit.showBinoculars){
				
				//if is the shop screen...
				if (isPurchasePrompt){
					this.InGamePurchaseScreen.SetActive(true);
					TouchControl.SetActive(false);
					joystickLeft.SetActive(false);
					joystickRight.SetActive(false);
					gunView.SetActive(false);
					miniMap.SetActive(false);
					Timer.SetActive(false);
					EncouragementScreen.SetActive(false);
				}
				//if not...
				else if (isPurchasePrompt==false){
					this.InGamePurchaseScreen.SetActive(false);
					TouchControl.SetActive(true);
					joystickLeft.SetActive(true);
					joystickRight.SetActive(true);
					gunView.SetActive(true);
					miniMap.SetActive(true);
					Timer.SetActive(true);
				}
			}
			
			
			/*
			 * This handles whether the "user camera is FPS camera" button should visible for FPS mode
			 */
			if(!ActionCamera.camera.enabled && !hideOpticsButton){
				if (!isPurchasePrompt) {
					OpticsButton.SetActive(true);
					OpticsBattery.SetActive(true);
				}
				else {
					OpticsButton.SetActive(false);
					OpticsBattery.SetActive(false);
				}
			}
			//Handles whether button is disabled for action cam mode
			else if(ActionCamera.camera.enabled || hideOpticsButton){
				OpticsButton.SetActive(false);
				OpticsBattery.SetActive(false);
			}
			
			//Manages when the binocular view should be disabled
			if (isPurchasePrompt==false) {
				if (TextureEdit.showBinoculars==true) {
					TouchControl.SetActive(false);
					joystickLeft.SetActive(true);
					joystickRight.SetActive(true);
					gunView.SetActive(false);
					miniMap.SetActive(false);
					Timer.SetActive(false);
					ZoominButton.SetActive(true);
					ZoomoutButton.SetActive(true);
				} else if (TextureEdit.showBinoculars==false) {
					TouchControl.SetActive(true);
					joystickLeft.SetActive(true);
					joystickRight.SetActive(true);
					gunView.SetActive(true);
					this.PauseScreen.SetActive(false);
					LevelFailedScreen.SetActive(false);
					LevelUpScreen.SetActive(false);
					GameEndScreen.SetActive(false);
					miniMap.SetActive(true);
					ZoominButton.SetActive(false);
					ZoomoutButton.SetActive(false);
					EncouragementScreen.SetActive(false);
					this.InGamePurchaseScreen.SetActive(false);
					Timer.SetActive(true);

			// The kill popup opens once per cleared target. It only opens while time runs at
			// normal speed, so it stays closed when time is frozen or slowed.
			if (isPrompt == true && isPromptActive == false && AS_ActionCamera.clearTargetOn == true && Time.timeScale == 1)
			{
		    	KillPopup.SetActive(true);
				if (promptNum == 0)
				{
					promptNum = 5;
				}
				Prompt.SetSprite(promptNum);
				isPrompt = false;
				isPromptActive = true;
				AS_ActionCamera.clearTargetOn = false;
			}
						
		  	if (isPromptActive == true)
			{
				// The popup closes after 100 fixed steps. At Unity's default 0.02 s step that is
				// about 2 seconds.
				promptCounter += 1;
				if (promptCounter == 100)
				{
					isPromptActive = false;
					KillPopup.SetActive(false);
					promptCounter = 0;
				}
			}
          }//End manages when the binocular view should be disabled
        }//End normal code...
      }//end else
    }//End fixedUpdate
}//End Class
