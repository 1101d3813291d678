/*
 * Runs the trophy room screen. Start reads saved progress to show the player's gear, badge and
 * name, and activates the unlocked head and antler rows. Update polls static flags set outside
 * this class, handling each once and clearing it. A click on any of six places opens the head and
 * antler list; ChangeHeadAntlerImage then puts spriteId on the selected place and saves it in both
 * TrophyRoomSaveScript and BowHunterMemory. Sharing takes two steps: isFacebookTrophy captures the
 * screen into tex and shows it in a prompt, and close_facebook_prompt encodes tex and posts it,
 * logging in first when needed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TrophyRoomManager : MonoBehaviour
{
	public tk2dTextMesh totalGold;
	public tk2dTextMesh totalCash;
	public tk2dTextMesh currentHunt;
	public tk2dTextMesh currentBow;
	public tk2dTextMesh currentArrow;
	public tk2dTextMesh currentSight;
	public GameObject BowImage;
	public GameObject ArrowImage;
	public GameObject SightImage;
	/// <summary>
	/// Indexed with currentBowNumber - 1, so element 0 holds the sprite for bow 1.
	/// </summary>
	public int[] BowSprites;
	
	/// <summary>
	/// False until the first place click; from then on Update sets glow_number to clickedBaseNumber
	/// + 1 every frame.
	/// </summary>
	private bool first_time_glow;
	/// <summary>
	/// An empty place glows only while this equals its value: 0 for Glow1, and 2 through 6 for
	/// Glow2 through Glow6.
	/// </summary>
	public int glow_number;
	public GameObject Glow1;
	public GameObject Glow2;
	public GameObject Glow3;
	public GameObject Glow4;
	public GameObject Glow5;
	public GameObject Glow6;
	/// <summary>
	/// Recomputed each Update: a place counts as empty while its Obj sprite id is 25, and filled
	/// otherwise.
	/// </summary>
	private bool place1filled;
	private bool place2filled;
	private bool place3filled;
	private bool place4filled;
	private bool place5filled;
	private bool place6filled;
	
	/// <summary>
	/// Update treats these six as one signal: it clears all of them at once and opens the list.
	/// </summary>
	public static bool Place1Clicked;
	public static bool Place2Clicked;
	public static bool Place3Clicked;
	public static bool Place4Clicked;
	public static bool Place5Clicked;
	public static bool Place6Clicked;
	
	/// <summary>
	/// The six places in order: Obj[0] is place 1 and saves to trophy room position 1, through
	/// Obj[5] for position 6.
	/// </summary>
	public GameObject[] Obj;
	/// <summary>
	/// Chosen from clickedBaseNumber at the end of each Update. A ChangeHeadAntlerImage handled
	/// earlier in the same frame therefore uses the previous frame's choice.
	/// </summary>
	public GameObject PlacedObj;
	public GameObject HeadAntlerScrollBar;
	public GameObject ScrollableArea;
	
	public static bool ShowList;
	
	public int unlocked_head;
	public int level_cleared;
	
	public GameObject[] HeadAndAntlers;
	public GameObject[] Antlers;
	
	public static int ClickedHeadNumber;
	public static int ClickedAntlerNumber;
	public static bool HeadClicked;
	public static bool AntlerClicked;
	
	public static bool ChangeHeadAntlerImage;
	public static int spriteId;
	/// <summary>
	/// Values 1 to 6 select Obj[0] to Obj[5]; 0, as Start leaves it, or any other value keeps
	/// PlacedObj unchanged.
	/// </summary>
	public static int clickedBaseNumber;
	public tk2dTextMesh playerName;
	
	//facebook
	public static bool isFacebookTrophy;
	
	protected string lastResponse = string.Empty; 
    protected Texture2D lastResponseTexture;
	
	public GameObject FacebookImageSharePrompt;
	public GameObject FacebookButton;
	public GameObject BottomBar;
	public GameObject BackButton;
	
	public static bool close_facebook_prompt;
	
	/// <summary>
	/// Screen-sized RGB24 texture made in Start and reused by the capture, the photo frame and the
	/// PNG upload.
	/// </summary>
	private Texture2D tex;
	public GameObject PhotoFrame;
	private int width;
	private int height;
	private int level;

   public GameObject PlayerBadge;
   public List<int> BadgeID;
	
	
	//current trophyroom item
	public int currentBowNumber;
	public int currentArrowNumber;
	public int currentSightNumber;
	 
	
	void CallFBInit()
    {
	
        if (!FB.IsInitialized) {
            // pass two optional callbacks in - one for after init, the other for when unity's pause/play
            // callbacks are triggered.
            FB.Init(OnInitComplete, OnHideUnity);
        }
    }

    private void OnInitComplete()
    {
    }

    private void OnHideUnity(bool isGameShown)
    {
    }

    // The picture waiting for sign-in; LoginCallback posts it once the player is signed in.
    private WWWForm shareForm;

    /// <summary>
    /// Does nothing when already logged in, and then LoginCallback is not called; ShareOnFacebook
    /// calls this only when logged out.
    /// </summary>
    void CallFBLogin()
    {
        if (!FB.IsLoggedIn) {
            FB.Login("email,publish_actions", LoginCallback);
        }
    }

    /// <summary>
    /// Only a successful login posts the pending shareForm, and clearing it afterwards stops it
    /// from being posted twice. After an error or a cancel it stays pending until a later success,
    /// or until the next share replaces it.
    /// </summary>
    void LoginCallback(FBResult result)
    {
        if (result.Error != null) {
            lastResponse = "Error Response:\n" + result.Error;
        } else if (!FB.IsLoggedIn) {
            lastResponse = "Login cancelled by Player";
        } else {
            lastResponse = "Login was successful!";
            if (shareForm != null) {
                FB.API("me/photos", Facebook.HttpMethod.POST, Callback, shareForm);
                shareForm = null;
            }
        }
    }

   void CallFBLogout()
	{
	    FB.Logout();
	}
	
    /// <summary>
    /// Checks the error, then the text, then the texture, and keeps the first one present. The
    /// texture is cleared first so an earlier image never stays beside a later text or error.
    /// </summary>
    protected void Callback(FBResult result)
    {
        lastResponseTexture = null;

        if (!string.IsNullOrEmpty(result.Error))
        {
            lastResponse = "Error Response:\n" + result.Error;
        }
        else if (!string.IsNullOrEmpty(result.Text))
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

	
    /// <summary>
    /// Waiting for the end of the frame lets the frame finish rendering before ReadPixels copies
    /// the width × height rectangle into tex; Apply then uploads it. BottomBar and BackButton come
    /// back here, and the prompt follows one second later.
    /// </summary>
    private IEnumerator TakeScreenshot()
    {

        yield return new WaitForEndOfFrame();
		tex.ReadPixels(new Rect(0, 0,width, height), 0, 0);
		tex.Apply();
		
		if(tex != null)
		{
			BottomBar.SetActive(true);
			BackButton.SetActive(true);
			}
		
		StartCoroutine(ShowSharePrompt(1.0f));
    }

	/// <summary>
	/// The prompt shows the same tex that ShareOnFacebook will encode.
	/// </summary>
	private IEnumerator ShowSharePrompt(float time)
	{	
		yield return new WaitForSeconds(time);
		PhotoFrame.renderer.material.mainTexture = tex;
		FacebookImageSharePrompt.SetActive(true);
		
		
		}
		
	/// <summary>
	/// The PNG is encoded after the delay. If the player is not yet logged in, the upload waits
	/// for the login, which completes asynchronously: LoginCallback posts it.
	/// </summary>
	private IEnumerator ShareOnFacebook(float time)
		{
		FacebookButton.SetActive(true);
		yield return new WaitForSeconds(time);
		
		
		var screenshot = tex.EncodeToPNG();
         var wwwForm = new WWWForm();
            wwwForm.AddBinaryData("image", screenshot, "InteractiveConsole.png");
            wwwForm.AddField("message",  "Hello! This is my Trophy Room in BowHunter2015");
		
		if (!FB.IsLoggedIn) {
			// Kept for LoginCallback; a second share made before the login finishes replaces it.
			shareForm = wwwForm;
			CallFBLogin();
			}
		else
			{
        FB.API("me/photos", Facebook.HttpMethod.POST, Callback, wwwForm);
			}
		}
		

	
	 void Start () 
	 {
		currentHunt.text = BowHunterMemory.GetProgressionHuntNumber().ToString() != "0" ? BowHunterMemory.GetProgressionHuntNumber().ToString() : "1";
		
		
		// A saved 0, as for a missing key, counts as level 1. BadgeID is read at level - 1, so it
		// needs at least level entries.
		level = PlayerPrefs.GetInt("BowHunter_XPLevel")!=0?PlayerPrefs.GetInt("BowHunter_XPLevel"):1;
		PlayerBadge.GetComponent<tk2dSprite>().spriteId = BadgeID[level-1];
		
		
		currentBowNumber =(BowHunterMemory.GetBowEquipped() != 0 ) ? BowHunterMemory.GetBowEquipped():1;
		currentArrowNumber =(BowHunterMemory.GetArrowEquipped() != 0 ) ? BowHunterMemory.GetArrowEquipped():0;
		currentSightNumber =(BowHunterMemory.GetSightEquipped() != 0 ) ? BowHunterMemory.GetSightEquipped():0;
	    
		// Bow numbers are 1-based here while arrow and sight numbers index from 0; with no bow saved
		// yet (the shop not visited) the first bow, which every player owns, is shown.
		currentBow.text = TrophyRoomListInit.BowName[currentBowNumber -1];
		BowImage.GetComponent<tk2dSprite>().spriteId = BowSprites[currentBowNumber -1];  
		
		// Arrow and sight IDs are stored as strings; int.Parse throws if an entry is not a whole
		// number.
		currentArrow.text = TrophyRoomListInit.ArrowName[currentArrowNumber];
		ArrowImage.GetComponent<tk2dSprite>().spriteId = int.Parse(TrophyRoomListInit.ArrowID[currentArrowNumber]);
		currentSight.text = TrophyRoomListInit.SightName[currentSightNumber];
		SightImage.GetComponent<tk2dSprite>().spriteId = int.Parse(TrophyRoomListInit.SightID[currentSightNumber]);
		first_time_glow = false;
		
		
		close_facebook_prompt = false;
		
		useGUILayout = false;

	    Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		width = Screen.width;
		height = Screen.height;
		
		// Sized once here; a later change of screen size does not resize the captured rectangle.
		tex = new Texture2D(width, height, TextureFormat.RGB24, false);
		
		isFacebookTrophy = false;
		
		if( (BowHunterMemory.GetPlayerName() != null) && ( BowHunterMemory.GetPlayerName() != string.Empty))
		{
			playerName.text = BowHunterMemory.GetPlayerName() + "'s";
			}else
			{
				playerName.text = "Wild Bill's";
				}
		// Static fields keep their values across scene loads, so these are reset to stop a click
		// from an earlier visit from firing now.
		ChangeHeadAntlerImage = false;
		HeadClicked = false;
		AntlerClicked = false;
		clickedBaseNumber = 0;	
				
		
		// A missing key and a saved 0 both count as one hunt cleared.
		if(PlayerPrefs.HasKey("BowHunter_ProgressionHuntNumber"))
			{
			level_cleared = BowHunterMemory.GetProgressionHuntNumber()!= 0 ? BowHunterMemory.GetProgressionHuntNumber():1;
			}
		else
			{
			level_cleared = 1;
		}
		// The ranges are 1–3 for one row, 4–8 for two, 9–11 for three, 12–14 for four, 15–20 for
		// five, 21–25 for six, and 26 or more for seven. For example, level_cleared 10 passes only
		// the 9–11 test, so unlocked_head becomes 3.
		if(level_cleared >= 1  && level_cleared < 4)
			{
			unlocked_head = 1;
			}
		if(level_cleared >= 4  && level_cleared < 9)
			{
			unlocked_head = 2;
			}
		if(level_cleared >= 9  && level_cleared < 12)
			{
			unlocked_head = 3;
			}
		if(level_cleared >= 12  && level_cleared < 15)
			{
			unlocked_head = 4;
			}
		if(level_cleared >= 15  && level_cleared < 21)
			{
			unlocked_head = 5;
			}
		if(level_cleared >= 21  && level_cleared < 26)
			{
			unlocked_head = 6;
			}
		if(level_cleared >= 26 )
			{
			unlocked_head = 7;
			}		
		
		// Both arrays need at least unlocked_head entries; rows past that keep their scene state.
		for(int i=0;i<unlocked_head;i++)
		{
			HeadAndAntlers[i].SetActive(true);
			Antlers[i].SetActive(true);
			}
		
		// The scroll length grows with the row count, so the list scrolls over just the activated
		// rows; the ladder above yields only 1 to 7.
		switch(unlocked_head)
		{
			case 1:
				ScrollableArea.GetComponent<tk2dUIScrollableArea>().ContentLength = .9758879f;
				break;
			
			case 2:
				ScrollableArea.GetComponent<tk2dUIScrollableArea>().ContentLength = 1.720039f;
				break;
				
			case 3:
				ScrollableArea.GetComponent<tk2dUIScrollableArea>().ContentLength = 2.289096f;
				break;
			
			case 4:
				ScrollableArea.GetComponent<tk2dUIScrollableArea>().ContentLength = 2.832162f;
				break;
				
			case 5:
				ScrollableArea.GetComponent<tk2dUIScrollableArea>().ContentLength = 3.441053f;
				break;
			
			case 6:
				ScrollableArea.GetComponent<tk2dUIScrollableArea>().ContentLength = 4.082858f;
				break;
				
			case 7:
				ScrollableArea.GetComponent<tk2dUIScrollableArea>().ContentLength = 4.708206f;
				break;
			
			case 8:
				ScrollableArea.GetComponent<tk2dUIScrollableArea>().ContentLength = 5.317097f;
				break;
				
			case 9:
				ScrollableArea.GetComponent<tk2dUIScrollableArea>().ContentLength = 5.843704f;
				break;
				
			case 10:
				ScrollableArea.GetComponent<tk2dUIScrollableArea>().ContentLength = 6.501965f;
				break;
				
			
			case 11:
				ScrollableArea.GetComponent<tk2dUIScrollableArea>().ContentLength = 7.028574f;
				break;
				
			}
	}
	
	 void Update () 
	 {
		
		totalGold.text = BowHunterMemory.GetGold().ToString();
		totalCash.text = BowHunterMemory.GetOBuck().ToString();
		
		if(first_time_glow == true)
			{
			glow_number = clickedBaseNumber + 1;
			
			
				}
		
		if(Obj[0].GetComponent<tk2dSprite>().spriteId == 25)
			{
			place1filled = false;
			}else{
				place1filled = true;
				}
		
		if(Obj[1].GetComponent<tk2dSprite>().spriteId == 25)
			{
			place2filled = false;
			}else{
				place2filled = true;
				}
		
		if(Obj[2].GetComponent<tk2dSprite>().spriteId == 25)
			{
			place3filled = false;
			}else{
				place3filled = true;
				}
		
		if(Obj[3].GetComponent<tk2dSprite>().spriteId == 25)
			{
			place4filled = false;
			}else{
				place4filled = true;
				}
		
		if(Obj[4].GetComponent<tk2dSprite>().spriteId == 25)
			{
			place5filled = false;
			}else{
				place5filled = true;
				}
		
		if(Obj[5].GetComponent<tk2dSprite>().spriteId == 25)
			{
			place6filled = false;
			}else{
				place6filled = true;
				}
		
		// A filled place never glows; an empty one glows only while glow_number matches its value.
		if(place1filled == true)
			{
			Glow1.SetActive(false);
			}else{
				if(glow_number == 0)
				{Glow1.SetActive(true);}else{
					Glow1.SetActive(false);
					}
				}
			
		if(place2filled == true)
			{
			Glow2.SetActive(false);
			}else{
				if(glow_number == 2)
				{Glow2.SetActive(true);}else{
					Glow2.SetActive(false);
					}
				}
			
		if(place3filled == true)
			{
			Glow3.SetActive(false);
			}else{
				if(glow_number == 3)
				{Glow3.SetActive(true);}else{
					Glow3.SetActive(false);
					}
				}
			
		if(place4filled == true)
			{
			Glow4.SetActive(false);
			}else{
				if(glow_number == 4)
				{Glow4.SetActive(true);}else{
					Glow4.SetActive(false);
					}
				}
			
		if(place5filled == true)
			{
			Glow5.SetActive(false);
			}else{
				if(glow_number == 5)
				{Glow5.SetActive(true);}else{
					Glow5.SetActive(false);
					}
				}
			
		if(place6filled == true)
			{
			Glow6.SetActive(false);
			}else{
				if(glow_number == 6)
				{Glow6.SetActive(true);}else{
					Glow6.SetActive(false);
					}
				}
		if(close_facebook_prompt)
			{
			close_facebook_prompt = false;
			FacebookImageSharePrompt.SetActive(false);
			StartCoroutine(ShareOnFacebook(0.5f));
			
			}
		
		// Hiding the Facebook and back buttons now, before TakeScreenshot waits for the end of the
		// frame, keeps them out of the captured image.
		if(isFacebookTrophy == true)
		{
			CallFBInit();	
			isFacebookTrophy = false;
			
			FacebookButton.SetActive(false);
			BackButton.SetActive(false);
			
			
			 
			
			StartCoroutine(TakeScreenshot());
			}
		
		//Change the Head and Antlers Image
		if(ChangeHeadAntlerImage == true)
		{
			ChangeHeadAntlerImage = false;
			
			
			
			// The sprite shows on screen and is saved both in the static TrophyRoomSaveScript
			// field and in BowHunterMemory for the matching place.
			PlacedObj.GetComponent<tk2dSprite>().spriteId = spriteId;
			if(BowHunterMemory.GetTrophyRoomStarted() == 0)
			{
				BowHunterMemory.SetTrophyRoomStarted(1);
				}
			// Matched by reference; a PlacedObj that is not in Obj gets the sprite but is not
			// saved.
			if(PlacedObj == Obj[0])
			{
				TrophyRoomSaveScript.trophyRoomPosition1Sprite = spriteId;
				BowHunterMemory.SetTrophyRoomPosition1(spriteId);
			}
			else if(PlacedObj == Obj[1])
			{
				TrophyRoomSaveScript.trophyRoomPosition2Sprite = spriteId;
				BowHunterMemory.SetTrophyRoomPosition2(spriteId);
			}
			else if(PlacedObj == Obj[2])
			{
				TrophyRoomSaveScript.trophyRoomPosition3Sprite = spriteId;
				BowHunterMemory.SetTrophyRoomPosition3(spriteId);
			}
			else if(PlacedObj == Obj[3])
			{
				TrophyRoomSaveScript.trophyRoomPosition4Sprite = spriteId;
				BowHunterMemory.SetTrophyRoomPosition4(spriteId);
			}
			else if(PlacedObj == Obj[4])
			{
				TrophyRoomSaveScript.trophyRoomPosition5Sprite = spriteId;
				BowHunterMemory.SetTrophyRoomPosition5(spriteId);
			}
			else if(PlacedObj == Obj[5])
			{
				TrophyRoomSaveScript.trophyRoomPosition6Sprite = spriteId;
				BowHunterMemory.SetTrophyRoomPosition6(spriteId);
			}
			
			
			
			}
		
		if(Place1Clicked || Place2Clicked || Place3Clicked || Place4Clicked || Place5Clicked || Place6Clicked)
		{
			Place1Clicked = false;
			Place2Clicked = false;
			Place3Clicked = false;
			Place4Clicked = false;
			Place5Clicked = false;
			Place6Clicked = false;
			
			ShowList = true;
			first_time_glow = true;
			
			}
		
		if(ShowList)
			{
			HeadAntlerScrollBar.SetActive(true);
			}else{
				HeadAntlerScrollBar.SetActive(false);
				}
		
		switch(clickedBaseNumber)
		{
			case 1:
			PlacedObj = Obj[0];
			break;
			case 2:
			PlacedObj = Obj[1];
			break;
			case 3:
			PlacedObj = Obj[2];
			break;
			case 4:
			PlacedObj = Obj[3];
			break;
			case 5:
			PlacedObj = Obj[4];
			break;
			case 6:
			PlacedObj = Obj[5];
			break;
			}
	}
}
