/*
 * Drives the Facebook and Google Play sign-in buttons on the main menu profile screen. FixedUpdate
 * initialises the Facebook SDK once when online and consumes the static request flags. It also
 * dims and disables both sign-in buttons whenever a non-zero player ID is stored. A successful
 * sign-in leads, after a short delay, to a player-creation request URL built from the static
 * playerName and MainMenuScript.Gender and handed to PlayerCreate through static fields. The
 * callbacks follow those in LogoSponsorScript.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using System;
using System.Collections;
using MiniJSON;

public class MainMenuProfileScreen : MonoBehaviour {

    enum GPLoginState
    {
        loggedout,
        loggedin,
    }

	public GameObject ProfileFacebookButton;
	public GameObject ProfileGooglePlusButton;
	public GameObject FacebookIcon;
	public GameObject GoogleIcon;

	/// <summary>
	/// UserCallBack fills these from the Graph API reply, and startFacebookLogin reads fbemail.
	/// </summary>
	public string get_data;
	public string fbname;
	public string fbemail;

	protected string lastResponse = string.Empty;
	protected Texture2D lastResponseTexture;

	/// <summary>
	/// isFacebookCalled limits FB.Init to one call per instance; isUserCallBack is set once
	/// UserCallBack has run.
	/// </summary>
	bool isUserCallBack;
	bool isFacebookCalled;


    private GPLoginState m_loginState = GPLoginState.loggedout;
    private bool needFullSignin = false;
    private double onReportACPercent = 0.0;
    public static bool googlePlusCalled;
    private WWW www;
    /// <summary>
    /// StoreKeys and both request builders read this value, and this class never writes it.
    /// </summary>
    public static string playerName;
    private string dataToSave = "Hello World";
    private double currACPercent = -1; 


    /// <summary>
    /// Static request flag. FixedUpdate clears it on read, so a request made offline or before
    /// FB.Init has finished is dropped.
    /// </summary>
    public static bool showFBLoginWindow = false;
	// Use this for initialization
	void Start () {
		isFacebookCalled = false;
		
        // Google Play Games becomes the active Social platform only when the game is online at
        // start; the Authenticate call in FixedUpdate relies on it.
        if (CheckInternetConnection.connectedOnWeb)
        {
            Social.Active = new GPGSocial();
        }

        googlePlusCalled = false;
	}

    void CallFBInit()
    {
        if (!FB.IsInitialized)
        {
            // Initialize the Facebook SDK
            FB.Init(OnInitComplete, OnHideUnity, null);
        }
    }

    private void OnInitComplete()
    {
    }

    private void OnHideUnity(bool isGameShown)
    {
    }

    void CallFBLogin()
    {
        if (!FB.IsLoggedIn)
        {
            // Asks for the email and publish_actions permissions; LoginCallback receives the
            // outcome.
            FB.Login("email,publish_actions", LoginCallback);
        }
    }

    void LoginCallback(FBResult result)
    {
        if (result.Error != null)
        {
            lastResponse = "Error Response:\n" + result.Error;
        }
        else if (!FB.IsLoggedIn)
        {
            lastResponse = "Login cancelled by Player";
        }
        else
        {
            lastResponse = "Login was successful!";

            //Calling userCallBack for email and id of Player
            FB.API("me?fields=id,email", Facebook.HttpMethod.GET, UserCallBack, null);

            // The two-second wait gives the id and email reply time to reach UserCallBack before
            // startFacebookLogin reads fbemail.
            StartCoroutine(startFacebookLogin(2));
        }
    }

    void CallFBLogout()
    {
        FB.Logout();
    }

    /// <summary>
    /// Checks the error first, then the text, then the texture, so a reply with both text and a
    /// texture reports only the text.
    /// </summary>
    protected void Callback(FBResult result)
    {
        lastResponseTexture = null;

        // Some platforms return the empty string instead of null.
        if (!String.IsNullOrEmpty(result.Error))
        {
            lastResponse = "Error Response:\n" + result.Error;
        }
        else if (!String.IsNullOrEmpty(result.Text))
        {
            lastResponse = "Success Response:\n" + result.Text;
        }
        else if (result.Texture != null)
        {
            lastResponseTexture = result.Texture;
            lastResponse = "Success Response: texture\n";
        }
        else
        {
            lastResponse = "Empty Response\n";
        }
    }

    //This method updates the player Profile about Gender and Player Name.
    public static void StoreKeys()
    {
        // Saves MainMenuScript.Gender, not a field of this class, together with the static
        // playerName.
        BowHunterMemory.SetPlayerGender(MainMenuScript.Gender);
        BowHunterMemory.SetPlayerName(playerName);        
    }


    void FixedUpdate()
    {
		// Facebook is set up once the screen is open and online; the sign-in buttons raise the two flags.
		if (CheckInternetConnection.connectedOnWeb && !isFacebookCalled)
		{
			CallFBInit();
			isFacebookCalled = true;
		}
		if (showFBLoginWindow)
		{
			showFBLoginWindow = false;
			if (CheckInternetConnection.connectedOnWeb && FB.IsLoggedIn == false && FB.IsInitialized == true)
			{
				CallFBLogin();
			}
		}
		// Consumed once per request; OnAuthCB receives the result.
		if (googlePlusCalled == true)
		{
			googlePlusCalled = false;
			if (CheckInternetConnection.connectedOnWeb)
			{
				Social.localUser.Authenticate(OnAuthCB);
			}
		}

		// A non-zero stored player ID swaps in sprites 5 and 2, dims both buttons and their icons
		// to 0.56 alpha, and disables them. An ID of 0 restores sprites 15 and 16 and re-enables
		// the buttons. Because this runs on every step, the buttons follow the stored ID as soon
		// as it changes.
		if (BowHunterMemory.GetPlayerID() != 0)
		{
			ProfileFacebookButton.GetComponent<tk2dSprite>().spriteId = 5;
			ProfileFacebookButton.GetComponent<tk2dSprite>().renderer.material.color = new Color(1f,1f,1f,0.56f);
			ProfileFacebookButton.GetComponent<tk2dButton>().enabled = false;
			FacebookIcon.GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0.56f);
			ProfileGooglePlusButton.GetComponent<tk2dSprite>().spriteId = 2;
			ProfileGooglePlusButton.GetComponent<tk2dSprite>().renderer.material.color = new Color(1f,1f,1f,0.56f);
			ProfileGooglePlusButton.GetComponent<tk2dButton>().enabled = false;
			GoogleIcon.GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0.56f);
		}
		else
		{
			ProfileFacebookButton.GetComponent<tk2dSprite>().spriteId = 15;
			ProfileFacebookButton.GetComponent<tk2dSprite>().color = new Color(255,255,255,255);
			ProfileFacebookButton.GetComponent<tk2dButton>().enabled = true;
			FacebookIcon.GetComponent<tk2dSprite>().color = new Color(255,255,255,255);
			ProfileGooglePlusButton.GetComponent<tk2dSprite>().spriteId = 16;
			ProfileGooglePlusButton.GetComponent<tk2dSprite>().color = new Color(255,255,255,255);
			ProfileGooglePlusButton.GetComponent<tk2dButton>().enabled = true;
			GoogleIcon.GetComponent<tk2dSprite>().color = new Color(255,255,255,255);
		}
    }

	//Callback Method for UserCallback in which we get some data from Facebook
	//may be email, userId, or other public details
	void UserCallBack(FBResult result)
	{
		// A null result skips parsing but still sets isUserCallBack.
		if(result != null)
		{
			if(result.Error != null)
			{
				
				get_data = result.Text;
			}
			else
			{
				get_data = result.Text;
			}
			// An error answer holds no user details, and a user who withholds the email has none in the answer.
			var dict = result.Error == null ? Json.Deserialize(get_data) as IDictionary : null;
			if(dict != null)
			{
				// An absent key reads as null, and Convert.ToString turns null into an empty
				// string.
				fbname = Convert.ToString(dict["id"]);
				fbemail = Convert.ToString(dict["email"]);
			}
		}
		isUserCallBack = true;
	}

	/// <summary>
	/// A failed sign-in does nothing; success starts player creation one second later.
	/// </summary>
	void OnAuthCB(bool result) {
		if (!result) return;
		StartCoroutine(startGooglePlusLogin(1));
    }

    /// <summary>
    /// Callback for Social.LoadAchievements in OnSubmitAC; it does nothing with the list.
    /// </summary>
    public void OnLoadAC(IAchievement[] achievements)
    {
    }

    public void OnLoadACDesc(IAchievementDescription[] acDesc)
    {
        Debug.Log("GPGUI: Loaded Achievement Description: " + acDesc.Length);
    }

    public void OnSubmitScore(bool result)
    {
        Debug.Log("GPGUI: OnSubmitScore: " + result);
        
    }

    /// <summary>
    /// After a successful submit, clears NerdGPG's loaded flag and reloads the achievements.
    /// </summary>
    public void OnSubmitAC(bool result) {
        Debug.Log("GPGUI: OnSubmitAchievement " + result);
        if(result) {
            NerdGPG.Instance().haveLoadedAc = false;
            Social.LoadAchievements(OnLoadAC);
        }
    }

    public void OnUnlockAC(bool result) {
        Debug.Log("GPGUI: OnUnlockAC "+result);
    }

    /// <summary>
    /// Sets loggedin only on the exact string "success"; any other text means loggedout.
    /// </summary>
    public void GPGAuthResult(string result)
    {
        if (result == "success")
        {
            m_loginState = GPLoginState.loggedin;
        }
        else
        {
            m_loginState = GPLoginState.loggedout;
        }
    }

    /// <summary>
    /// Expects "status;key;length". The key goes through Convert.ToInt16, which throws on
    /// non-numeric text. Only a "success" status reads and decodes the stored bytes as UTF-16.
    /// </summary>
    public void OnGPGCloudLoadResult(string result) {
        Debug.Log("OnGPGCloudLoadResult " + result);
        string[] arraytemp = result.Split(';');
        if (arraytemp.Length < 3)
        {
            Debug.LogError("Length of array after split is less than 3");
            return;
        }

        int keyval = Convert.ToInt16(arraytemp[1]);

        if (arraytemp[0] == "success")
        {
            byte[] dataLoaded = NerdGPG.Instance().getKeyLoadedData(keyval);
            string str1 = System.Text.Encoding.Unicode.GetString(dataLoaded);
            Debug.Log("Data read for key " + arraytemp[1] + " is " + str1 + " with len " + arraytemp[2] + " and converted string length is " + str1.Length);

            //The dataToSave Variable now stores the data stored on the google saved game Data now.
            dataToSave = str1;
        }
        
    }

    /// <summary>
    /// Only checks that the reply has at least three fields.
    /// </summary>
    public void OnGPGCloudSaveResult(string result)
    {
        Debug.Log("GPG CloudSaveResult " + result);
        string[] arraytemp = result.Split(';');
        if (arraytemp.Length < 3)
        {
            Debug.LogError("Length of array after split is less than 3");
            return;
        }
    }

	/// <summary>
	/// Any Gender other than 1, including 0 when none is chosen, is sent as "female".
	/// </summary>
	private IEnumerator startFacebookLogin(int sec)
	{
		yield return new WaitForSeconds(sec);
			string genderVal = string.Empty;
			if(MainMenuScript.Gender == 1)
			{
				genderVal = "male";
			}
			else
			{
				genderVal = "female";
			}
			PlayerCreate.playerCreateUrl = "http://game-backend.example/admin/api-player/create?json={\"data\":[{\"name\":\""+playerName+"\",\"email\":\""+fbemail+"\",\"gender\":\""+genderVal+"\",\"socialType\":\"facebook\",\"socialId\":\""+FB.UserId+"\",\"apikey\":\"YOUR_API_KEY\"}]}";
			PlayerCreate.createPlayer = true;
			PlayerCreate.loggingIn = true;
	}

    /// <summary>
    /// Builds the same request with the Social.localUser id as socialId, "google" as socialType,
    /// and a fixed email.
    /// </summary>
    private IEnumerator startGooglePlusLogin(int sec)
    {
        yield return new WaitForSeconds(sec);
        string user_id = Social.localUser.id;

		string genderVal = string.Empty;
		
        if (MainMenuScript.Gender == 1)
        {
            genderVal = "male";
        }
        else
        {
            genderVal = "female";
        }

        PlayerCreate.playerCreateUrl = "http://game-backend.example/admin/api-player/create?json={\"data\":[{\"name\":\"" + playerName + "\",\"email\":\"a@a.com\",\"gender\":\"" + genderVal + "\",\"socialType\":\"google\",\"socialId\":\"" + user_id + "\",\"apikey\":\"YOUR_API_KEY\"}]}";
        PlayerCreate.createPlayer = true;
        PlayerCreate.loggingIn = true;
    }
}
