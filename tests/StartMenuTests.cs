/*
 * Runs the game's start-up, profile and main-menu flow through xUnit tests. Each test resets
 * PlayerPrefs with TestGame.FreshPrefs and seeds keys before starting a scene, because Start reads
 * whatever the current prefs file holds. Tests then tap tk2d objects by name and wait game time.
 * They check the loaded level, which objects exist, UnityPlayer.Look text, values saved through
 * BowHunterMemory and PlayerPrefs, printed output, and the requests GameServerStandIn.Received has
 * recorded. Launch, Tap, Shown and Registered hold the steps the tests share.
 */
using System;
using System.Text.Json;
using UnityEngine;
using Xunit;

// Start, logo/sponsor, profile and main menu through the host's builders.
public class StartMenuTests
{
	// A launch with the tutorial played (and a saved name, if given), on the profile page or the main menu.
	static void Launch(string scene, string name)
	{
		// This must run before any key is set, since it switches the game to a new prefs file and
		// keys written earlier would not be read.
		TestGame.FreshPrefs();
		// Without this flag the launch goes to Hunt instead, as the first row of the routing
		// theory shows.
		PlayerPrefs.SetInt("BowHunter_FirstTimeTutorial", 1);
		// The 0.4 volume is saved only with a name; the options test reads it back as 40% and the
		// leaving test expects it unchanged.
		if (name != null) { BowHunterMemory.SetPlayerName(name); PlayerPrefs.SetFloat("BowHunter_MusicVolume", 0.4f); }
		TestGame.Start(scene);
		// Four seconds covers the sponsor page's one plus three seconds, so routing has finished
		// before the caller taps anything.
		UnityPlayer.Wait(4);
	}

	// A tk2d button acts after its glow.
	static void Tap(string name)
	{
		// The name is the assertion message, so a failed tap reports which object it was.
		Assert.True(UnityPlayer.Tap(name), name);
		// Callers assert straight after Tap, so this wait must stay inside it for the button's
		// action to have run.
		UnityPlayer.Wait(0.2f);
	}

	static bool Shown(string name) { return GameObject.Find(name) != null; }

	// A field of the last player registration the server received (its JSON must parse).
	static string Registered(string field)
	{
		// FindLast takes the newest create request; with none recorded, sent is null and the next
		// line fails the test.
		string sent = GameServerStandIn.Received.FindLast(r => r.StartsWith("/admin/api-player/create "));
		// An entry is the path, one space and the JSON body, so everything after the first space
		// is parsed and the field is read from the first element of "data".
		return JsonDocument.Parse(sent.Substring(sent.IndexOf(' ') + 1)).RootElement.GetProperty("data")[0].GetProperty(field).GetString();
	}

	/// <summary>
	/// No tutorial goes to Hunt, the tutorial without a name stays on the profile page, and the
	/// tutorial with a name goes to MainMenu.
	/// </summary>
	[Theory]
	[InlineData(false, null, "Hunt")]
	[InlineData(true, null, "Logo&SponsorPage")]
	[InlineData(true, "Bob", "MainMenu")]
	public void IntroAndSponsorThenFirstLaunchRouting(bool tutorialPlayed, string name, string scene)
	{
		TestGame.FreshPrefs();
		if (tutorialPlayed) PlayerPrefs.SetInt("BowHunter_FirstTimeTutorial", 1);
		if (name != null) BowHunterMemory.SetPlayerName(name);
		TestGame.Start("Logo&SponsorPage");
		UnityPlayer.Wait(1);
		Assert.True(Shown("sponsorPage") && !Shown("intro"));
		UnityPlayer.Wait(3);
		Assert.Equal(scene, Application.loadedLevelName);
		// The gender checkbox exists only when routing stays on the profile page.
		Assert.Equal(scene == "Logo&SponsorPage", Shown("Male_check"));
		// Leaving goes through LoadingScene, whose levelName holds the target scene.
		if (scene != "Logo&SponsorPage") Assert.True(TestGame.Printed("[scene] LoadingScene") && LoadingScene.levelName == scene);
		Assert.Equal(1, PlayerPrefs.GetInt("BowHunter_IntroVideoPlayed"));
	}

	[Fact]
	public void ProfileNameAndGenderThenSkipToMainMenu()
	{
		Launch("Logo&SponsorPage", null);
		Tap("Female_check");
		// Nothing has been typed yet, so sign-in stays disabled.
		Assert.False(GameObject.Find("FB_Login_button").GetComponent<tk2dButton>().enabled);   // no name: no sign-in
		// The typed text takes effect on the next tap, which is why Male_check follows before
		// sign-in is checked again.
		UnityPlayer.InputText = "Bob";
		Tap("Male_check");
		Assert.True(GameObject.Find("FB_Login_button").GetComponent<tk2dButton>().enabled);
		Assert.Contains("Female_check: sprite 3", UnityPlayer.Look());
		Tap("SkipButton");
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.Equal("Bob", BowHunterMemory.GetPlayerName());
		// Male_check was the last gender tapped, and it saves 1.
		Assert.Equal(1, BowHunterMemory.GetPlayerGender());
	}

	/// <summary>
	/// Without a sign-in no player ID is kept (0); with one, the server registration stores ID 1.
	/// </summary>
	[Theory]
	[InlineData("FB_Login_button", false, 0)]
	[InlineData("Google_Login_Button", false, 0)]
	[InlineData("FB_Login_button", true, 1)]
	[InlineData("Google_Login_Button", true, 1)]
	public void SignInRegistersOnlyASignedInPlayer(string button, bool signedIn, int playerId)
	{
		Launch("Logo&SponsorPage", null);
		// Both services are signed in, so the socialId sent ("555" for Facebook,
		// GPGSocial.TestPlayerId for Google) shows which button made the request.
		if (signedIn) { FB.SignInForTest("555", "bob@example.org"); GPGSocial.SignInForTest(); }
		UnityPlayer.InputText = "Bob";
		Tap("Male_check");
		Tap(button);
		UnityPlayer.Wait(3);
		Assert.Equal(playerId, BowHunterMemory.GetPlayerID());
		// Sign-in keeps the profile page open; only SkipButton leaves it.
		Assert.True(Shown("SkipButton") && Application.loadedLevelName == "Logo&SponsorPage");
		if (signedIn) Assert.Equal(button == "FB_Login_button" ? "555" : GPGSocial.TestPlayerId, Registered("socialId"));
	}

	// A Facebook user who withholds the email is registered without one.
	[Theory]
	[InlineData("Logo&SponsorPage", "Male_check", "FB_Login_button")]
	[InlineData("MainMenu", "Button_Profile", "ProfileFacebookButton")]
	public void FacebookSignInWithoutTheEmailStillRegisters(string scene, string first, string button)
	{
		// The MainMenu row needs a saved name for Launch to land on the menu, as the routing
		// theory shows.
		Launch(scene, scene == "MainMenu" ? "Bob" : null);
		FB.SignInForTest("555", null);
		UnityPlayer.InputText = "Bob";
		// This is Male_check on the profile page, or Button_Profile to open the profile screen
		// from the menu.
		Tap(first);
		Tap(button);
		UnityPlayer.Wait(3);
		// A withheld email is sent as an empty string, not left out.
		Assert.Equal("", Registered("email"));
		Assert.Equal(1, BowHunterMemory.GetPlayerID());
	}

	[Fact]
	public void MainMenuPanelsOpenAndClose()
	{
		Launch("MainMenu", "Bob");
		Tap("Button_Credits");
		Assert.True(Shown("CreditBack") && AutoScroll.isCreditClicked);
		Tap("CreditBack");
		Tap("Button_Options");
		Assert.True(Shown("OptionBack") && !Shown("CreditBack"));
		Tap("OptionBack");
		Tap("Button_Trophy");
		// On fresh saves only Area1 can be tapped.
		Assert.True(GameObject.Find("Area1").GetComponent<tk2dButton>().enabled && !GameObject.Find("Area2").GetComponent<tk2dButton>().enabled);
		Tap("AreaBack_trophy");
		Assert.False(Shown("OptionBack") || Shown("Area1"));
	}

	[Theory]
	[InlineData("Button_Start", "ProShop")]
	[InlineData("Area1", "TrophyRoom")]
	public void MainMenuLeavesWithTheMusicVolumeKept(string button, string scene)
	{
		Launch("MainMenu", "Bob");
		// Area1 lives in the trophy panel, so the panel has to be opened first.
		if (button == "Area1") Tap("Button_Trophy");
		Tap(button);
		Assert.True(LoadingScene.levelName == scene && TestGame.Printed("[scene] " + scene));
		// The 0.4 written by Launch is still saved after leaving the menu.
		Assert.Equal(0.4f, PlayerPrefs.GetFloat("BowHunter_MusicVolume"));
	}

	[Fact]
	public void ProfileScreenClosesOnlyWithAName()
	{
		Launch("MainMenu", "Bob");
		Tap("Button_Profile");
		Assert.Contains("InputTextBox: Bob", UnityPlayer.Look());
		UnityPlayer.InputText = "";
		Tap("Profile_back_button");
		// With an empty name the back button does nothing and the screen stays open.
		Assert.True(Shown("Profile_back_button"));
		UnityPlayer.InputText = "Ann";
		Tap("Profile_back_button");
		Assert.False(Shown("Profile_back_button"));
		Assert.Equal("Ann", BowHunterMemory.GetPlayerName());
	}

	/// <summary>
	/// A kept ID of 0 leaves both sign-in buttons enabled; a kept ID of 7 changes both sprites and
	/// disables them.
	/// </summary>
	[Theory]
	[InlineData(0, "sprite 15", "sprite 16", true)]
	[InlineData(7, "sprite 5", "sprite 2", false)]
	public void ProfileScreenGreysTheSignInButtonsOnceAPlayerIdIsKept(int playerId, string facebook, string google, bool enabled)
	{
		TestGame.FreshPrefs();
		// This skips Launch: only the player ID is seeded before MainMenu starts.
		PlayerPrefs.SetInt("BowHunter_playerID", playerId);
		TestGame.Start("MainMenu");
		Tap("Button_Profile");
		Assert.Contains("ProfileFacebookButton: " + facebook, UnityPlayer.Look());
		Assert.Contains("ProfileGooglePlusButton: " + google, UnityPlayer.Look());
		Assert.Equal(enabled, GameObject.Find("ProfileFacebookButton").GetComponent<tk2dButton>().enabled);
	}

	[Fact]
	public void OptionsSetTheMusicVolumeBetween0And1AndTheMenuKeepsIt()
	{
		Launch("MainMenu", "Bob");
		Tap("Button_Options");
		Assert.Contains("MusicVolume: 40%", UnityPlayer.Look());
		// The step is 0.1 (1 minus one step shows 90%), so four steps from 0.4 reach 0 and the
		// fifth shows the floor holding.
		for (int i = 0; i < 5; i++) Tap("MusicVolumeDown");
		Assert.Equal(0f, MainMenuScript.music_volume);
		// Eleven steps from 0 would pass 1, so the result shows the cap at 1.
		for (int i = 0; i < 11; i++) Tap("MusicVolumeUp");
		Assert.Equal(1f, MainMenuScript.music_volume);
		Tap("MusicVolumeDown");
		Tap("OptionBack");
		// Leaving through Start and relaunching without FreshPrefs means the 90% must come from
		// the saved prefs.
		Tap("Button_Start");
		TestGame.Start("MainMenu");   // a restart on the same saves
		Tap("Button_Options");
		Assert.Contains("MusicVolume: 90%", UnityPlayer.Look());
	}

	[Fact]
	public void ProfileScreenSignInButtonsPrintTheRefusalAndRegisterNobody()
	{
		Launch("MainMenu", "Bob");
		Tap("Button_Profile");
		// No service is signed in here, so both taps are refused.
		Tap("ProfileFacebookButton");
		Tap("ProfileGooglePlusButton");
		UnityPlayer.Wait(3);
		Assert.True(TestGame.Printed("[facebook] Login email,publish_actions: user cancelled, not signed in"));
		Assert.True(TestGame.Printed("[google] Authenticate: not signed in"));
		// No create request was sent at all, so no player ID was stored.
		Assert.DoesNotContain(GameServerStandIn.Received, r => r.Contains("api-player/create"));
		Assert.Equal(0, BowHunterMemory.GetPlayerID());
	}

	[Theory]
	[InlineData("ProfileFacebookButton", "555")]
	[InlineData("ProfileGooglePlusButton", GPGSocial.TestPlayerId)]
	public void ProfileScreenSignInRegistersThePlayerAndGreysTheButtons(string button, string socialId)
	{
		Launch("MainMenu", "Bob");
		FB.SignInForTest("555", "bob@example.org");
		GPGSocial.SignInForTest();
		Tap("Button_Profile");
		Tap(button);
		UnityPlayer.Wait(3);
		// The registration carries the name saved by Launch.
		Assert.Equal("Bob", Registered("name"));
		Assert.Equal(socialId, Registered("socialId"));
		Assert.Equal(1, BowHunterMemory.GetPlayerID());
		// After registering, the Facebook sprite matches the kept-ID row of the greying theory,
		// and Google is disabled.
		Assert.Contains("ProfileFacebookButton: sprite 5", UnityPlayer.Look());
		Assert.False(GameObject.Find("ProfileGooglePlusButton").GetComponent<tk2dButton>().enabled);
	}

	[Fact]
	public void StartSceneLoadsThePreloaderWhichGoesAfterAFrame()
	{
		Launch("MainMenu", "Bob");
		new GameObject("StartScene").AddComponent<StartScene>();
		// The first frame loads and shows Preloader; the second removes it and MainMenu stays the
		// loaded level.
		UnityPlayer.Frame();
		Assert.True(TestGame.Printed("[scene] Preloader") && Shown("Preloader"));
		UnityPlayer.Frame();
		Assert.False(Shown("Preloader"));
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}
}
