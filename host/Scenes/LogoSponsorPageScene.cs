// Builds the "Logo&SponsorPage" scene: its objects with the real scripts, and the fields that link them.
using System;
using UnityEngine;

public static class LogoSponsorPageScene
{
	public static void Build()
	{
		new GameObject("CheckInternetConnection").AddComponent<CheckInternetConnection>();
		new GameObject("PlayerCreate").AddComponent<PlayerCreate>();

		LogoSponsorScript page = new GameObject("Main Camera").AddComponent<LogoSponsorScript>();
		page.intro = new GameObject("intro");
		page.intro.AddComponent<IntroMoviePlayer>();
		page.sponsorPage = new GameObject("sponsorPage");
		page.sponsorPage.AddComponent<tk2dSprite>();

		// The profile page: the name box, the gender tick boxes (sprite 3 unticked, 14 ticked), skip and sign-in buttons.
		page.UserProfilePage = new GameObject("UserProfilePage");
		page.Name_textBox = SceneParts.Child("Name_textBox", page.UserProfilePage);
		page.InputTextBoxTemp = SceneParts.Child("InputTextBox", page.Name_textBox);
		page.InputTextBoxTemp.AddComponent<tk2dTextMesh>();
		page.InputTextBoxTemp.AddComponent<TextBoxInput>();
		page.Male_check = SceneParts.Button("Male_check", page.UserProfilePage, 3);
		page.Female_check = SceneParts.Button("Female_check", page.UserProfilePage, 3);
		page.SkipLoginButton = SceneParts.Button("SkipButton", page.UserProfilePage, 0);
		page.FB_Login_button = SceneParts.Button("FB_Login_button", page.UserProfilePage, 0);
		page.Google_Login_Button = SceneParts.Button("Google_Login_Button", page.UserProfilePage, 0);
	}
}
