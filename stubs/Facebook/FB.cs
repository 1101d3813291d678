// Stand-in for the Facebook SDK for Unity's FB (sign-in service, not rebuilt): Init completes, nobody is signed in, API calls answer an error;
// each call prints what it was asked and what it answered ("[facebook] ...").
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;

public delegate void InitDelegate();
public delegate void HideUnityDelegate(bool isGameShown);
public delegate void FacebookDelegate(FBResult result);

public static class FB
{
	public static bool IsInitialized { get; private set; }
	public static bool IsLoggedIn { get; private set; }
	public static string UserId { get; private set; } = "";

	// The user a test has put at the sign-in dialog (tests only); without one, Login signs nobody in.
	static string testUserId;
	static string testUserEmail;

	public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity, string authResponse = null)
	{
		IsInitialized = true;
		UnityPlayer.Print("[facebook] Init: initialized");
		onInitComplete();
	}

	public static void Login(string scope, FacebookDelegate callback)
	{
		if (testUserId == null)
		{
			UnityPlayer.Print("[facebook] Login " + scope + ": user cancelled, not signed in");
			callback(new FBResult("user cancelled", null, null));
			return;
		}
		IsLoggedIn = true;
		UserId = testUserId;
		UnityPlayer.Print("[facebook] Login " + scope + ": signed in as " + UserId);
		callback(new FBResult(null, null, null));
	}

	public static void Logout()
	{
		IsLoggedIn = false;
		UserId = "";
		UnityPlayer.Print("[facebook] Logout: signed out");
	}

	public static void API(string query, Facebook.HttpMethod method, FacebookDelegate callback, WWWForm formData)
	{
		if (IsLoggedIn && query == "me?fields=id,email")
		{
			var user = new Dictionary<string, string> { { "id", UserId }, { "email", testUserEmail } };
			string answer = JsonSerializer.Serialize(user);
			UnityPlayer.Print("[facebook] API " + method + " " + query + ": " + answer);
			callback(new FBResult(null, answer, null));
			return;
		}
		string error = IsLoggedIn ? "no Facebook service here" : "not signed in";
		UnityPlayer.Print("[facebook] API " + method + " " + query + ": error, " + error);
		callback(new FBResult(error, null, null));
	}

	// Tests only: this user accepts the next sign-in (Login signs them in; then "me?fields=id,email" answers them).
	public static void SignInForTest(string id, string email)
	{
		testUserId = id;
		testUserEmail = email;
	}
}
