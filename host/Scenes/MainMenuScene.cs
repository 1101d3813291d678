// Builds the "MainMenu" scene: its objects with the real scripts, and the fields that link them.
using System;
using UnityEngine;

/// <summary>
/// Creates the main menu scene's objects and links between them. It makes root objects for the
/// connection check, player creation and the camera mover, plus five named root buttons. It then
/// builds four panels whose children fill fields of the menu, profile and region scripts. Each
/// panel is filled while still active and switched off only at the end.
/// </summary>
public static class MainMenuScene
{
	public static void Build()
	{
		new GameObject("CheckInternetConnection").AddComponent<CheckInternetConnection>();
		new GameObject("PlayerCreate").AddComponent<PlayerCreate>();
		new GameObject("Main Camera").AddComponent<MainMenuMoveScript>().rotateSpeed = 2f;
		MainMenuScript menu = new GameObject("MainMenu").AddComponent<MainMenuScript>();
		// These buttons are kept in no field, so each can be reached only by its exact root name.
		foreach (string name in new[] { "Button_Start", "Button_Credits", "Button_Options", "Button_Profile", "Button_Trophy" })
			SceneParts.Button(name, null, 0);

		// The panels, closed until a menu button opens them.
		menu.CreditPage = new GameObject("CreditPage");
		SceneParts.Button("CreditBack", menu.CreditPage, 0);
		SceneParts.Child("Credits", menu.CreditPage).AddComponent<AutoScroll>();
		menu.OptionPage = new GameObject("OptionPage");
		SceneParts.Button("OptionBack", menu.OptionPage, 0);
		SceneParts.Button("MusicVolumeDown", menu.OptionPage, 0);
		SceneParts.Button("MusicVolumeUp", menu.OptionPage, 0);
		menu.MusicVolumeText = SceneParts.Child("MusicVolume", menu.OptionPage);
		menu.MusicVolumeText.AddComponent<tk2dTextMesh>();

		menu.ProfilePage = new GameObject("ProfilePage");
		SceneParts.Button("Profile_back_button", menu.ProfilePage, 0);
		menu.InputTextBoxTemp = SceneParts.Child("InputTextBox", menu.ProfilePage);
		menu.InputTextBoxTemp.AddComponent<tk2dTextMesh>();
		menu.InputTextBoxTemp.AddComponent<TextBoxInput>();
		// MainMenuProfileScreen sits on the profile page itself, so it is switched off and on
		// together with that page.
		MainMenuProfileScreen profile = menu.ProfilePage.AddComponent<MainMenuProfileScreen>();
		profile.ProfileFacebookButton = SceneParts.Button("ProfileFacebookButton", menu.ProfilePage, 15);
		profile.ProfileGooglePlusButton = SceneParts.Button("ProfileGooglePlusButton", menu.ProfilePage, 16);
		profile.FacebookIcon = SceneParts.Child("FacebookIcon", menu.ProfilePage);
		profile.GoogleIcon = SceneParts.Child("GoogleIcon", menu.ProfilePage);

		menu.AreaSelectionPage = new GameObject("AreaSelectionPage");
		TrophyRegionSelection regions = menu.AreaSelectionPage.AddComponent<TrophyRegionSelection>();
		regions.Region1 = Region("Area1", menu.AreaSelectionPage);
		regions.Region2 = Region("Area2", menu.AreaSelectionPage);
		regions.Region3 = Region("Area3", menu.AreaSelectionPage);
		regions.Region4 = Region("Area4", menu.AreaSelectionPage);
		SceneParts.Button("AreaBack_trophy", menu.AreaSelectionPage, 0);

		// A new GameObject starts active, so without these four lines every panel would show at
		// launch. They come last so that all children and components are added while the panels
		// are still active.
		menu.CreditPage.SetActive(false);
		menu.OptionPage.SetActive(false);
		menu.ProfilePage.SetActive(false);
		menu.AreaSelectionPage.SetActive(false);
	}

	// A trophy region button, locked or open by TrophyRegionSelection.
	static GameObject Region(string name, GameObject page)
	{
		// Each region is a sprite-0 button plus AreaStatus, whose locked field starts false, so
		// the button draws at full alpha.
		GameObject region = SceneParts.Button(name, page, 0);
		region.AddComponent<AreaStatus>();
		return region;
	}
}
