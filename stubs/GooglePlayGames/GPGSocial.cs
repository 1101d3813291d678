// Stand-in for the Google Play Games plugin's GPGSocial social platform (sign-in service, not rebuilt): signing in answers false, no achievements.
using System;
using UnityEngine.SocialPlatforms;

public class GPGSocial : ISocialPlatform
{
	// Set only by a test's own call: then signing in answers true.
	static bool signInForTest;

	public void Authenticate(ILocalUser user, Action<bool> callback)
	{
		callback(signInForTest);
	}

	public void LoadAchievements(Action<IAchievement[]> callback)
	{
		callback(new IAchievement[0]);
	}

	// Tests only: the player accepts the next Google Play Games sign-ins.
	public static void SignInForTest()
	{
		signInForTest = true;
	}
}
