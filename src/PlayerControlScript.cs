/*
 * Runs the bow hunt's on-screen controls each frame. It reads EasyButton presses for aim, shoot,
 * pause, food, optics, jump and the two vision modes, and turns them into GunHanddle calls, camera
 * image-effect toggles and static flags read by other scripts. Start loads the equipped arrow
 * count and battery stock from ProShopManager. Update then keeps the arrow, battery and food
 * displays in step, drains battery frames while a vision mode is on, and opens the in-game
 * purchase prompt when arrows run low or food or batteries run out. Static fields are shared with
 * other scripts, and only those that Start assigns are reset when a new instance starts.
 */
using System.Collections;
using UnityEngine;

public class PlayerControlScript : MonoBehaviour {
	#region Attribute
	
	public EasyButton zoom, pauseButton, shootButton;
	public EasyButton skipTutorialButton;
	public Texture2D[] shootButtonTexture;
	public EasyButton infraredButton;
	/// <summary>
	/// Infrared batteries left. Start copies this from ProShopManager.infraredBatteryCount, and it
	/// is written back and saved through BowHunterMemory each time a battery is used up.
	/// </summary>
	public static int infrared_battery_number;
	public EasyButton infraredBattery;
	/// <summary>
	/// Start sets this to 20 / 10 = 2. It is both the divisor of the per-frame step and the
	/// threshold, so one battery frame lasts 4 seconds of use: the counter gains deltaTime / 2 and
	/// must reach 2.
	/// </summary>
	float total_infrared_battery_time;
	public Texture2D[] infraredBatteryTexture;
	/// <summary>
	/// Progress toward the next battery frame. It is kept when the mode is switched off, so a
	/// partly used frame carries over.
	/// </summary>
	public float infraredBatteryCounter = 0f;
	public bool infraredButtonClicked = false;
	/// <summary>
	/// Index into infraredBatteryTexture, from 0 (full) to 9 (empty), so that array needs at least
	/// ten entries. At frame 9 the button opens the purchase prompt instead of turning the mode on.
	/// </summary>
	public static int infraredBatteryFrameCounter = 0;
	/// <summary>
	/// Set when the empty frame is reached. The next Update consumes it and takes one battery off
	/// the stock.
	/// </summary>
	public bool decreaseInfraredBattery = false;

	public EasyButton thermalButton;
	/// <summary>
	/// The thermal fields below follow the same scheme as the infrared fields above, for the
	/// thermal view.
	/// </summary>
	public static int thermal_battery_number;
	public EasyButton thermalBattery;
	float total_thermal_battery_time;
	public Texture2D[] thermalBatteryTexture;
	public float thermalBatteryCounter = 0f;
	public bool thermalButtonClicked = false;
	public static int thermalBatteryFrameCounter = 0;
	public bool decreaseThermalBattery = false;

	public EasyButton saltlickButton, cornButton;
	public EasyButton OpticsButton, ZoominButton, ZoomoutButton;
	public GameObject SaltLickButtonObject, CornButtonObject, SaltLickNumber, CornNumber, SaltLickIcon, CornIcon, ArrowIcon;
	public GameObject playerCamera,bowCamera, thermalCamera;
	private GunHanddle gunHanddle;
	private bool isShotReady;
	private GameObject player;
	private int i;
	public GameObject ArrowCounter, ArrowCounterBG;
	/// <summary>
	/// Arrows left of the equipped type. CountArrows loads it, each shot lowers it, and the new
	/// value is saved per arrow type through BowHunterMemory.
	/// </summary>
	public static int ArrowCount;
	/// <summary>
	/// Start zeroes it. In hunt 0 it counts every shoot press, even when no shot is made.
	/// </summary>
	public static int arrowsFired;

	/// <summary>
	/// Other code sets this to request one step of the aim speed cycle. Update clears it once the
	/// step is applied.
	/// </summary>
	public static bool isAimSpeedMultiplier;
	public GameObject aimSpeedMultiplier,aimJoystick;
	public GameObject jumpButton;
	public EasyButton jumButtonEasy;
	int speedmultiplierCounter;
	bool speedmultiplierMore;
	/// <summary>
	/// False while the low-arrow check (three or fewer) is live. Once that check has prompted or
	/// found more than three arrows, Update switches to the out-of-arrows check for the rest of the
	/// scene.
	/// </summary>
	bool checkArrowStart;
	/// <summary>
	/// Frames counted while the arrow prompt conditions hold. It is static and Start does not reset
	/// it.
	/// </summary>
	public static int arrow_count_prompt = 0;

	//InGamePrompt
	public GameObject ActionCamera;
	/// <summary>
	/// Set when a due arrow prompt is dropped because the level has ended. It blocks further arrow
	/// prompts until a shot in a progression hunt clears it.
	/// </summary>
	public static bool ingamepurchase_close = false;
	#endregion
	
	/// <summary>
	/// Opens the purchase prompt after a delay for the area number given; callers pass 1 for salt
	/// lick, 2 for arrows, 3 for corn, 5 for infrared and 6 for thermal. The level flags are
	/// checked again after the wait, since the level may have ended meanwhile; in that case nothing
	/// is shown.
	/// </summary>
	IEnumerator WaitForInGamePurchase(float  time, int currentArea)
	{
		yield return new WaitForSeconds(time);
		if(EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
		{
			InGamePurchaseSnapToCenter.currentArea = currentArea;
			InGamePurchaseSnapToCenter.isLeft = false;
			InGamePurchaseSnapToCenter.isRight = false;
			GameManager.isPurchasePrompt = true;
			arrow_count_prompt = 0;
		}
	}
	
	/// <summary>
	/// Hunt 1's step overlay (TutorialScript) goes on when the step it shows gets its counter set:
	/// 2 when its view is turned on (or the arrow shot), 4 when the view is turned off again.
	/// </summary>
	static bool IsTutorialStep(string step)
	{
		return ProShopManager.ProgressionHuntNumber == 1 && TutorialScript.tutorial == step;
	}
	
	#region MonoBehaviour Funcs
	void Start() {
		arrowsFired = 0;
		CountArrows();
		isShotReady = false;
		player = GameObject.FindWithTag("Player");
		// Needs an object tagged Player that carries a GunHanddle, which every handler below uses.
		gunHanddle = player.GetComponent<GunHanddle>();
		// The shoot button is active only when no arrows are left. Update reapplies this same rule
		// after shots, unzooming and level end.
		if (ArrowCount == 0)
		{
			shootButton.isActivated = true;
		}
		else
		{
			shootButton.isActivated = false;
		}

		// All vision effects start off, so the battery logic in Update begins from a known state.
		playerCamera.GetComponent<PP_NightVisionViewer>().enabled = false;
		thermalCamera.SetActive(false);
		playerCamera.GetComponent<PP_SinCity>().enabled = false;

		total_thermal_battery_time = 20f;
		total_thermal_battery_time = total_thermal_battery_time / 10f;
		thermalBatteryCounter = 0;
		thermalButtonClicked = false;
		thermal_battery_number = ProShopManager.thermalBatteryCount;

		// An empty stock shows the empty frame (9) at once, so the first press opens the purchase
		// prompt.
		if(thermal_battery_number == 0)
		{
			thermalBatteryFrameCounter = 9;
		}
		else
		{
			thermalBatteryFrameCounter = 0;
		}
	
		total_infrared_battery_time = 20f;
		total_infrared_battery_time = total_infrared_battery_time / 10f;
		infraredBatteryCounter = 0;
		infraredButtonClicked = false;
		infrared_battery_number = ProShopManager.infraredBatteryCount;
			
		if(infrared_battery_number == 0)
		{
			infraredBatteryFrameCounter = 9;
		}
		else
		{
			infraredBatteryFrameCounter = 0;
		}

		isAimSpeedMultiplier = false;
		speedmultiplierCounter = 0;
		speedmultiplierMore = false;

		checkArrowStart = false;
		// The player's start spot for the current hunt decides the jump button, which is shown
		// only for "treestand". Each list is indexed by hunt number minus one; for example,
		// progression hunt 3 reads PlayerLocation[2]. Other hunt types, and type 1 with hunt
		// number 0, leave the button as the scene set it.
		if (MissionManager.Hunt_type == 1 && ProShopManager.ProgressionHuntNumber > 0) {
			if(ProgressionHuntManager.PlayerLocation[ProShopManager.ProgressionHuntNumber-1].Trim().Equals("treestand"))
			{
				jumpButton.SetActive(true);
			}
			else
			{
				jumpButton.SetActive(false);
			}
		}
		else if (MissionManager.Hunt_type == 2) {
			if(HuntListStringCSV.CashHuntPlayeyPosition[ProShopManager.cash_hunt_number-1].Trim().Equals("treestand"))
			{
				jumpButton.SetActive(true);
			}
			else
			{
				jumpButton.SetActive(false);
			}
		}
		else if (MissionManager.Hunt_type == 3) {
			if(HuntListStringCSV.InvitationalHuntPlayeyPosition[ProShopManager.Invitational_Hunt_Number-1].Trim().Equals("treestand"))
			{
				jumpButton.SetActive(true);
			}
			else
			{
				jumpButton.SetActive(false);
			}
		}

	}

	/// <summary>
	/// Copies the stock of the equipped arrow type (1 to 18) into ArrowCount. Any other value
	/// leaves ArrowCount unchanged.
	/// </summary>
	public static void CountArrows()
	{
		switch (ProShopManager.arrowEquipped) {
		case 1:
			ArrowCount = ProShopManager.Arrow1Count;
			break;
		case 2:
			ArrowCount = ProShopManager.Arrow2Count;
			break;
		case 3:
			ArrowCount = ProShopManager.Arrow3Count;
			break;
		case 4:
			ArrowCount = ProShopManager.Arrow4Count;
			break;
		case 5:
			ArrowCount = ProShopManager.Arrow5Count;
			break;
		case 6:
			ArrowCount = ProShopManager.Arrow6Count;
			break;
		case 7:
			ArrowCount = ProShopManager.Arrow7Count;
			break;
		case 8:
			ArrowCount = ProShopManager.Arrow8Count;
			break;
		case 9:
			ArrowCount = ProShopManager.Arrow9Count;
			break;
		case 10:
			ArrowCount = ProShopManager.Arrow10Count;
			break;
		case 11:
			ArrowCount = ProShopManager.Arrow11Count;
			break;
		case 12:
			ArrowCount = ProShopManager.Arrow12Count;
			break;
		case 13:
			ArrowCount = ProShopManager.Arrow13Count;
			break;
		case 14:
			ArrowCount = ProShopManager.Arrow14Count;
			break;
		case 15:
			ArrowCount = ProShopManager.Arrow15Count;
			break;
		case 16:
			ArrowCount = ProShopManager.Arrow16Count;
			break;
		case 17:
			ArrowCount = ProShopManager.Arrow17Count;
			break;
		case 18:
			ArrowCount = ProShopManager.Arrow18Count;
			break;
		}
	}
	/// <summary>
	/// The order within each frame is: arrow prompt check, purchase-prompt reset, arrow and battery
	/// displays, battery drain, food buttons, button presses, level-end reset, aim speed. Battery
	/// removal runs before the drain step, so a battery emptied in one frame comes off the stock in
	/// the next.
	/// </summary>
	void Update () {
		// Arrow prompts are counted only while the scene runs and no prompt is open. Once
		// WaitForInGamePurchase sets isPurchasePrompt, counting pauses until that flag is cleared.
		if (GameManager.isSceneStart == false && GameManager.isPurchasePrompt == false) {		
			if(checkArrowStart == false)
			{
				// Low-arrow check: with three or fewer arrows, in a progression hunt with deer
				// placed and the action camera off, it waits 10 Update frames and then prompts
				// once.
				if (ArrowCount <= 3 && ingamepurchase_close == false && GameManager.isPurchasePrompt == false && ActionCamera.camera.enabled == false && EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false && ProShopManager.ProgressionHuntNumber != 0 && RandomPopuliser.deersPlaced == true) {
					arrow_count_prompt++;

					if(arrow_count_prompt >= 10)
					{
						// The outer test checks only the encouragement screen flags. If
						// GameManager reports level up or failure here, the prompt is dropped and
						// ingamepurchase_close blocks later ones.
						if(EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
						{
							arrow_count_prompt = 0;
							StartCoroutine(WaitForInGamePurchase(0.005f,2));
							checkArrowStart = true;
						}
						else
						{
							GameManager.isPurchasePrompt = false;
							ingamepurchase_close = true;
							arrow_count_prompt = 0;
							checkArrowStart = true;
						}
					}
				}
				// With more than three arrows no low-arrow prompt is needed, so the check ends for
				// this scene.
				if(ArrowCount > 3)
				{
					arrow_count_prompt = 0;
					checkArrowStart = true;
				}
			}
			else
			{
			// Out-of-arrows check: with no arrows left it prompts every 50 counted frames, for as
			// long as the conditions hold and no prompt is open.
			if (ArrowCount == 0 && ingamepurchase_close == false && GameManager.isPurchasePrompt == false && ActionCamera.camera.enabled == false && EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false && ProShopManager.ProgressionHuntNumber != 0 && RandomPopuliser.deersPlaced == true) {
				arrow_count_prompt++;

				if(arrow_count_prompt >= 50)
				{
					if(EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
					{
						arrow_count_prompt = 0;
						StartCoroutine(WaitForInGamePurchase(0.005f,2));
					}
					else
					{
						GameManager.isPurchasePrompt = false;
						ingamepurchase_close = true;
						arrow_count_prompt = 0;
					}
				}
			}
			// Having arrows again restarts the count, so a later run-out waits the full 50 frames.
			if(ArrowCount > 0)
			{
				arrow_count_prompt = 0;
			}
			}
		}

		// While the prompt is open, zoom, both vision effects and the gun pose are forced off each
		// frame. The clicked flags stay set, though, so a running mode keeps draining its battery
		// in the block below.
		if (GameManager.isPurchasePrompt) {
			gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;
			playerCamera.GetComponent<PP_SinCity>().enabled = false;
			playerCamera.GetComponent<PP_NightVisionViewer>().enabled = false;
			thermalCamera.SetActive(false);

			if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle")) {
				gunHanddle.CurrentGun.transform.animation.Play("Idle");
			}
		}
		// Hunt 0 hides the arrow counter. In other hunts, its background and icon are drawn at
		// full opacity while the shoot button is active and at half opacity while it is not.
		if (ProShopManager.ProgressionHuntNumber == 0) {
			ArrowCounterBG.SetActive(false);
			ArrowCounter.SetActive(false);
		}
		else if (ProShopManager.ProgressionHuntNumber > 0) { 
			if(shootButton.isActivated == true)
			{
				ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
				ArrowIcon.GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			}
			else
			{
				ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color(1,1,1,0.5f);
				ArrowIcon.GetComponent<tk2dSprite>().color = new Color(1,1,1,0.5f);
			}
		}
		//Battery
		if(decreaseInfraredBattery == true)
		{
			decreaseInfraredBattery = false;
			if(infrared_battery_number > 0)
			{
				infrared_battery_number--;

				if(infrared_battery_number > 0)
				{
					infraredBatteryFrameCounter = 0;
				}

				ProShopManager.infraredBatteryCount = infrared_battery_number;
				BowHunterMemory.SetInfraredEquipped (ProShopManager.infraredBatteryCount);
			}
		}

		if(decreaseThermalBattery == true)
		{
			decreaseThermalBattery = false;
			if(thermal_battery_number > 0)
			{
				thermal_battery_number--;

				if(thermal_battery_number > 0)
				{
					thermalBatteryFrameCounter = 0;
				}
				
				ProShopManager.thermalBatteryCount = thermal_battery_number;
				BowHunterMemory.SetThermalEquipped (ProShopManager.thermalBatteryCount);
			}
		}
		
		// The battery icons follow the frame counters every frame, so the counters must stay
		// within 0 to 9.
		thermalBattery.NormalTexture = thermalBatteryTexture[thermalBatteryFrameCounter];
		infraredBattery.NormalTexture = infraredBatteryTexture[infraredBatteryFrameCounter];
		
		// Battery drain applies only to progression hunts. In hunt 0 the button handlers toggle
		// the effects directly, with no batteries.
		if(ProShopManager.ProgressionHuntNumber > 0)
		{
			if(thermalButtonClicked == true)
			{
				playerCamera.GetComponent<PP_SinCity>().enabled = true;
				thermalCamera.SetActive(true);
				
				// Worked example: at 60 fps deltaTime is about 0.0167, so the counter gains about
				// 0.0083 per frame and reaches 2 after 240 frames, or 4 seconds. Nine steps from
				// full to empty take 36 seconds.
				thermalBatteryCounter += Time.deltaTime/total_thermal_battery_time;
				
				if(thermalBatteryCounter >= total_thermal_battery_time)
				{
					if(thermalBatteryFrameCounter < 9)
					{
						thermalBatteryFrameCounter++;
					}
					thermalBatteryCounter = 0;
					
					// At the empty frame the mode is switched off, and the else branch disables
					// the effect on the next frame. A battery is also queued for removal.
					if(thermalBatteryFrameCounter >= 9)
					{
						decreaseThermalBattery = true;
						thermalButtonClicked = false;
					}
				}
			}
			else if(thermalButtonClicked == false)
			{
				thermalCamera.SetActive(false);
				playerCamera.GetComponent<PP_SinCity>().enabled = false;
			}
			
			// Infrared drains the same way, but it only switches the night vision effect and has
			// no separate camera.
			if(infraredButtonClicked == true)
			{
				playerCamera.GetComponent<PP_NightVisionViewer>().enabled = true;
				
				infraredBatteryCounter += Time.deltaTime/total_infrared_battery_time;
				
				if(infraredBatteryCounter >= total_infrared_battery_time)
				{
					if(infraredBatteryFrameCounter < 9)
					{
						infraredBatteryFrameCounter++;
					}
					infraredBatteryCounter = 0;
					
					if(infraredBatteryFrameCounter >= 9)
					{
						decreaseInfraredBattery = true;
						infraredButtonClicked = false;
					}					
				}
			}
			else if(infraredButtonClicked == false)
			{
				playerCamera.GetComponent<PP_NightVisionViewer>().enabled = false;
			}
		}
		
		ArrowCounter.GetComponent<TextMesh>().text = ArrowCount.ToString ();
		if ((SaltLickNumber != null)) {
			SaltLickNumber.GetComponent<TextMesh>().text = ThrowFood.saltlickNumber.ToString ();
		}
		if ((CornNumber != null)) {
			CornNumber.GetComponent<TextMesh>().text = ThrowFood.cornNumber.ToString ();
		}
		
		// Food buttons, counts and icons are shown only while the ThrowFood component on the
		// player camera is enabled. The jump handler disables it, which hides them on later
		// frames.
		if (playerCamera.GetComponent<ThrowFood>().enabled) {
			saltlickButton.active = true;
			SaltLickNumber.active = true;
			SaltLickIcon.SetActive (true);
			cornButton.active = true;
			CornNumber.SetActive (true);
			CornIcon.SetActive (true);
		}
		else {
			saltlickButton.active = false;
			SaltLickNumber.active = false;
			SaltLickIcon.SetActive (false);
			cornButton.active = false;
			CornNumber.SetActive (false);
			CornIcon.SetActive (false);
		}

		// Button states are read only on the frame a primary mouse or touch press begins. Each
		// handler sets its button back to Up, so a single press is handled once.
		if (Input.GetMouseButtonDown(0)) {
			if (pauseButton.buttonState == EasyButton.ButtonState.Down)
			{
				pauseButton.buttonState = EasyButton.ButtonState.Up;
				GameManager.isPaused = true;
				pauseButton.buttonState = EasyButton.ButtonState.Up;
				gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;
				playerCamera.GetComponent<PP_SinCity>().enabled = false;
				thermalCamera.SetActive(false);
				if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle")) {
					gunHanddle.CurrentGun.transform.animation.Play("Idle");
				}
				shootButton.isActivated = false;
			}

			// Salt lick: with none left, the gun is unzoomed and the prompt opens for area 1,
			// unless the level has ended. With some left, the prompt flag is cleared, and when
			// ThrowFood.canThrow is set, a throw is flagged through ThrowFood.throw_food.
			if (saltlickButton.buttonState == EasyButton.ButtonState.Down) {

				saltlickButton.buttonState = EasyButton.ButtonState.Up;
				ThrowFood.food_name = "saltlick";
				if (ThrowFood.saltlickNumber == 0) {
					gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;
					if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle")) {
						gunHanddle.CurrentGun.transform.animation.Play("Idle");
					}
					saltlickButton.buttonState = EasyButton.ButtonState.Up;
					if (EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
					{
						StartCoroutine(WaitForInGamePurchase(0.05f,1));
					}
				}
				else {
					saltlickButton.buttonState = EasyButton.ButtonState.Up;
					GameManager.isPurchasePrompt = false;
				}
				
				if (ThrowFood.canThrow  && ThrowFood.saltlickNumber > 0) {
					saltlickButton.buttonState = EasyButton.ButtonState.Up;
					ThrowFood.throw_food = true;
				}
			}

			// The player moves 5 units along world x and z, and the jump button and food controls
			// are hidden. ThrowFood is also disabled, so food stays hidden on later frames.
			if (jumButtonEasy.buttonState == EasyButton.ButtonState.Down) {
				jumButtonEasy.buttonState = EasyButton.ButtonState.Up;
				jumpButton.SetActive(false);
				SaltLickNumber.SetActive(false);
				CornNumber.SetActive(false);
				SaltLickButtonObject.SetActive(false);
				CornButtonObject.SetActive(false);
				player.transform.position += new Vector3(5,0,5);
				playerCamera.GetComponent<ThrowFood>().enabled = false;
			}

			// Corn works the same way as salt lick, using area 3 for the prompt.
			if (cornButton.buttonState == EasyButton.ButtonState.Down)
			{
				ThrowFood.food_name = "corn";
				cornButton.buttonState = EasyButton.ButtonState.Up;
				
				if (ThrowFood.cornNumber == 0) {
					
					gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;
					if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle")) {
						gunHanddle.CurrentGun.transform.animation.Play("Idle");
					}
					cornButton.buttonState = EasyButton.ButtonState.Up;
					if (EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
					{
						StartCoroutine(WaitForInGamePurchase(0.05f,3));
					}
				}
				else {
					cornButton.buttonState = EasyButton.ButtonState.Up;
					GameManager.isPurchasePrompt = false;
				}
				
				if (ThrowFood.canThrow  && ThrowFood.cornNumber > 0) {
					
					cornButton.buttonState = EasyButton.ButtonState.Up;
					
					ThrowFood.throw_food = true;
				}
			}
			
			// Optics presses are passed on through OpticsScript flags. The tutorial counts them
			// only while GamePlayTutorial.canClickOptics is set.
			if (OpticsButton.buttonState == EasyButton.ButtonState.Down)
			{
				OpticsButton.buttonState = EasyButton.ButtonState.Up;
				OpticsScript.OpticsPressed = true;
				if (GamePlayTutorial.canClickOptics)
				{
					GamePlayTutorial.opticsClickCount++;
				}
			}
			
			// The zoom-in and zoom-out handlers always set opposite flags, so this code never
			// leaves both set.
			if (ZoominButton.buttonState == EasyButton.ButtonState.Down)
			{
				ZoominButton.buttonState = EasyButton.ButtonState.Up;
				OpticsScript.zoomin = true;
				OpticsScript.zoomout = false;

			}
			
			if (ZoomoutButton.buttonState == EasyButton.ButtonState.Down)
			{
				ZoomoutButton.buttonState = EasyButton.ButtonState.Up;
				OpticsScript.zoomin = false;
				OpticsScript.zoomout = true;
			}

			// gunHanddle.Zoom is called, and the result is read back from the current gun's
			// Zooming flag. When zoomed in, Zoom plays with ClampForever so the pose holds on its
			// last frame, and the shoot button is activated. When zoomed out, the gun returns to
			// Idle and the button is active only if no arrows are left.
			if (zoom.buttonState == EasyButton.ButtonState.Down) {
				zoom.buttonState = EasyButton.ButtonState.Up;

				if(ProShopManager.ProgressionHuntNumber > 0)
				{
					gunHanddle.Zoom();
					if(gunHanddle.Guns[gunHanddle.GunIndex].Zooming)
					{
						if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Zoom")) {
							gunHanddle.CurrentGun.transform.animation.Play("Zoom");
							gunHanddle.CurrentGun.transform.animation["Zoom"].wrapMode = WrapMode.ClampForever;
						}
						shootButton.isActivated = true;
						if(IsTutorialStep("Zoom"))
						{
							TutorialScript.zoomTutorial = 2;
						}
					}
					else
					{
						if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle")) {
							gunHanddle.CurrentGun.transform.animation.Play("Idle");
						}
						if(IsTutorialStep("Zoom"))
						{
							TutorialScript.zoomTutorial = 4;
						}
						if(ArrowCount == 0)
						{
							shootButton.isActivated = true;
						}
						else
						{
							shootButton.isActivated = false;
						}
					}
				}
				else if(ProShopManager.ProgressionHuntNumber == 0 && GamePlayTutorial.canClickAim)
				{
					GamePlayTutorial.aimClicked = !GamePlayTutorial.aimClicked;
					GamePlayTutorial.aimClickCount++;
					gunHanddle.Zoom();
					if(gunHanddle.Guns[gunHanddle.GunIndex].Zooming)
					{
						if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Zoom")) {
							gunHanddle.CurrentGun.transform.animation.Play("Zoom");
							gunHanddle.CurrentGun.transform.animation["Zoom"].wrapMode = WrapMode.ClampForever;
						}
						shootButton.isActivated = true;
					}
					else
					{
						if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle")) {
							gunHanddle.CurrentGun.transform.animation.Play("Idle");
						}
					}
				}
			}

			if (shootButton.buttonState == EasyButton.ButtonState.Down) {
					
				shootButton.buttonState = EasyButton.ButtonState.Up;
				
				// In progression hunts a press spends an arrow whether or not the bow is zoomed,
				// but gunHanddle.Shoot runs only when it is zoomed. The count is saved under the
				// equipped arrow type, matching CountArrows.
				if(ProShopManager.ProgressionHuntNumber > 0)
				{
					// A shot lifts the block that a level end placed on arrow prompts.
					ingamepurchase_close = false;
					if (ArrowCount > 0) {
						
						ArrowCount--;
						
						switch(ProShopManager.arrowEquipped)
						{
							case 1:
								BowHunterMemory.SetArrow1Counter (ArrowCount); 
							break;
							case 2:
								BowHunterMemory.SetArrow2Counter (ArrowCount); 
							break;
							case 3:
								BowHunterMemory.SetArrow3Counter (ArrowCount); 
							break;
							case 4:
								BowHunterMemory.SetArrow4Counter (ArrowCount); 
							break;
							case 5:
								BowHunterMemory.SetArrow5Counter (ArrowCount); 
							break;
							case 6:
								BowHunterMemory.SetArrow6Counter (ArrowCount); 
							break;
							case 7:
								BowHunterMemory.SetArrow7Counter (ArrowCount); 
							break;
							case 8:
								BowHunterMemory.SetArrow8Counter (ArrowCount); 
							break;
							case 9:
									BowHunterMemory.SetArrow9Counter (ArrowCount); 
								break;
								case 10:
									BowHunterMemory.SetArrow10Counter (ArrowCount); 
								break;
								case 11:
									BowHunterMemory.SetArrow11Counter (ArrowCount); 
								break;
								case 12:
									BowHunterMemory.SetArrow12Counter (ArrowCount); 
								break;
								case 13:
									BowHunterMemory.SetArrow13Counter (ArrowCount); 
								break;
								case 14:
									BowHunterMemory.SetArrow14Counter (ArrowCount); 
								break;
								case 15:
									BowHunterMemory.SetArrow15Counter (ArrowCount); 
								break;
								case 16:
									BowHunterMemory.SetArrow16Counter (ArrowCount); 
								break;
								case 17:
									BowHunterMemory.SetArrow17Counter (ArrowCount); 
								break;
								case 18:
									BowHunterMemory.SetArrow18Counter (ArrowCount); 
								break;
						}
						
						arrowsFired++;
						
						
						if (gunHanddle.Guns[gunHanddle.GunIndex].Zooming) {
							shootButton.buttonState = EasyButton.ButtonState.Up;
							gunHanddle.Shoot();
							gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;
							if(IsTutorialStep("Shoot"))
							{
								TutorialScript.shootTutorial = 2;
							}

						}

						if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle")) {
							gunHanddle.CurrentGun.transform.animation.Play("Idle");
						}
						if(ArrowCount == 0)
						{
							shootButton.isActivated = true;
						}
						else
						{
							shootButton.isActivated = false;
						}
					}
					else if(ArrowCount == 0)
					{
						shootButton.buttonState = EasyButton.ButtonState.Up;
						if (EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
						{
							StartCoroutine(WaitForInGamePurchase(0.05f,2));
						}
						gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;
						if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle")) {
							gunHanddle.CurrentGun.transform.animation.Play("Idle");
						}
						if(ArrowCount == 0)
						{
							shootButton.isActivated = true;
						}
						else
						{
							shootButton.isActivated = false;
						}
					}
				}
				else if(ProShopManager.ProgressionHuntNumber == 0)
				{
					arrowsFired++;
					if(GamePlayTutorial.canClickShoot)
					{
						GamePlayTutorial.aimClicked = false;
						
						if (gunHanddle.Guns[gunHanddle.GunIndex].Zooming) {
							shootButton.buttonState = EasyButton.ButtonState.Up;
							gunHanddle.Shoot();
							gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;

						}

						if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle")) {
							gunHanddle.CurrentGun.transform.animation.Play("Idle");
						}
					}
				}
			}

			// In progression hunts, when night vision is off and battery frames remain,
			// infraredButtonClicked lets the drain block turn the effect on in the next Update. At
			// the empty frame the prompt opens for area 5 instead. When night vision is on,
			// clearing the flag turns it off on the next frame. In either case thermal is switched
			// off, so only one mode runs at a time.
			if (infraredButton.buttonState == EasyButton.ButtonState.Down) {
				infraredButton.buttonState = EasyButton.ButtonState.Up;

				if(ProShopManager.ProgressionHuntNumber > 0)
				{
					if(!playerCamera.GetComponent<PP_NightVisionViewer>().enabled){
						if(infraredBatteryFrameCounter < 9)
						{
							infraredButtonClicked = true;
							if(IsTutorialStep("Infrared"))
							{
								TutorialScript.InfraredTutorial = 2;
							}
						}
						else
						{
							gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;
							if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle")) {
								gunHanddle.CurrentGun.transform.animation.Play("Idle");
							}
							infraredButton.buttonState = EasyButton.ButtonState.Up;
							if (EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
							{
								StartCoroutine(WaitForInGamePurchase(0.05f,5));
							}
						}
					}
					else if(playerCamera.GetComponent<PP_NightVisionViewer>().enabled){
						infraredButtonClicked = false;
						if(IsTutorialStep("Infrared"))
						{
							TutorialScript.InfraredTutorial = 4;
						}
					}
					playerCamera.GetComponent<PP_SinCity>().enabled = false;
					thermalCamera.SetActive(false);
					thermalButtonClicked = false;
				}
				else if(ProShopManager.ProgressionHuntNumber == 0 && GamePlayTutorial.canClickInfrared)
				{
					GamePlayTutorial.infraredClickCount++;
					playerCamera.GetComponent<PP_NightVisionViewer>().enabled = !playerCamera.GetComponent<PP_NightVisionViewer>().enabled;
					if(playerCamera.GetComponent<PP_NightVisionViewer>().enabled)
					{
						GamePlayTutorial.infraredClicked = true;
					}
					else if(!playerCamera.GetComponent<PP_NightVisionViewer>().enabled)
					{
						GamePlayTutorial.infraredClicked = false;
					}
				}
			}
			
			// Thermal works like infrared: it uses the thermal camera's active state to decide on
			// or off, uses area 6 for the prompt, and switches night vision off.
			if (thermalButton.buttonState == EasyButton.ButtonState.Down) {

				thermalButton.buttonState = EasyButton.ButtonState.Up;

				if(ProShopManager.ProgressionHuntNumber > 0)
				{
					if(!thermalCamera.activeInHierarchy){
						if(thermalBatteryFrameCounter < 9)
						{
							thermalButtonClicked = true;
							if(IsTutorialStep("Thermal"))
							{
								TutorialScript.ThermalTutorial = 2;
							}
						}
						else
						{
							gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;
							if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle")) {
								gunHanddle.CurrentGun.transform.animation.Play("Idle");
							}
							thermalButton.buttonState = EasyButton.ButtonState.Up;
							if (EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
							{
								StartCoroutine(WaitForInGamePurchase(0.05f,6));
							}
						}
					}
					else{
						thermalButtonClicked = false;
						if(IsTutorialStep("Thermal"))
						{
							TutorialScript.ThermalTutorial = 4;
						}
					}
					thermalButton.buttonState = EasyButton.ButtonState.Up;
					playerCamera.GetComponent<PP_NightVisionViewer>().enabled = false;
					infraredButtonClicked = false;
				}
				else if(ProShopManager.ProgressionHuntNumber == 0 && GamePlayTutorial.canClickThermal)
				{
					GamePlayTutorial.thermalClickCount++;
					// The thermal camera and PP_SinCity are flipped separately. They stay matched
					// only while they start matched, which the other paths in this class keep true
					// by setting both on or both off together.
					thermalCamera.active = !thermalCamera.active;
					playerCamera.GetComponent<PP_SinCity>().enabled = !playerCamera.GetComponent<PP_SinCity>().enabled;
					playerCamera.GetComponent<PP_NightVisionViewer>().enabled = false;
					if(thermalCamera.active)
					{
						GamePlayTutorial.thermalClicked = true;
					}
					else if(!thermalCamera.active)
					{
						GamePlayTutorial.thermalClicked = false;
					}
				}
			}

			// The tutorial hunt's skip button (GameManager shows it only there) ends the tutorial as
			// its last shot does.
			if (skipTutorialButton.buttonState == EasyButton.ButtonState.Down)
			{
				skipTutorialButton.buttonState = EasyButton.ButtonState.Up;
				GameManager.isLevelUp = true;
			}
		}

		// Level end, the purchase prompt or the encouragement screen force zoom and both vision
		// effects off every frame and restore the shoot button rule. The clicked flags are left
		// set, so the drain block turns the effect back on once these states end.
		if (GameManager.isLevelFailed ||  GameManager.isLevelUp ||  GameManager.isPurchasePrompt ||  GameManager.isEncouragement) {
			gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;
			playerCamera.GetComponent<PP_SinCity>().enabled = false;
			playerCamera.GetComponent<PP_NightVisionViewer>().enabled = false;
			thermalCamera.SetActive(false);
			if(ArrowCount == 0)
			{
				shootButton.isActivated = true;
			}
			else
			{
				shootButton.isActivated = false;
			}
		}
		
		// Each request steps the aim joystick speed through 13, 26 and 52, then back to 13,
		// doubling at each step until it wraps. Sprites 10, 11 and 12 show the current step, and
		// any other sprite id leaves the speed unchanged.
		if(isAimSpeedMultiplier == true)
		{
			isAimSpeedMultiplier = false;
			GamePlayTutorial.MultiplierClicked = true;
			if (aimSpeedMultiplier.GetComponent<tk2dSprite>().spriteId == 10) {
							aimSpeedMultiplier.GetComponent<tk2dSprite>().spriteId = 11;
							aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26f,26f);
						}
			else if (aimSpeedMultiplier.GetComponent<tk2dSprite>().spriteId == 11) {
							aimSpeedMultiplier.GetComponent<tk2dSprite>().spriteId = 12;
							aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(52f,52f);
						}
			else if (aimSpeedMultiplier.GetComponent<tk2dSprite>().spriteId == 12) {
							aimSpeedMultiplier.GetComponent<tk2dSprite>().spriteId = 10;
							aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(13f,13f);
						}

		}
		
	}

	void FixedUpdate() {
	}
	#endregion
}
