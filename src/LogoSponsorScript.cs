/*
 * Runs the opening sequence of the game: an intro movie, a sponsor screen, and then the tutorial
 * hunt, the profile page or the main menu, depending on saved keys. Start hides every page and
 * disables the tk2dCamera. Update waits for the static movieEnd flag, then chains the Sponsor and
 * ProfileCheck coroutines. On the profile page, FixedUpdate runs on every physics step: it enables
 * the skip and sign-in buttons from the name text and the gender checks, and it consumes the
 * static flags that ask for a Facebook or Google Play sign-in. A successful sign-in starts a
 * delayed coroutine that builds a player-creation request URL and hands it to PlayerCreate through
 * static fields.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using System;
using System.Collections;
using MiniJSON;

public class LogoSponsorScript : MonoBehaviour {

    enum GPLoginState
    {
        loggedout,
        loggedin,
    }

	/// <summary>
	/// get_data holds the raw text of the last Graph API reply; UserCallBack fills fbname with its
	/// id field and fbemail with its email field.
	/// </summary>
	public string get_data;
	public string fbname;
	public string fbemail;

    public GameObject intro;
    public GameObject logo;
    public GameObject sponsorPage;
    public GameObject UserProfilePage;
    public GameObject background;
    public GameObject Sponsor_Background;
    public GameObject Profile_Background;

    /// <summary>
    /// Static so code outside this instance can report the end of the intro movie; Update acts on
    /// it once, guarded by moviePlayed.
    /// </summary>
    public static bool movieEnd;
    bool moviePlayed;
    bool audioPlaying;
    /// <summary>
    /// Starts at zero in each instance and is only incremented in Update, so the first end of the
    /// movie stores 1 through BowHunterMemory.
    /// </summary>
    int video_played;

	protected string lastResponse = string.Empty;
	protected Texture2D lastResponseTexture;

    public GameObject profile_ui_camera;

    public GameObject Name_textBox;

    public GameObject Male_check;
    public GameObject Female_check;

    /// <summary>
    /// Set true from outside to record a gender choice; Update clears both flags in the same step,
    /// so each click is handled once. Gender becomes 1 for male or 2 for female, and stays 0 until
    /// one is chosen.
    /// </summary>
    public static bool male_clicked;
    public static bool female_clicked;
    public static int Gender;

    public GameObject InputTextBoxTemp;
    /// <summary>
    /// Static copy of InputTextBoxTemp, assigned in Start, so that static StoreKeys can read the
    /// name; StoreKeys must not run before Start.
    /// </summary>
    public static GameObject InputTextBox;
    public GameObject SkipLoginButton;

    public GameObject FB_Login_button;
    public GameObject Google_Login_Button;

    /// <summary>
    /// Static request flags. FixedUpdate clears showFBLoginWindow as soon as it reads it, so each
    /// request makes at most one login attempt.
    /// </summary>
    public static bool showFBLoginWindow = false;
    public static bool show_fb_prompt = false;
    public GameObject FB_Login_prompt;

    /// <summary>
    /// isUserCallBack is set once UserCallBack has run; isFacebookCalled limits FB.Init to one call
    /// per instance.
    /// </summary>
    bool isUserCallBack;
    bool isFacebookCalled;

    public static bool fromTutorial;

    private GPLoginState m_loginState = GPLoginState.loggedout;
    private bool needFullSignin = false;
    private double onReportACPercent = 0.0;
    /// <summary>
    /// Static request for a Google Play sign-in, consumed once by FixedUpdate in the same way as
    /// showFBLoginWindow.
    /// </summary>
    public static bool googlePlusCalled;
    private WWW www;
    private string dataToSave = "Hello World";
    private double currACPercent = -1;


    // Use this for initialization
	void Start () {
        // Keeps the display from sleeping while the movie and the pages are shown.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        intro.SetActive(true);
        // The tk2dCamera stays off until the movie has ended; Update turns it back on.
        GetComponent<tk2dCamera>().enabled = false;
        showFBLoginWindow = false;
        show_fb_prompt = false;
        InputTextBox = InputTextBoxTemp;
        moviePlayed = false;
        logo.SetActive(false);
        background.SetActive(false);
        sponsorPage.SetActive(false);
        audioPlaying = false;
        profile_ui_camera.SetActive(false); 
        UserProfilePage.SetActive(false);
		isUserCallBack = false;
		SkipLoginButton.SetActive(false);
		isFacebookCalled = false;
		
        // Google Play Games becomes the active Social platform only when the game is online at
        // start; Social.localUser.Authenticate in FixedUpdate relies on it.
        if(CheckInternetConnection.connectedOnWeb)
        {
            Social.Active = new GPGSocial();
        }
        googlePlusCalled = false;
	}

    void CallFBInit()
    {
        // The guard makes repeated calls do nothing once the SDK is initialised. OnInitComplete
        // and OnHideUnity are passed as callbacks and do nothing.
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

    /// <summary>
    /// Records a status text in lastResponse. On success it hides the skip button, asks the Graph
    /// API for the id and email, and starts player creation two seconds later.
    /// </summary>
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
			SkipLoginButton.SetActive(false);

            //Calling userCallBack for email and id of Player

            FB.API("me?fields=id,email", Facebook.HttpMethod.GET, UserCallBack, null);

			// The two-second wait gives the id and email reply time to reach UserCallBack before
			// startFacebookLogin reads fbemail; the coroutine does not check isUserCallBack.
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
        // Saves the static Gender (0, 1 or 2) and the text currently shown in the name box.
        BowHunterMemory.SetPlayerGender(Gender);
        BowHunterMemory.SetPlayerName(InputTextBox.GetComponent<tk2dTextMesh>().text);
    }


	public static bool isTextBoxEmpty = true;

	// Update is called once per frame
	void Update () {
        // Forces a full garbage collection on every 30th frame, such as frames 30, 60 and 90.
        if (Time.frameCount % 30 == 0)
        {
            System.GC.Collect();
        }
	}

    void FixedUpdate()
    {
        if (showFBLoginWindow)
        {
            // The flag is cleared before the checks, so a request made offline or before FB.Init
            // has finished is dropped rather than retried.
            showFBLoginWindow = false;
            // Do FB Login if required..
            if (CheckInternetConnection.connectedOnWeb)
            {
                if (FB.IsLoggedIn == false && FB.IsInitialized == true)
                {
                    CallFBLogin();
                }

                // Only the exact success text set by LoginCallback matches here.
                if (FB.IsLoggedIn == true && lastResponse == "Login was successful!")
                {
                    showFBLoginWindow = false;
                }
            }
        }

        if (googlePlusCalled == true) {
            googlePlusCalled = false;
            if(CheckInternetConnection.connectedOnWeb)
            {
                googlePlusCalled = false;  
                // OnAuthCB receives the result of the sign-in.
                Social.localUser.Authenticate(OnAuthCB);
            }
        }

        // The prompt shows only while show_fb_prompt is set and no Facebook session exists;
        // clearing the flag hides it.
        if (show_fb_prompt)
        {
            if (FB.IsLoggedIn == false)
            {
                FB_Login_prompt.SetActive(true);
            }
        }
        else
        {
            FB_Login_prompt.SetActive(false);
        }


        // The Facebook SDK is initialised only once the name input is active and the game is
        // online. The name box uses sprite 13 while the input is active and 12 otherwise, and the
        // empty-name branch below reads that sprite back to test whether the input is active.
        if (InputTextBox.active == true)
        {
			// Do FB Login if required..
			if(CheckInternetConnection.connectedOnWeb && !isFacebookCalled)
            {
				CallFBInit();
				isFacebookCalled = true;
			}
			Name_textBox.GetComponent<tk2dSprite>().spriteId = 13;
		}
        else
        {
            Name_textBox.GetComponent<tk2dSprite>().spriteId = 12;
		}

		// With an empty name, both sign-in buttons are disabled and drawn at half alpha. Sprite 14
		// on either check box means a gender is chosen, because the click handling below puts 14
		// on the chosen box and 3 on the other.
		if((InputTextBox.GetComponent<tk2dTextMesh>().text == string.Empty || InputTextBox.GetComponent<tk2dTextMesh>().text == null))
		{
			if(Name_textBox.GetComponent<tk2dSprite>().spriteId == 13)
			{
				// Empty name while typing: the skip button shows only if a gender is chosen.
				if((Male_check.GetComponent<tk2dSprite>().spriteId == 14) || (Female_check.GetComponent<tk2dSprite>().spriteId == 14))
				{	
					SkipLoginButton.SetActive(true);
				}
				else
				{
					SkipLoginButton.SetActive(false);
				}
			}
			else
			{
				// Empty name with the input inactive: a chosen gender hides the skip button, and
				// with no gender chosen the button keeps its current state.
				if((Male_check.GetComponent<tk2dSprite>().spriteId == 14) || (Female_check.GetComponent<tk2dSprite>().spriteId == 14))
				{
					SkipLoginButton.SetActive(false);
				}
			}
			FB_Login_button.GetComponent<tk2dButton>().enabled = false;
			FB_Login_button.GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0.5f);
			Google_Login_Button.GetComponent<tk2dButton>().enabled = false;
			Google_Login_Button.GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0.5f);
			isTextBoxEmpty = true;
		} 
		else 
		{
			// With a name entered, a chosen gender shows the skip button. With no gender chosen,
			// the skip button keeps its current state.
			if((Male_check.GetComponent<tk2dSprite>().spriteId == 14) || (Female_check.GetComponent<tk2dSprite>().spriteId == 14))
			{
				SkipLoginButton.SetActive(true);
			}
			FB_Login_button.GetComponent<tk2dButton>().enabled = true;
			FB_Login_button.GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);

            Google_Login_Button.GetComponent<tk2dButton>().enabled = true;
            Google_Login_Button.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			
			isTextBoxEmpty = false;
		}
		
		// If both flags are set in one step, this block clears female_clicked, so the female block
		// is skipped and Gender ends as 1.
		if(male_clicked == true){
			male_clicked = false;
			female_clicked = false;
			Male_check.GetComponent<tk2dSprite>().spriteId = 14;
			Female_check.GetComponent<tk2dSprite>().spriteId = 3;
			Gender = 1;
		}
		if(female_clicked == true)
        {
			female_clicked = false;
			male_clicked = false;
			Male_check.GetComponent<tk2dSprite>().spriteId = 3;
			Female_check.GetComponent<tk2dSprite>().spriteId = 14;
			Gender = 2;
		}
		
		
		// Plays the attached AudioSource once, on the first Update.
		if(audioPlaying == false){
			audio.Play();
			audioPlaying = true;
        }
		
		
		// Runs once, on the first Update after movieEnd is set. A normal start goes through
		// Sponsor, about 3.1 s in all before ProfileCheck runs; a return from the tutorial checks
		// the profile at once.
		if(movieEnd == true && moviePlayed == false){

			intro.SetActive(false);
			GetComponent<tk2dCamera>().enabled = true;
            video_played++;
            BowHunterMemory.SetIntroVideoPlayed(video_played);
            moviePlayed = true;	
            if (fromTutorial == false)
            {
                GetComponent<tk2dCamera>().enabled = true;
                StartCoroutine(Sponsor());
            }
            else if (fromTutorial == true)
            {
                GetComponent<tk2dCamera>().enabled = true;
                StartCoroutine(ProfileCheck(0));
            }
        }
	}
    /// <summary>
    /// Shows the logo and its background for three seconds, then moves on to Sponsor, which hides
    /// them again.
    /// </summary>
    IEnumerator Logo()
    {
        background.SetActive(true);
        logo.SetActive(true);
        yield return new WaitForSeconds(3);
        StartCoroutine(Sponsor());

    }

    /// <summary>
    /// Without the BowHunter_FirstTimeTutorial key, a normal start sets up the tutorial hunt and
    /// loads it through LoadingScene; a return from the tutorial with no key does nothing. With the
    /// key, a missing BowHunter_AvatarName opens the profile page, and otherwise the main menu
    /// loads.
    /// </summary>
    IEnumerator ProfileCheck(float time)
    {
        yield return new WaitForSeconds(time);
        if (!PlayerPrefs.HasKey("BowHunter_FirstTimeTutorial"))
        {
            if (fromTutorial == false)
            {
                SnapToCenter.currentArea = 1;
                ProShopManager.ProgressionHuntNumber = 0;
                GamePlayTutorial.FromScene = "LogoSponsor";
                LoadingScene.levelName = "Hunt";
                Resources.UnloadUnusedAssets();
                Application.LoadLevel("LoadingScene");
            }

        }

        if (PlayerPrefs.HasKey("BowHunter_FirstTimeTutorial"))
        {
            if (!PlayerPrefs.HasKey("BowHunter_AvatarName"))
            {
                logo.SetActive(false);
                sponsorPage.SetActive(false);
                UserProfilePage.SetActive(true);
                Profile_Background.SetActive(true);
                profile_ui_camera.SetActive(true);
            }
            else
            {
                LoadingScene.levelName = "MainMenu";
                Resources.UnloadUnusedAssets();
                Application.LoadLevel("LoadingScene");
            }
        }
    }

    /// <summary>
    /// Shows the sponsor page for three seconds, then checks the profile after a further 0.1 s.
    /// </summary>
    IEnumerator Sponsor()
    {
        background.SetActive(false);
        logo.SetActive(false);
        sponsorPage.SetActive(true);
        Sponsor_Background.SetActive(true);
        yield return new WaitForSeconds(3);
        StartCoroutine(ProfileCheck(0.1f));
    }


	//Callback Method for UserCallback in which we get some data from Facebook
	//may be email, userId, or other public details
	void UserCallBack(FBResult result)
	{
		// A null result skips parsing but still sets isUserCallBack. get_data takes the reply text
		// on both branches.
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
			Debug.Log("Json"+get_data);
		}
		isUserCallBack = true;
	}

	/// <summary>
	/// A failed sign-in is only logged. Success hides the skip button and starts player creation
	/// one second later.
	/// </summary>
	void OnAuthCB(bool result) {
		Debug.Log("GPGUI: Got Login Response: " + result);
		if (!result) return;
        SkipLoginButton.SetActive(false);
        StartCoroutine(startGooglePlusLogin(1));
    }

    /// <summary>
    /// Callback for Social.LoadAchievements in OnSubmitAC; it only logs the count.
    /// </summary>
    public void OnLoadAC(IAchievement[] achievements)
    {
        Debug.Log("GPGUI: Loaded Achievements: " + achievements.Length);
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
    /// After a successful submit, clears NerdGPG's loaded flag and reloads the achievements, with
    /// OnLoadAC logging the count.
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
    /// Expects "status;key;length", such as "success;3;10". Key 3 is parsed with Convert.ToInt16,
    /// which throws on non-numeric text or values above 32767. Only a "success" status reads the
    /// bytes NerdGPG holds for that key. The bytes are decoded as UTF-16 little-endian, two bytes
    /// per character, and the third field is only logged.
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
    /// Only checks that the reply has at least three fields; nothing else is done with it.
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
	/// Gender 1 gives "male", 2 gives "female", and 0 leaves the gender empty. The name, email and
	/// Facebook user ID are joined into the JSON text as they stand. The createPlayer and loggingIn
	/// flags hand the request to PlayerCreate.
	/// </summary>
	private IEnumerator startFacebookLogin(int sec)
	{
		yield return new WaitForSeconds(sec);
		string genderVal = string.Empty;
		if(Gender == 1)
		{
			genderVal = "male";
		}
		else if(Gender == 2)
		{
			genderVal = "female";
		}
		PlayerCreate.playerCreateUrl = "http://game-backend.example/admin/api-player/create?json={\"data\":[{\"name\":\""+InputTextBox.GetComponent<tk2dTextMesh>().text+"\",\"email\":\""+fbemail+"\",\"gender\":\""+genderVal+"\",\"socialType\":\"facebook\",\"socialId\":\""+FB.UserId+"\",\"apikey\":\"YOUR_API_KEY\"}]}";
		PlayerCreate.createPlayer = true;
		PlayerCreate.loggingIn = true;
	}


    /// <summary>
    /// Builds the same request as startFacebookLogin, with the Social.localUser id as socialId,
    /// "google" as socialType, and a fixed email in place of a Facebook one.
    /// </summary>
    private IEnumerator startGooglePlusLogin(int sec)
    {
        yield return new WaitForSeconds(sec);
        string user_id = Social.localUser.id;

        string genderVal = string.Empty;

        if (Gender == 1)
        {
            genderVal = "male";
        }
        else if (Gender == 2)
        {
            genderVal = "female";
        }

        PlayerCreate.playerCreateUrl = "http://game-backend.example/admin/api-player/create?json={\"data\":[{\"name\":\"" + InputTextBox.GetComponent<tk2dTextMesh>().text + "\",\"email\":\"a@a.com\",\"gender\":\"" + genderVal + "\",\"socialType\":\"google\",\"socialId\":\"" + user_id + "\",\"apikey\":\"YOUR_API_KEY\"}]}";
        PlayerCreate.createPlayer = true;
        PlayerCreate.loggingIn = true;
    }
}
