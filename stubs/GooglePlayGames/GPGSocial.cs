// Stand-in for the Google Play Games plugin's GPGSocial social platform (sign-in service, not rebuilt): signing in answers false, no achievements;
// each call prints what it was asked and what it answered ("[google] ...").
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GPGSocial : ISocialPlatform
{
	// Set only by a test's own call: then signing in answers true, for the player of this id.
	static bool signInForTest;
	public const string TestPlayerId = "g1234567";

	public void Authenticate(ILocalUser user, Action<bool> callback)
	{
		UnityPlayer.Print("[google] Authenticate: " + (signInForTest ? "signed in as " + TestPlayerId : "not signed in"));
		if (signInForTest && user is Social.LocalUser) ((Social.LocalUser)user).id = TestPlayerId;
		callback(signInForTest);
	}

	public void LoadAchievements(Action<IAchievement[]> callback)
	{
		UnityPlayer.Print("[google] LoadAchievements: none");
		callback(new IAchievement[0]);
	}

	// Tests only: the player of TestPlayerId accepts the next Google Play Games sign-ins.
	public static void SignInForTest()
	{
		signInForTest = true;
	}
}
