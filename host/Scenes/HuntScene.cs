// Builds the "Hunt" scene: its objects with the real scripts, and the fields that link them.
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the hunt scene in one pass and links the objects by setting public fields. It first loads
/// the CSV tables. It then makes the cameras, the player and the deer, then the screens and the
/// HUD, then the manager scripts, and finally hands each script the objects it needs. Most objects
/// come from Part, which makes a named object, parents it if asked and adds one component. Button
/// and Particle add textures and helper scripts on top of Part. Tex makes empty textures that
/// differ only by name. The order of steps matters, because later assignments read objects made
/// earlier.
/// </summary>
public static class HuntScene
{
	/// <summary>
	/// Makes every object anew and never looks one up. Names can repeat under different parents:
	/// StartScene, LevelUpScreen and LevelFailedScreen each get a button called "Hunt".
	/// </summary>
	public static void Build()
	{
		// This runs first and reads the CSV files beside the build with File.ReadAllText, so a
		// missing file throws before any hunt object exists.
		SceneParts.GameTables();

		// The action (kill) camera: its Camera is off except while it follows a shot; the kill count and the clock wait for it.
		GameObject actionCamera = new GameObject("AS_ActionCamera");
		actionCamera.AddComponent<Camera>().enabled = false;
		// This one GameObject is later given as the action camera to MapBlink,
		// PlayerControlScript, MissionControl and GameManager.
		actionCamera.AddComponent<AS_ActionCamera>();

		// The player with the bow; the player camera throws the bait and holds the thermal view.
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		// A one-element array whose bow is a child of the player; the arrow is set as its
		// Projectile at the end of Build, so this element must stay at index 0.
		player.AddComponent<GunHanddle>().Guns = new Gun[] { Part<Gun>("Bow", player) };
		// Part returns the component, and .gameObject is taken because the fields that use this
		// camera want a GameObject.
		GameObject playerCamera = Part<ThrowFood>("playerCamera", player).gameObject;
		GameObject fpsCamera = Part<OpticsScript>("FPSCamera", null).gameObject;
		Camera gunCamera = Part<Camera>("gunCamera", null);
		GameObject mapSystem = Part<MapBlink>("mapSystem", null).gameObject;
		// Set as soon as mapSystem exists, since MapBlink is not reached by any later assignment.
		mapSystem.GetComponent<MapBlink>().actionCamera = actionCamera;
		GameObject finalTerrain = Part<RandomPopuliser>("finalTerrain", null).gameObject;
		GameObject opticsGroup = new GameObject("OpticsGroup");

		// The deer (root objects tagged "Deer"), each with its map icon.
		for (int n = 1; n <= 3; n++)
		{
			// Deer1 to Deer3 sit at the root, each a parent for its icon and hit zones.
			GameObject deer = Part<DeerAIScript>("Deer" + n, null).gameObject;
			deer.tag = "Deer";
			GUITexture icon = Part<GUITexture>("Deer" + n + "Icon", deer);
			icon.tag = "mapIcon";
			// Each icon gets its own empty texture, and all three are named "mapIcon".
			icon.texture = Tex("mapIcon");
			// Its hit zones, aimed at by name (e.g. Deer2Heart).
			foreach (string zone in new string[] { "Heart", "Lung", "Neck", "Body" })
			{
				// The object keeps the capital and the zone field does not: Deer2Heart gets zone
				// "heart".
				Part<DeerHitZone>("Deer" + n + zone, deer).zone = zone.ToLower();
			}
		}

		// The screens GameManager switches between.
		GameObject startScene = new GameObject("StartScene");
		// These screens start as bare objects, and their scripts are added further down.
		GameObject pauseScreen = new GameObject("PauseScreen");
		GameObject encouragementScreen = new GameObject("EncouragementScreen");
		GameObject levelUpScreen = new GameObject("LevelUpScreen");
		GameObject levelFailedScreen = new GameObject("LevelFailedScreen");
		GameObject gameEndScreen = new GameObject("GameEndScreen");
		GameObject tutorialCompleteScreen = new GameObject("TutorialCompleteScreen");
		GameObject inGamePurchaseScreen = new GameObject("InGamePurchaseScreen");

		// The hunt's HUD (EasyTouch buttons), shown in play.
		GameObject touch = new GameObject("TouchControl");
		// The joysticks start bare, and their EasyJoystick components are added after the buttons.
		GameObject joystickLeft = new GameObject("joystickLeft");
		GameObject joystickRight = new GameObject("joystickRight");
		GameObject timer = new GameObject("Timer");
		// Five digit textures, index 0 to 4, named "0" to "4".
		Part<NumberUI>("KillCount", timer).numbers = new Texture[] { Tex("0"), Tex("1"), Tex("2"), Tex("3"), Tex("4") };
		// One sprite serves twice, as GameManager.KillPopup (its GameObject) and as
		// GameManager.Prompt (the sprite).
		tk2dSprite killPopup = Part<tk2dSprite>("KillPopup", null);

		GameObject gameManagerObject = new GameObject("GameManager");
		GameManager gameManager = gameManagerObject.AddComponent<GameManager>();
		gameManagerObject.AddComponent<GamePlayTutorial>();
		gameManagerObject.AddComponent<PauseTutorial>();
		gameManagerObject.AddComponent<SaltLickCornTutorial>();
		gameManagerObject.AddComponent<HitSizeCalculator>();
		gameManagerObject.AddComponent<LightmapManager>();
		PlayerControlScript control = gameManagerObject.AddComponent<PlayerControlScript>();
		MissionControl mission = gameManagerObject.AddComponent<MissionControl>();

		control.zoom = Part<EasyButton>("zoom", touch);
		control.shootButton = Part<EasyButton>("shootButton", touch);
		control.pauseButton = Part<EasyButton>("pauseButton", touch);
		control.infraredButton = Part<EasyButton>("infraredButton", touch);
		control.thermalButton = Part<EasyButton>("thermalButton", touch);
		control.infraredBattery = Part<EasyButton>("infraredBattery", touch);
		control.thermalBattery = Part<EasyButton>("thermalBattery", touch);
		// Ten textures per battery, indexes 0 to 9, named e.g. "infraredBattery0" to
		// "infraredBattery9".
		control.infraredBatteryTexture = new Texture2D[10];
		control.thermalBatteryTexture = new Texture2D[10];
		for (int i = 0; i < 10; i++)
		{
			control.infraredBatteryTexture[i] = Tex("infraredBattery" + i);
			control.thermalBatteryTexture[i] = Tex("thermalBattery" + i);
		}
		control.saltlickButton = Part<EasyButton>("saltlickButton", touch);
		control.cornButton = Part<EasyButton>("cornButton", touch);
		// This reads the EasyButton created just above, so this line must stay after it.
		control.SaltLickButtonObject = control.saltlickButton.gameObject;
		control.CornButtonObject = control.cornButton.gameObject;
		control.SaltLickNumber = Part<TextMesh>("SaltLickNumber", touch).gameObject;
		control.CornNumber = Part<TextMesh>("CornNumber", touch).gameObject;
		// The field jumButtonEasy holds the button named "jumpButton", and jumpButton holds that
		// button's GameObject.
		control.jumButtonEasy = Part<EasyButton>("jumpButton", touch);
		control.jumpButton = control.jumButtonEasy.gameObject;
		control.skipTutorialButton = Part<EasyButton>("SkipTutorialButton", touch);
		control.ArrowCounter = Part<TextMesh>("ArrowCounter", touch).gameObject;
		control.ArrowCounterBG = Part<tk2dSprite>("ArrowCounterBG", touch).gameObject;
		control.ArrowIcon = Part<tk2dSprite>("ArrowIcon", touch).gameObject;
		tk2dSprite aimSpeed = Part<tk2dSprite>("aimSpeedMultiplier", touch);
		// This object carries both a sprite (id 10) and a tk2dButton, and the button gets
		// gunCamera as its viewCamera.
		aimSpeed.spriteId = 10;
		aimSpeed.gameObject.AddComponent<tk2dButton>().viewCamera = gunCamera;
		control.aimSpeedMultiplier = aimSpeed.gameObject;
		control.aimJoystick = joystickRight;
		// The right joystick's component is added here and fetched back just below. aimJoystick
		// and the turning stick are therefore the same component, with speed 13 against the left
		// stick's 5.
		joystickRight.AddComponent<EasyJoystick>().speed = new Vector2(13f, 13f);
		// The joysticks drive the player (EasyTouch's direct mode): the left one walks it, the right one turns it and tilts its view.
		EasyJoystick walk = joystickLeft.AddComponent<EasyJoystick>();
		walk.speed = new Vector2(5f, 5f);
		walk.XAxisTransform = player.transform;
		walk.YAxisTransform = player.transform;
		EasyJoystick turn = joystickRight.GetComponent<EasyJoystick>();
		turn.XAxisTransform = player.transform;
		turn.XTI = EasyJoystick.PropertiesInfluenced.Rotate;
		// The Y axis rotates playerCamera, a child of the player, rather than the player itself,
		// while the X axis rotates the whole player.
		turn.YAxisTransform = playerCamera.transform;
		turn.YTI = EasyJoystick.PropertiesInfluenced.Rotate;
		// These three buttons sit at the root, not under TouchControl; GameManager receives their
		// GameObjects separately.
		control.OpticsButton = Part<EasyButton>("OpticsButton", null);
		control.ZoominButton = Part<EasyButton>("ZoominButton", null);
		control.ZoomoutButton = Part<EasyButton>("ZoomoutButton", null);
		control.playerCamera = playerCamera;
		// Asking Part for a Transform returns the object's own transform, because every GameObject
		// already has one.
		control.thermalCamera = Part<Transform>("thermalCamera", playerCamera).gameObject;
		control.ActionCamera = actionCamera;

		// The timer text, objective text and alert are children of Timer, the same object that
		// holds KillCount.
		mission.timerText = Part<TextMesh>("timerText", timer);
		mission.objectiveText = Part<TextMesh>("objectiveText", timer);
		mission.alert = Part<EasyButton>("alert", timer);
		mission.ActionCamera = actionCamera;

		gameManager.ActionCamera = actionCamera;
		gameManager.FPSCamera = fpsCamera;
		gameManager.OpticsButton = control.OpticsButton.gameObject;
		gameManager.ZoominButton = control.ZoominButton.gameObject;
		gameManager.ZoomoutButton = control.ZoomoutButton.gameObject;
		gameManager.TouchControl = touch;
		gameManager.joystickLeft = joystickLeft;
		gameManager.joystickRight = joystickRight;
		gameManager.Timer = timer;
		gameManager.OpticsGroup = opticsGroup;
		gameManager.KillPopup = killPopup.gameObject;
		gameManager.Prompt = killPopup;
		gameManager.StartScene = startScene;
		gameManager.PauseScreen = pauseScreen;
		gameManager.EncouragementScreen = encouragementScreen;
		gameManager.LevelUpScreen = levelUpScreen;
		gameManager.LevelFailedScreen = levelFailedScreen;
		gameManager.GameEndScreen = gameEndScreen;
		gameManager.TutorialCompleteScreen = tutorialCompleteScreen;
		gameManager.InGamePurchaseScreen = inGamePurchaseScreen;

		// The start overlay: "Hunt" starts the hunt, "ProShop" goes to the shop.
		StartScene1 start = startScene.AddComponent<StartScene1>();
		start.fpsCamera = fpsCamera;
		start.gunCamera = gunCamera.gameObject;
		start.mapSystem = mapSystem;
		start.GameManagerObject = gameManagerObject;
		start.playerCamera = playerCamera;
		start.finalTerrain = finalTerrain;
		start.opticsGroup = opticsGroup;
		// This Button is this class's GUITexture button, not the tk2d SceneParts.Button used for
		// the shop buttons.
		start.huntButton = Button("Hunt", startScene);
		start.proShopButton = Button("ProShop", startScene);

		// The pause screen and its skip-hunt prompt.
		PauseScreen pause = pauseScreen.AddComponent<PauseScreen>();
		pause.MenuButton = Button("Menu", pauseScreen);
		pause.HuntsButton = Button("Hunts", pauseScreen);
		pause.ResumeButton = Button("Resume", pauseScreen);
		pause.ProshopButton = Button("ProShop", pauseScreen);
		pause.SkipHuntButton = Button("SkipHunt", pauseScreen);
		// Made by hand and then parented, which is the same as Part without a component; the skip
		// prompt's children hang from it.
		pause.skipHuntPrompt = new GameObject("SkipHuntPrompt");
		pause.skipHuntPrompt.transform.parent = pauseScreen.transform;
		pause.skipValue = Part<GUIText>("SkipValue", pause.skipHuntPrompt);
		pause.SkipCloseButton = Button("SkipClose", pause.skipHuntPrompt);
		pause.SkipHuntNowButton = Button("SkipNow", pause.skipHuntPrompt);

		// The encouragement screen (badge, name, message, Okay), which also keeps the XP level loaded from the save.
		EncouragementScreenScript encouragement = encouragementScreen.AddComponent<EncouragementScreenScript>();
		encouragement.XPBatch = Part<GUITexture>("XPBatch", encouragementScreen);
		// Fifty-one badges, with index i holding "badge" + (i + 1): BatchImage[0] is "badge1" and
		// BatchImage[50] is "badge51".
		encouragement.BatchImage = new Texture[51];
		for (int i = 0; i < 51; i++) encouragement.BatchImage[i] = Tex("badge" + (i + 1));
		encouragement.NameText = Part<GUIText>("PlayerName", encouragementScreen);
		encouragement.okayButton = Button("Okay", encouragementScreen);
		encouragementScreen.AddComponent<EncouragementScreenTextScript>().EncouragementText = Part<GUIText>("EncouragementText", encouragementScreen);
		Part<EncouragementTopBarScript>("TopBar", encouragementScreen);
		GUITexture background = Part<GUITexture>("Background", encouragementScreen);
		background.gameObject.AddComponent<EncouragementScreenRandom>().screens = new Texture[] { Tex("background1"), Tex("background2"), Tex("background3") };
		// FullScreen is handed the same GUITexture that EncouragementScreenRandom sits beside.
		background.gameObject.AddComponent<FullScreen>().backend_texture = background;
		XPLevelManager xp = encouragementScreen.AddComponent<XPLevelManager>();
		xp.PlayerBatch = Part<tk2dSprite>("PlayerBatch", encouragementScreen).gameObject;
		xp.Levelcount = Part<tk2dTextMesh>("Levelcount", encouragementScreen).gameObject;
		// A plain object with no component of its own.
		xp.PlayerXPProgressbar = SceneParts.Child("PlayerXPProgressbar", encouragementScreen);

		// The result screens; their buttons are the objects they show when the stats are in. The reports go through LevelEndPosters.
		LevelWin win = levelUpScreen.AddComponent<LevelWin>();
		win.HuntButton = Button("Hunt", levelUpScreen);
		// Each result button is stored twice, as its GUITexture and as its GameObject.
		win.Hunt_Button = win.HuntButton.gameObject;
		win.TrophyButton = Button("Trophy", levelUpScreen);
		win.Trophy_Button = win.TrophyButton.gameObject;
		win.shareButton = Button("Share", levelUpScreen);
		win.Share_Button = win.shareButton.gameObject;
		win.ObucksPrompt = SceneParts.Child("ObucksPrompt", levelUpScreen);
		// The reward popup grows in from nothing to its size when it opens.
		GUITexture popup = win.ObucksPrompt.AddComponent<GUITexture>();
		popup.texture = Tex("ObucksPrompt");
		// A 400×200 pixel rectangle centred on the object, running from x -200 to 200 and from y
		// -100 to 100.
		popup.pixelInset = new Rect(-200, -100, 400, 200);
		GUITextureAnim grow = win.ObucksPrompt.AddComponent<GUITextureAnim>();
		// The width and height speeds, 40 and 20, are in the same 2:1 ratio as the 400×200 inset.
		grow.widthSpeed = 40;
		grow.heightSpeed = 20;
		// The object is named "ObucksPromptTotal" while the field has its own spelling; both names
		// must stay as they are.
		win.ObucksPrompptToatalReward = Part<GUIText>("ObucksPromptTotal", win.ObucksPrompt);
		win.obucksPromptClose = Button("ObucksPromptClose", win.ObucksPrompt);
		LevelFailed failed = levelFailedScreen.AddComponent<LevelFailed>();
		failed.HuntButton = Button("Hunt", levelFailedScreen);
		failed.huntButton = failed.HuntButton.gameObject;
		failed.TrophyButton = Button("Trophy", levelFailedScreen);
		failed.Trophy_Button = failed.TrophyButton.gameObject;
		failed.RepeatHuntButton = Button("Repeat", levelFailedScreen);
		failed.Repeat_Button = failed.RepeatHuntButton.gameObject;
		failed.SkipHuntButton = Button("Skip", levelFailedScreen);
		failed.Skip_Button = failed.SkipHuntButton.gameObject;
		failed.SkipHuntPrice = Part<GUIText>("SkipHuntPrice", levelFailedScreen);
		failed.SkipHunt_Price = failed.SkipHuntPrice.gameObject;
		// The particles of both result screens, each stepping through its frames while the screen shows it.
		foreach (MonoBehaviour screen in new MonoBehaviour[] { win, failed })
		{
			// Takes every public field whose name contains "Particle". The field name becomes the
			// object's name and its texture prefix. A matching field that is not a GameObject
			// makes SetValue throw.
			foreach (FieldInfo field in screen.GetType().GetFields())
			{
				if (field.Name.Contains("Particle")) field.SetValue(screen, Particle(field.Name, screen.gameObject));
			}
		}
		// Each of these two screens has one button and no other field set.
		gameEndScreen.AddComponent<GameEndscript>().MainBg = Button("MainBg", gameEndScreen);
		tutorialCompleteScreen.AddComponent<TutorialComplete>().NextButton = Button("Next", tutorialCompleteScreen);
		GameObject server = new GameObject("LevelEndPosters");
		// The poster object gets its own CheckInternetConnection beside LevelEndPosters.
		server.AddComponent<CheckInternetConnection>();
		server.AddComponent<LevelEndPosters>();

		// The tutorial overlays of hunts 1 (six steps and the pause hint) and 3 (the bait hint).
		GameObject tutorialCamera = SceneParts.Child("TutorialCamera", null);
		// The skip button comes from the HUD made earlier, so it must exist before this line runs.
		gameManager.TutorialCamera = tutorialCamera;
		gameManager.SkipTutorilaButton = control.skipTutorialButton.gameObject;
		TutorialScript steps = tutorialCamera.AddComponent<TutorialScript>();
		steps.Tutorials = new GameObject[6];
		// Tutorials[i] is named "Tutorial" + (i + 1), so Tutorials[2] is "Tutorial3", the thermal
		// step.
		for (int i = 0; i < 6; i++) steps.Tutorials[i] = Part<tk2dSprite>("Tutorial" + (i + 1), tutorialCamera).gameObject;
		// The thermal, infrared and zoom steps say what to tap in a text mesh, which the step rewrites once the view is on.
		Part<tk2dTextMesh>("Tutorial3Text", steps.Tutorials[2]).text = "Tap on this icon to enable thermal camera";
		Part<tk2dTextMesh>("Tutorial4Text", steps.Tutorials[3]).text = "Tap on this icon to enable infrared camera";
		Part<tk2dTextMesh>("Tutorial5Text", steps.Tutorials[4]).text = "Tap on this icon to Zoom in";
		steps.LeftJoystick = joystickLeft;
		steps.RightJoystick = joystickRight;
		steps.Player = player;
		// The two tutorial components come back through GetComponent, since they were added to the
		// GameManager object without being stored.
		gameManagerObject.GetComponent<PauseTutorial>().Tutorial = Part<tk2dSprite>("PauseTutorial", tutorialCamera).gameObject;
		gameManagerObject.GetComponent<SaltLickCornTutorial>().Tutorial = Part<tk2dSprite>("SaltLickCornTutorial", tutorialCamera).gameObject;
		// Both hints are hidden only after being assigned, so their scripts still hold them.
		gameManagerObject.GetComponent<PauseTutorial>().Tutorial.SetActive(false);
		gameManagerObject.GetComponent<SaltLickCornTutorial>().Tutorial.SetActive(false);

		// The in-hunt shop: counters, prices, the buy buttons (tk2dButton names), cancel, and the no-money prompts.
		InGamePurchaseScreen shop = inGamePurchaseScreen.AddComponent<InGamePurchaseScreen>();
		// The snap script sits on the same object as the shop it belongs to.
		inGamePurchaseScreen.AddComponent<InGamePurchaseSnapToCenter>();
		shop.SaltLickCounterText = Part<tk2dTextMesh>("SaltLickCounterText", inGamePurchaseScreen);
		shop.ArrowsCounterText = Part<tk2dTextMesh>("ArrowsCounterText", inGamePurchaseScreen);
		shop.CornCounterText = Part<tk2dTextMesh>("CornCounterText", inGamePurchaseScreen);
		shop.ThermalBatteryCounterText = Part<tk2dTextMesh>("ThermalBatteryCounterText", inGamePurchaseScreen);
		shop.InfraredBatteryCounterText = Part<tk2dTextMesh>("InfraredBatteryCounterText", inGamePurchaseScreen);
		shop.OpticsBatteryCounterText = Part<tk2dTextMesh>("OpticsBatteryCounterText", inGamePurchaseScreen);
		shop.SaltLickCashPrice = Part<tk2dTextMesh>("SaltLickCashPrice", inGamePurchaseScreen);
		shop.SaltLickGoldPrice = Part<tk2dTextMesh>("SaltLickGoldPrice", inGamePurchaseScreen);
		shop.ArrowsCashPrice = Part<tk2dTextMesh>("ArrowsCashPrice", inGamePurchaseScreen);
		shop.ArrowsGoldPrice = Part<tk2dTextMesh>("ArrowsGoldPrice", inGamePurchaseScreen);
		shop.arrowAccesoryMessage = Part<tk2dSprite>("arrowAccesoryMessage", inGamePurchaseScreen);
		// Only this buy button is stored in a field; the others below exist only by name.
		shop.arrowCashPurchaseButton = SceneParts.Button("arrowCashPurchaseButton", inGamePurchaseScreen, 0);
		foreach (string name in new string[] { "arrowGoldPurchaseButton", "saltlickCashPurchaseButton", "saltlickGoldPurchaseButton",
			"cornCashPurchaseButton", "cornGoldPurchaseButton", "timePurchaseButton", "purchaseCancelButton" })
			SceneParts.Button(name, inGamePurchaseScreen, 0);
		shop.NoGoldPrompt = SceneParts.Child("NoGoldPrompt", inGamePurchaseScreen);
		SceneParts.Button("closeGoldPromptButton", shop.NoGoldPrompt, 0);
		// Both prompts have a child called "goToProShopButton", told apart only by their parents.
		SceneParts.Button("goToProShopButton", shop.NoGoldPrompt, 0);
		shop.NoObuckPrompt = SceneParts.Child("NoObuckPrompt", inGamePurchaseScreen);
		SceneParts.Button("closeOBuckPromptButton", shop.NoObuckPrompt, 0);
		SceneParts.Button("goToProShopButton", shop.NoObuckPrompt, 0);

		// The bow's arrow (the kit's projectile, not itself in play): a shot leaves a copy stuck in what it hit (StuckedArrowScript).
		GameObject arrow = Part<StuckedArrowScript>("Arrow", null).gameObject;
		// Deactivated before it becomes the projectile, so the template itself stays out of play.
		arrow.SetActive(false);
		// Guns[0] is the bow made with the player, as the one-element array requires.
		player.GetComponent<GunHanddle>().Guns[0].Projectile = arrow;
		// A spider that climbs its thread up to endPosition and lets itself down again.
		SpiderScript spider = Part<SpiderScript>("Spider", null);
		spider.transform.position = new Vector3(2, 1, 6);
		// The end point is one unit straight above the start, at (2, 2, 6) against (2, 1, 6).
		spider.endPosition = new Vector3(2, 2, 6);
	}

	// A new object with a T (under parent if one is given).
	static T Part<T>(string name, GameObject parent) where T : Component
	{
		GameObject g = new GameObject(name);
		if (parent != null) g.transform.parent = parent.transform;
		// Goes through Component because a generic T cannot be cast to Transform directly.
		return typeof(T) == typeof(Transform) ? (T)(Component)g.transform : g.AddComponent<T>();
	}

	// A GUITexture button showing its name, and its tap texture while it is pressed (MouseDown).
	static GUITexture Button(string name, GameObject parent)
	{
		GUITexture b = Part<GUITexture>(name, parent);
		// The texture names follow the button: "Resume" gets "Resume" and "ResumeTap".
		b.texture = Tex(name);
		MouseDown press = b.gameObject.AddComponent<MouseDown>();
		press.originalTexture = b.texture;
		press.tapTexture = Tex(name + "Tap");
		return b;
	}

	// A result screen's particle: a few frames shown one after another (GUIParticle).
	static GameObject Particle(string name, GameObject screen)
	{
		// The GUITexture comes first and the GUIParticle is added to the same object.
		GUIParticle particle = Part<GUITexture>(name, screen).gameObject.AddComponent<GUIParticle>();
		particle.animTex = new Texture2D[] { Tex(name + "1"), Tex(name + "2"), Tex(name + "3"), Tex(name + "4") };
		// Four frames at 0.1 seconds each take 0.4 seconds to step through.
		particle.frameTime = 0.1f;
		return particle.gameObject;
	}

	static Texture2D Tex(string name)
	{
		// A 0×0 texture with only a name set; the name is all that tells one texture from another.
		Texture2D t = new Texture2D(0, 0);
		t.name = name;
		return t;
	}
}
