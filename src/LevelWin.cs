/*
 * Runs the screen shown after a won hunt. Start fills the stat labels from static game state such
 * as mission payouts, XP tables and kill records, then hides the labels, particles and buttons.
 * The first Update starts ShowDetails, which reveals the labels in timed steps with a particle
 * flash each. At the end it opens the reward prompt, initializes Facebook and enables the buttons.
 * Payouts depend on MissionManager.Hunt_type: types 1 and 2 (sent as progression and cash in the
 * report) show objective, heart, lung and time bonus, and type 3 (invitational) shows zeros. The
 * hunt and trophy buttons do the reward and played-hunt bookkeeping before loading the next scene
 * through LoadingScene, and the share button posts a screenshot as a photo, signing in first when
 * needed.
 */
using UnityEngine;
using System.Collections;

public class LevelWin : MonoBehaviour
{
    /// <summary>
    /// Update hit-tests these GUITextures for clicks. The GameObjects declared next are what Start
    /// hides and what ShowDetails shows at the end of the reveal.
    /// </summary>
    public GUITexture HuntButton;
    public GUITexture shareButton;
    public GUITexture TrophyButton;

    public GameObject Hunt_Button;
    public GameObject Share_Button;
    public GameObject Trophy_Button;

    /// <summary>
    /// Start hides each of these labels. ShowDetails turns most of them back on, mostly two at a
    /// time.
    /// </summary>
    public GUIText objective;
    public GUIText objectiveVal;
    public GUIText heartShotVal;
    public GUIText lungShotVal;
    public GUIText timeBonusVal;
    public GUIText totalRewardVal;
    public GUIText xpAward;
    public GUIText xpToNextLevel;
    public GUIText allowedTime;
    public GUIText timeUsed;
    public GUIText deerPresent;
    public GUIText validKills;
    public GUIText arrowsFired;
    public GUIText arrowsBroken;
    public GUIText longestRangeKill;
    public GUIText largestKill;
    public AudioClip audio_clip;

    public GameObject leftBg;
    public GameObject congratsParticle1;
    /// <summary>
    /// ShowDetails switches each of these on beside its label as that label appears, then off again
    /// after the next wait.
    /// </summary>
    public GameObject objectiveParticle;
    public GameObject heartShotParticle;
    public GameObject lungShotParticle;
    public GameObject timeBonusParticle;
    public GameObject totalRewardParticle;
    public GameObject xpAwardParticle;
    public GameObject xpToNextLevelParticle;
    public GameObject allowedTimeParticle;
    public GameObject timeUsedParticle;
    public GameObject deerPresentParticle;
    public GameObject validKillsParticle;
    public GameObject arrowsFiredParticle;
    public GameObject arrowsBrokenParticle;
    public GameObject longestRangeKillParticle;
    public GameObject largestKillParticle;

    /// <summary>
    /// ShowDetails opens this reward prompt near the end of the reveal, and the close texture hides
    /// it. Start fills in its total for every hunt type.
    /// </summary>
    public GameObject ObucksPrompt;
    public GUIText ObucksPrompptToatalReward;
    public GUITexture obucksPromptClose;

    /// <summary>
    /// Keeps Update from starting ShowDetails more than once. Without it a new reveal coroutine
    /// would start on every frame.
    /// </summary>
    private bool showingDetails;
    /// <summary>
    /// Working value for the XP-to-next-level label, computed once in Start from XPLevelManager.
    /// </summary>
    private float xp_difference;
    /// <summary>
    /// The next level's XP threshold, parsed from XPLevelList. It is used only when maxXp minus
    /// curXp is 100 or less.
    /// </summary>
    private int nextLevelXp;

    /* Screenshot to capture*/

    private Texture2D tex;

    /// <summary>
    /// Status text from the latest Facebook login or API result, set by LoginCallback and Callback.
    /// </summary>
    protected string lastResponse = string.Empty;

    /// <summary>
    /// Texture from the latest API result that carried one. Callback clears it before handling each
    /// result, so a picture from an earlier call is not kept.
    /// </summary>
    protected Texture2D lastResponseTexture;


    /// <summary>
    /// Screen size captured in Start. The screenshot texture and the ReadPixels rectangle both use
    /// it, so they have the same size.
    /// </summary>
    int width;
    int height;

    // Use this for initialization
    void Start()
    {
        // Text is filled before anything is hidden, so each value is ready when ShowDetails
        // reveals it. The RGB24 texture without mipmaps is allocated once here at screen size and
        // reused by every share.
        width = Screen.width;
        height = Screen.height;
        tex = new Texture2D(width, height, TextureFormat.RGB24, false);

        // The buttons stay hidden until the last step of ShowDetails.
        Hunt_Button.SetActive(false);
        Share_Button.SetActive(false);
        Trophy_Button.SetActive(false);

        // Only hunt types 1 and 2 show the mission objective, heart and lung payouts. Any other
        // type shows 0.
        if (MissionManager.Hunt_type == 1 || MissionManager.Hunt_type == 2)
        {
            objectiveVal.text = MissionControl.objectiveVal.ToString();
        }
        else
        {
            objectiveVal.text = 0.ToString();
        }

        if (MissionManager.Hunt_type == 1 || MissionManager.Hunt_type == 2)
        {
            heartShotVal.text = MissionControl.heartShotVal.ToString();
        }
        else
        {
            heartShotVal.text = 0.ToString();
        }
        if (MissionManager.Hunt_type == 1 || MissionManager.Hunt_type == 2)
        {
            lungShotVal.text = MissionControl.lungShotVal.ToString();
        }
        else
        {
            lungShotVal.text = 0.ToString();
        }
        if (MissionManager.Hunt_type == 1)
        {
            // Progression hunt numbers are 1-based, so hunt 3 reads entry 2 of the XP reward
            // table. When more than 100 XP remain to maxXp, the label shows the gap less 100. For
            // example, maxXp 1000 and curXp 850 give 150, shown as 50.
            xpAward.text = ProgressionHuntManager.ProgressionHuntReward_XP[ProShopManager.ProgressionHuntNumber - 1];

            xp_difference = XPLevelManager.maxXp - XPLevelManager.curXp;
            if (xp_difference > 100)
            {
                xp_difference = xp_difference - 100;
            }
            else
            {
                // With 100 XP or fewer left, the gap is measured to the next level's threshold
                // instead. The index is clamped to the last list entry, so the top level reads
                // that entry again. For example, curXp 950 and a next threshold of 2000 give 2000
                // - 950 - 100 = 950.
                nextLevelXp = int.Parse(XPLevelManager.XPLevelList[System.Math.Min(XPLevelManager.level + 1, XPLevelManager.XPLevelList.Count - 1)]);
                xp_difference = nextLevelXp - XPLevelManager.curXp;
                xp_difference = xp_difference - 100;
            }

            xpToNextLevel.text = xp_difference.ToString();
        }
        if (MissionManager.Hunt_type == 2)
        {
            // Cash hunts award no XP but use the same XP-to-next-level calculation as type 1.
            xpAward.text = "0";

            xp_difference = XPLevelManager.maxXp - XPLevelManager.curXp;
            if (xp_difference > 100)
            {
                xp_difference = xp_difference - 100;
            }
            else
            {
                nextLevelXp = int.Parse(XPLevelManager.XPLevelList[System.Math.Min(XPLevelManager.level + 1, XPLevelManager.XPLevelList.Count - 1)]);
                xp_difference = nextLevelXp - XPLevelManager.curXp;
                xp_difference = xp_difference - 100;
            }

            xpToNextLevel.text = xp_difference.ToString();
        }
        if (MissionManager.Hunt_type == 3)
        {
            // Invitational hunt numbers are also 1-based indexes, into the invitational XP reward
            // table.
            xpAward.text = HuntListStringCSV.InvitationalHuntXPReward[ProShopManager.Invitational_Hunt_Number-1];
            xp_difference = XPLevelManager.maxXp - XPLevelManager.curXp;
            if (xp_difference > 100)
            {
                xp_difference = xp_difference - 100;
            }
            else
            {
                nextLevelXp = int.Parse(XPLevelManager.XPLevelList[System.Math.Min(XPLevelManager.level + 1, XPLevelManager.XPLevelList.Count - 1)]);
                xp_difference = nextLevelXp - XPLevelManager.curXp;
                xp_difference = xp_difference - 100;
            }

            xpToNextLevel.text = xp_difference.ToString();
        }
        // This must be set before GetTimeBonus and GetTimeUsed run, because both parse this
        // label's text back into seconds.
        allowedTime.text = MissionControl.HuntTimeLimit();
        if (MissionManager.Hunt_type == 1 || MissionManager.Hunt_type == 2)
        {
            timeBonusVal.text = GetTimeBonus();
        }
        else
        {
            timeBonusVal.text = 0.ToString();
        }
        timeUsed.text = GetTimeUsed();
        // These counts and kill records come straight from static state and are shown for every
        // hunt type.
        deerPresent.text = GameManager.numDeersPresent.ToString();
        validKills.text = GameManager.deerKilled.ToString();
        arrowsFired.text = PlayerControlScript.arrowsFired.ToString();
        arrowsBroken.text = "";
        longestRangeKill.text = HitSizeCalculator.longestRangeKill.ToString();
        largestKill.text = HitSizeCalculator.largestKill.ToString();
        if (MissionManager.Hunt_type == 1 || MissionManager.Hunt_type == 2)
        {
            // The total is objective + heart + lung + time bonus. For example, 500 + 100 + 50 + 15
            // shows 665.
            totalRewardVal.text = (MissionControl.objectiveVal + MissionControl.heartShotVal +
                                  MissionControl.lungShotVal + int.Parse(GetTimeBonus())).ToString();
        }
        else
        {
            totalRewardVal.text = 0.ToString();
        }                              

        // The prompt total is computed for every hunt type, including type 3, whose on-screen
        // total is 0.
        ObucksPrompptToatalReward.text = (MissionControl.objectiveVal + MissionControl.heartShotVal +
                                                  MissionControl.lungShotVal + int.Parse(GetTimeBonus())).ToString();

        // Everything from here down is hidden so that ShowDetails can reveal it step by step.
        // Update turns the congratulations particle back on.
        congratsParticle1.SetActive(false);

        objective.gameObject.SetActive(false);
        objectiveVal.gameObject.SetActive(false);
        heartShotVal.gameObject.SetActive(false);
        lungShotVal.gameObject.SetActive(false);
        timeBonusVal.gameObject.SetActive(false);
        totalRewardVal.gameObject.SetActive(false);
        xpAward.gameObject.SetActive(false);
        xpToNextLevel.gameObject.SetActive(false);
        allowedTime.gameObject.SetActive(false);
        timeUsed.gameObject.SetActive(false);
        deerPresent.gameObject.SetActive(false);
        validKills.gameObject.SetActive(false);
        arrowsFired.gameObject.SetActive(false);
        arrowsBroken.gameObject.SetActive(false);
        longestRangeKill.gameObject.SetActive(false);
        largestKill.gameObject.SetActive(false);

        ObucksPrompt.SetActive(false);

        objectiveParticle.SetActive(false);
        heartShotParticle.SetActive(false);
        lungShotParticle.SetActive(false);
        timeBonusParticle.SetActive(false);
        totalRewardParticle.SetActive(false);
        xpAwardParticle.SetActive(false);
        xpToNextLevelParticle.SetActive(false);
        allowedTimeParticle.SetActive(false);
        timeUsedParticle.SetActive(false);
        deerPresentParticle.SetActive(false);
        validKillsParticle.SetActive(false);
        arrowsFiredParticle.SetActive(false);
        arrowsBrokenParticle.SetActive(false);
        longestRangeKillParticle.SetActive(false);
        largestKillParticle.SetActive(false);

        showingDetails = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame. It writes PlayerControlScript.ArrowCount into the BowHunterMemory
        // counter for the equipped arrow slot. Only values 1 to 18 match a case, and any other
        // value writes nothing.
        switch (ProShopManager.arrowEquipped)
        {
            case 1:
                BowHunterMemory.SetArrow1Counter(PlayerControlScript.ArrowCount);				
                break;
            case 2:
                BowHunterMemory.SetArrow2Counter(PlayerControlScript.ArrowCount);
                break;
            case 3:
                BowHunterMemory.SetArrow3Counter(PlayerControlScript.ArrowCount);
                break;
            case 4:
                BowHunterMemory.SetArrow4Counter(PlayerControlScript.ArrowCount);
                break;
            case 5:
                BowHunterMemory.SetArrow5Counter(PlayerControlScript.ArrowCount);
                break;
            case 6:
                BowHunterMemory.SetArrow6Counter(PlayerControlScript.ArrowCount);
                break;
            case 7:
                BowHunterMemory.SetArrow7Counter(PlayerControlScript.ArrowCount);
                break;
            case 8:
                BowHunterMemory.SetArrow8Counter(PlayerControlScript.ArrowCount);
                break;
            case 9:
                BowHunterMemory.SetArrow9Counter(PlayerControlScript.ArrowCount);
                break;
            case 10:
                BowHunterMemory.SetArrow10Counter(PlayerControlScript.ArrowCount);
                break;
            case 11:
                BowHunterMemory.SetArrow11Counter(PlayerControlScript.ArrowCount);
                break;
            case 12:
                BowHunterMemory.SetArrow12Counter(PlayerControlScript.ArrowCount);
                break;
            case 13:
                BowHunterMemory.SetArrow13Counter(PlayerControlScript.ArrowCount);
                break;
            case 14:
                BowHunterMemory.SetArrow14Counter(PlayerControlScript.ArrowCount);
                break;
            case 15:
                BowHunterMemory.SetArrow15Counter(PlayerControlScript.ArrowCount);
                break;
            case 16:
                BowHunterMemory.SetArrow16Counter(PlayerControlScript.ArrowCount);
                break;
            case 17:
                BowHunterMemory.SetArrow17Counter(PlayerControlScript.ArrowCount);
                break;
            case 18:
                BowHunterMemory.SetArrow18Counter(PlayerControlScript.ArrowCount);
                break;
        }
		if(!showingDetails)
		{
	        // The coroutine starts on the first frame, and the flag then blocks further starts.
	        StartCoroutine(ShowDetails());
	        showingDetails = true;
		}
        // This is set on every frame. Because Start hid it, it first appears on the first Update.
        congratsParticle1.SetActive(true);

        // Each click is tested in turn against the hunt, share, prompt-close and trophy textures.
        if (Input.GetMouseButtonDown(0))
        {
            if (HuntButton.HitTest(Input.mousePosition))
            {
                // Widens the button's pixel inset by 5 pixels as click feedback. The width grows
                // again with each click.
                Rect newRect = new Rect(HuntButton.GetComponent<GUITexture>().pixelInset.x, HuntButton.GetComponent<GUITexture>().pixelInset.y, HuntButton.GetComponent<GUITexture>().pixelInset.width + 5, HuntButton.GetComponent<GUITexture>().pixelInset.height);
                HuntButton.GetComponent<GUITexture>().pixelInset = newRect;

                audio.PlayOneShot(audio_clip);
				
                // For type 1, bow decay is recorded and the payout total is credited as
                // progression cash. The hunt number is then advanced and stored.
                // PrevProgressionHuntNumber keeps the finished hunt, so the report below can still
                // look up its XP.
                if (MissionManager.Hunt_type == 1)
                {
                    BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
					
                    ProShopManager.increaseProgressionCash = true;
                    ProShopManager.IncreaseProgressionCash(MissionControl.objectiveVal + MissionControl.heartShotVal +
                                                               MissionControl.lungShotVal + int.Parse(GetTimeBonus()));

                    ProShopManager.PrevProgressionHuntNumber = ProShopManager.ProgressionHuntNumber;
                    ProShopManager.ProgressionHuntNumber++;
                    ProShopManager.store_progressionHuntNumber = true;

                    ProShopManager.StoreProgressionHuntNumber(ProShopManager.ProgressionHuntNumber);
                }

                // The report is prepared only when online with a non-zero player ID. Setting
                // postLevelEndDetails and levelEndDetailsUrl leaves it for LevelEndPosters.
                if (CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID() != 0)
                {
						LevelEndPosters.postLevelEndDetails = true;
                        if (MissionManager.Hunt_type == 1)
                        {
							// ProgressionHuntNumber was already incremented above, so
							// progression_hunt_num carries the next hunt while xp_earned uses
							// entry PrevProgressionHuntNumber - 1 for the hunt just won. The JSON
							// is built by concatenation into the query string. arrows_broken is
							// arrowsFired halved with integer division, so 7 fired sends 3.
							LevelEndPosters.levelEndDetailsUrl =
								"http://game-server.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" +
									BowHunterMemory.GetPlayerID () + "\",\"levelwin\":\"true\",\"region\":\"1\",\"hunt_type\":\"progression\",\"progression_hunt_num\":\"" +
										ProShopManager.ProgressionHuntNumber + "\",\"cash_hunt_num\":\"" +
											ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" +
												ProShopManager.Invitational_Hunt_Number + "\",\"premium_currency_won\":\"0\",\"normal_currency_won\":\"" +
													(MissionControl.objectiveVal + MissionControl.heartShotVal + MissionControl.lungShotVal +
														int.Parse (GetTimeBonus ())) + "\",\"xp_earned\":\"" +
															ProgressionHuntManager.ProgressionHuntReward_XP [ProShopManager.PrevProgressionHuntNumber - 1] +
																"\",\"largest_kill\":\"" + HitSizeCalculator.largestKill + "\",\"longest_kill\":\"" +
																	HitSizeCalculator.longestRangeKill + "\",\"valid_kills\":\"" + GameManager.deerKilled +
																		"\",\"arrows_fired\":\"" + PlayerControlScript.arrowsFired + "\",\"arrows_broken\":\"" +
																			(PlayerControlScript.arrowsFired / 2) + "\",\"apikey\":\"YOUR_API_KEY\"}]}";
						}
                        else if (MissionManager.Hunt_type == 2)
                        {
                            // Cash hunt report: it has the same fields, with xp_earned fixed at 0
                            // to match the 0 shown on screen.
                            LevelEndPosters.levelEndDetailsUrl =
								"http://game-server.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" +
									BowHunterMemory.GetPlayerID() + "\",\"levelwin\":\"true\",\"region\":\"1\",\"hunt_type\":\"cash\",\"progression_hunt_num\":\"" +
										ProShopManager.ProgressionHuntNumber + "\",\"cash_hunt_num\":\"" +
											ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" +
												ProShopManager.Invitational_Hunt_Number + "\",\"premium_currency_won\":\"0\",\"normal_currency_won\":\"" +
													(MissionControl.objectiveVal + MissionControl.heartShotVal + MissionControl.lungShotVal +
														int.Parse (GetTimeBonus ())).ToString() + "\",\"xp_earned\":\"0" +
															"\",\"largest_kill\":\"" + HitSizeCalculator.largestKill + "\",\"longest_kill\":\"" +
																HitSizeCalculator.longestRangeKill + "\",\"valid_kills\":\"" + GameManager.deerKilled +
																	"\",\"arrows_fired\":\"" + PlayerControlScript.arrowsFired + "\",\"arrows_broken\":\"" +
																		(PlayerControlScript.arrowsFired / 2) + "\",\"apikey\":\"YOUR_API_KEY\"}]}";
                        }
                        else if (MissionManager.Hunt_type == 3)
                        {
                            // Invitational report: normal_currency_won still sums the mission
                            // payouts and the time bonus, even though the on-screen total for this
                            // type shows 0.
                            LevelEndPosters.levelEndDetailsUrl =
								"http://game-server.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" +
									BowHunterMemory.GetPlayerID() + "\",\"levelwin\":\"true\",\"region\":\"1\",\"hunt_type\":\"invitational\",\"progression_hunt_num\":\"" +
										ProShopManager.ProgressionHuntNumber + "\",\"cash_hunt_num\":\"" +
											ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" +
												ProShopManager.Invitational_Hunt_Number + "\",\"premium_currency_won\":\"0\",\"normal_currency_won\":\"" +
													(MissionControl.objectiveVal + MissionControl.heartShotVal + MissionControl.lungShotVal +
														int.Parse (GetTimeBonus ())).ToString() + "\",\"xp_earned\":\"" +
															HuntListStringCSV.InvitationalHuntXPReward [ProShopManager.Invitational_Hunt_Number - 1] +
																"\",\"largest_kill\":\"" + HitSizeCalculator.largestKill + "\",\"longest_kill\":\"" +
																	HitSizeCalculator.longestRangeKill + "\",\"valid_kills\":\"" + GameManager.deerKilled +
																		"\",\"arrows_fired\":\"" + PlayerControlScript.arrowsFired + "\",\"arrows_broken\":\"" +
																			(PlayerControlScript.arrowsFired / 2) + "\",\"apikey\":\"YOUR_API_KEY\"}]}";
						}
                }
                // Each hunt type ends by naming ProShop in LoadingScene.levelName and loading
                // LoadingScene. Assets no longer referenced are released first, and
                // fromLevelCompleteScreen and showBowDecay are set before the load.
                if (MissionManager.Hunt_type == 1)
                {
                    LoadingScene.levelName = "ProShop";
                    ProShopManager.fromLevelCompleteScreen = true;
                    BowDecay.showBowDecay = true;
                    Resources.UnloadUnusedAssets();
                    Application.LoadLevel("LoadingScene");

                }
                // For type 2, the in-memory flag and the saved value are set only for the current
                // cash_hunt_number, from 1 to 10. ProgreassionHunt is set and the payout is
                // credited with IncreaseCash.
                if (MissionManager.Hunt_type == 2)
                {
                    BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());

                    /*Code for Cash & Progression Hunt Indivisual Levels Lock and Unlock Starts Here*/
					
                    if (ProShopManager.cash_hunt_number == 1)
                    {
                        ProShopManager.CashHunt1Played = true;
                        BowHunterMemory.SetCashHunt1Played(1);
                    }
					
                    if (ProShopManager.cash_hunt_number == 2)
                    {
                        ProShopManager.CashHunt2Played = true;
                        BowHunterMemory.SetCashHunt2Played(1);
                    }
					
                    if (ProShopManager.cash_hunt_number == 3)
                    {
                        ProShopManager.CashHunt3Played = true;
                        BowHunterMemory.SetCashHunt3Played(1);
                    }
					
                    if (ProShopManager.cash_hunt_number == 4)
                    {
                        ProShopManager.CashHunt4Played = true;
                        BowHunterMemory.SetCashHunt4Played(1);
                    }
					
                    if (ProShopManager.cash_hunt_number == 5)
                    {
                        ProShopManager.CashHunt5Played = true;
                        BowHunterMemory.SetCashHunt5Played(1);
                    }
					
                    if (ProShopManager.cash_hunt_number == 6)
                    {
                        ProShopManager.CashHunt6Played = true;
                        BowHunterMemory.SetCashHunt6Played(1);
                    }
					
                    if (ProShopManager.cash_hunt_number == 7)
                    {
                        ProShopManager.CashHunt7Played = true;
                        BowHunterMemory.SetCashHunt7Played(1);
                    }
					
                    if (ProShopManager.cash_hunt_number == 8)
                    {
                        ProShopManager.CashHunt8Played = true;
                        BowHunterMemory.SetCashHunt8Played(1);
                    }
					
                    if (ProShopManager.cash_hunt_number == 9)
                    {
                        ProShopManager.CashHunt9Played = true;
                        BowHunterMemory.SetCashHunt9Played(1);
                    }
					
                    if (ProShopManager.cash_hunt_number == 10)
                    {
                        ProShopManager.CashHunt10Played = true;
                        BowHunterMemory.SetCashHunt10Played(1);
                    }

					/*Code for Cash & Progression Hunt Indivisual Levels Lock and Unlock Ends Here*/
							 
                    MissionManager.ProgreassionHunt = true;
                    ProShopManager.increaseCash = true;

                    ProShopManager.IncreaseCash(MissionControl.objectiveVal + MissionControl.heartShotVal +
                                                    MissionControl.lungShotVal + int.Parse(GetTimeBonus()));
                    LoadingScene.levelName = "ProShop";					
                    ProShopManager.fromLevelCompleteScreen = true;
                    BowDecay.showBowDecay = true;
                    Resources.UnloadUnusedAssets();
                    Application.LoadLevel("LoadingScene");
                }
                // For type 3, invitational hunts 1 to 4 are marked played, in memory and in saved
                // data, but no cash is credited here.
                if (MissionManager.Hunt_type == 3)
                {	
                    BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());

					/*Code for Invitational Hunt Indivisual Levels Lock and Unlock Starts Here*/
					
					if (ProShopManager.Invitational_Hunt_Number == 1)
					{
						ProShopManager.InvitationalHunt1Played = true;
						BowHunterMemory.SetInvitationalHunt1Played(1);
					}
					
					if (ProShopManager.Invitational_Hunt_Number == 2)
					{
						ProShopManager.InvitationalHunt2Played = true;
						BowHunterMemory.SetInvitationalHunt2Played(1);
					}
					
					if (ProShopManager.Invitational_Hunt_Number == 3)
					{
						ProShopManager.InvitationalHunt3Played = true;
						BowHunterMemory.SetInvitationalHunt3Played(1);
					}
					
					if (ProShopManager.Invitational_Hunt_Number == 4)
					{
						ProShopManager.InvitationalHunt4Played = true;
						BowHunterMemory.SetInvitationalHunt4Played(1);
					}
					
					/*Code for Invitational Hunt Indivisual Levels Lock and Unlock Ends Here*/
					
					
					MissionManager.ProgreassionHunt = true;                      
                    LoadingScene.levelName = "ProShop";
                    ProShopManager.fromLevelCompleteScreen = true;
                    BowDecay.showBowDecay = true;
                    Resources.UnloadUnusedAssets();
                    Application.LoadLevel("LoadingScene");
                }


            }

            if (shareButton.HitTest(Input.mousePosition))
            {
                // Sharing runs as a coroutine because the screen can only be read after the frame
                // has finished rendering.
                StartCoroutine(TakeScreenshot());
            }

            if (obucksPromptClose.HitTest(Input.mousePosition))
            {
                // Closing the prompt only hides it. The reward it shows is credited by the hunt or
                // trophy button.
                ObucksPrompt.SetActive(false);
            }

            if (TrophyButton.HitTest(Input.mousePosition))
            {
				// The trophy button records bow decay for every hunt type, then repeats the hunt
				// button's reward and played-hunt bookkeeping. It sends no level-end report and
				// loads TrophyRoom instead of ProShop.
				BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
				
                Rect newRect = new Rect(TrophyButton.GetComponent<GUITexture>().pixelInset.x, TrophyButton.GetComponent<GUITexture>().pixelInset.y, TrophyButton.GetComponent<GUITexture>().pixelInset.width + 5, TrophyButton.GetComponent<GUITexture>().pixelInset.height);
                TrophyButton.GetComponent<GUITexture>().pixelInset = newRect;

				audio.PlayOneShot(audio_clip);
				
                if (MissionManager.Hunt_type == 1)
                {
                    ProShopManager.increaseProgressionCash = true;
                    ProShopManager.IncreaseProgressionCash(MissionControl.objectiveVal + MissionControl.heartShotVal +
                                                               MissionControl.lungShotVal + int.Parse(GetTimeBonus()));
                    // The hunt number is advanced here too, so leaving through either button moves
                    // progression on by one.
                    ProShopManager.PrevProgressionHuntNumber = ProShopManager.ProgressionHuntNumber;
                    ProShopManager.ProgressionHuntNumber++;
                    ProShopManager.store_progressionHuntNumber = true;

                    ProShopManager.StoreProgressionHuntNumber(ProShopManager.ProgressionHuntNumber);
                }
                if (MissionManager.Hunt_type == 2)
                {
                    /*Code for Cash & Progression Hunt Indivisual Levels Lock and Unlock Starts Here*/
					
					if (ProShopManager.cash_hunt_number == 1)
					{
						ProShopManager.CashHunt1Played = true;
						BowHunterMemory.SetCashHunt1Played(1);
					}
					
					if (ProShopManager.cash_hunt_number == 2)
					{
						ProShopManager.CashHunt2Played = true;
						BowHunterMemory.SetCashHunt2Played(1);
					}
					
					if (ProShopManager.cash_hunt_number == 3)
					{
						ProShopManager.CashHunt3Played = true;
						BowHunterMemory.SetCashHunt3Played(1);
					}
					
					if (ProShopManager.cash_hunt_number == 4)
					{
						ProShopManager.CashHunt4Played = true;
						BowHunterMemory.SetCashHunt4Played(1);
					}
					
					if (ProShopManager.cash_hunt_number == 5)
					{
						ProShopManager.CashHunt5Played = true;
						BowHunterMemory.SetCashHunt5Played(1);
					}
					
					if (ProShopManager.cash_hunt_number == 6)
					{
						ProShopManager.CashHunt6Played = true;
						BowHunterMemory.SetCashHunt6Played(1);
					}
					
					if (ProShopManager.cash_hunt_number == 7)
					{
						ProShopManager.CashHunt7Played = true;
						BowHunterMemory.SetCashHunt7Played(1);
					}
					
					if (ProShopManager.cash_hunt_number == 8)
					{
						ProShopManager.CashHunt8Played = true;
						BowHunterMemory.SetCashHunt8Played(1);
					}
					
					if (ProShopManager.cash_hunt_number == 9)
					{
						ProShopManager.CashHunt9Played = true;
						BowHunterMemory.SetCashHunt9Played(1);
					}
					
					if (ProShopManager.cash_hunt_number == 10)
					{
						ProShopManager.CashHunt10Played = true;
						BowHunterMemory.SetCashHunt10Played(1);
					}

					/*Code for Cash & Progression Hunt Indivisual Levels Lock and Unlock Ends Here*/
					
					
					
                    MissionManager.ProgreassionHunt = true;
                    ProShopManager.increaseCash = true;
                    ProShopManager.IncreaseCash(MissionControl.objectiveVal + MissionControl.heartShotVal +
                                                    MissionControl.lungShotVal + int.Parse(GetTimeBonus()));
                    
                }
                if (MissionManager.Hunt_type == 3)
                {
					/*Code for Invitational Hunt Indivisual Levels Lock and Unlock Starts Here*/
					
					if (ProShopManager.Invitational_Hunt_Number == 1)
					{
						ProShopManager.InvitationalHunt1Played = true;
						BowHunterMemory.SetInvitationalHunt1Played(1);
					}
					
					if (ProShopManager.Invitational_Hunt_Number == 2)
					{
						ProShopManager.InvitationalHunt2Played = true;
						BowHunterMemory.SetInvitationalHunt2Played(1);
					}
					
					if (ProShopManager.Invitational_Hunt_Number == 3)
					{
						ProShopManager.InvitationalHunt3Played = true;
						BowHunterMemory.SetInvitationalHunt3Played(1);
					}
					
					if (ProShopManager.Invitational_Hunt_Number == 4)
					{
						ProShopManager.InvitationalHunt4Played = true;
						BowHunterMemory.SetInvitationalHunt4Played(1);
					}
					
					/*Code for Invitational Hunt Indivisual Levels Lock and Unlock Ends Here*/
					
					
					MissionManager.ProgreassionHunt = true;   
				}

                // This load runs for every hunt type, unlike the per-type loads of the hunt
                // button.
                LoadingScene.levelName = "TrophyRoom";
                Resources.UnloadUnusedAssets();
                Application.LoadLevel("LoadingScene");
            }
        }
    }

    void OnGUI()
    {
    }

    /// <summary>
    /// Staged reveal. After each one-second wait, the previous step's particles go off and the next
    /// labels and particles come on. The eighth step ends at about 9 seconds. After two more
    /// seconds, at about 11, the reward prompt opens. At about 12, Facebook is initialized and the
    /// three buttons appear. WaitForSeconds runs on scaled time, so the timing follows
    /// Time.timeScale.
    /// </summary>
    IEnumerator ShowDetails()
    {
        yield return new WaitForSeconds(1.0f);

        objectiveParticle.SetActive(true);
        allowedTimeParticle.SetActive(true);
        objectiveVal.gameObject.SetActive(true);
        allowedTime.gameObject.SetActive(true);

        yield return new WaitForSeconds(1.0f);
        objectiveParticle.SetActive(false);
        allowedTimeParticle.SetActive(false);

        heartShotParticle.SetActive(true);
        timeUsedParticle.SetActive(true);
        heartShotVal.gameObject.SetActive(true);
        timeUsed.gameObject.SetActive(true);

        yield return new WaitForSeconds(1.0f);
        heartShotParticle.SetActive(false);
        timeUsedParticle.SetActive(false);

        lungShotParticle.SetActive(true);
        deerPresentParticle.SetActive(true);
        lungShotVal.gameObject.SetActive(true);
        deerPresent.gameObject.SetActive(true);

        yield return new WaitForSeconds(1.0f);
        lungShotParticle.SetActive(false);
        deerPresentParticle.SetActive(false);

        timeBonusParticle.SetActive(true);
        validKillsParticle.SetActive(true);
        timeBonusVal.gameObject.SetActive(true);
        validKills.gameObject.SetActive(true);

        yield return new WaitForSeconds(1.0f);
        timeBonusParticle.SetActive(false);
        validKillsParticle.SetActive(false);

        totalRewardParticle.SetActive(true);
        arrowsFiredParticle.SetActive(true);
        totalRewardVal.gameObject.SetActive(true);
        arrowsFired.gameObject.SetActive(true);

        yield return new WaitForSeconds(1.0f);
        totalRewardParticle.SetActive(false);
        arrowsFiredParticle.SetActive(false);

        xpAwardParticle.SetActive(true);
        xpAward.gameObject.SetActive(true);

        yield return new WaitForSeconds(1.0f);
        xpAwardParticle.SetActive(false);

        longestRangeKillParticle.SetActive(true);
        xpToNextLevelParticle.SetActive(true);
        longestRangeKill.gameObject.SetActive(true);
        xpToNextLevel.gameObject.SetActive(true);

        yield return new WaitForSeconds(1.0f);
        longestRangeKillParticle.SetActive(false);
        xpToNextLevelParticle.SetActive(false);

        largestKillParticle.SetActive(true);
        largestKill.gameObject.SetActive(true);

        yield return new WaitForSeconds(1.0f);
        largestKillParticle.SetActive(false);

        yield return new WaitForSeconds(2.0f);

        ObucksPrompt.SetActive(true);

        yield return new WaitForSeconds(1.0f);

        // Facebook is initialized here, just before the share button becomes visible.
        CallFBInit();

        Hunt_Button.SetActive(true);
        Share_Button.SetActive(true);
        Trophy_Button.SetActive(true);
    }

    /// <summary>
    /// Parses allowedTime as M:SS, with one minute digit at index 0 and two second digits at index
    /// 2. A label in any other shape fails the Substring or int.Parse. For example, a 5:00 limit
    /// (300 s) with missionTime 95 gives 205 s, shown as 03:25.
    /// </summary>
    string GetTimeUsed()
    {
        int minutes = int.Parse(allowedTime.text.Substring(0, 1));
        int seconds = int.Parse(allowedTime.text.Substring(2, 2));

        int totalTime = minutes * 60 + seconds;
        int usedTime = totalTime - MissionControl.missionTime;

        int currentMinutes = Mathf.FloorToInt(usedTime / 60f);
        // usedTime is an int, so this subtraction leaves the whole seconds under a minute.
        int currentSeconds = Mathf.FloorToInt(usedTime - currentMinutes * 60);

        string niceTime = string.Format("{0:00}:{1:00}", currentMinutes, currentSeconds);


        return niceTime;
    }

    /// <summary>
    /// Uses the same M:SS parsing as GetTimeUsed but subtracts MissionControl.currentTime. Total
    /// minus usedTime comes back to currentTime, and the bonus is that value divided by 4 and then
    /// by 2 with integer division, before FloorToInt. For example, currentTime 120 gives 120 / 4 /
    /// 2 = 15. Callers parse the returned string back into an int.
    /// </summary>
    string GetTimeBonus()
    {
        int minutes = int.Parse(allowedTime.text.Substring(0, 1));
        int seconds = int.Parse(allowedTime.text.Substring(2, 2));

        int totalTime = minutes * 60 + seconds;
        int usedTime = totalTime - MissionControl.currentTime;

        int bonus = Mathf.FloorToInt((totalTime - usedTime) / 4 / 2);

        string timeBonus = "" + bonus;
        return timeBonus;
    }

    /// <summary>
    /// Initializes the Facebook SDK only when it is not already initialized. Both callbacks passed
    /// in do nothing.
    /// </summary>
    private void CallFBInit()
    {
        if (!FB.IsInitialized)
        {
            FB.Init(OnInitComplete, OnHideUnity, null);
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
    /// Asks for email and publish_actions permissions only when not logged in, and the result
    /// arrives in LoginCallback. When already logged in, nothing happens.
    /// </summary>
    private void CallFBLogin()
    {
        if (!FB.IsLoggedIn)
        {
            FB.Login("email,publish_actions", LoginCallback);
        }
    }

    /// <summary>
    /// Checks for an error first, then whether login really happened. Only a successful login posts
    /// a pending screenshot, and clearing shareForm afterwards keeps a later login from posting it
    /// again.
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
            if (shareForm != null)
            {
                FB.API("me/photos", Facebook.HttpMethod.POST, Callback, shareForm);
                shareForm = null;
                Share_Button.SetActive(false);
            }
        }
    }

    private void CallFBLogout()
    {
        FB.Logout();
    }
    /// <summary>
    /// Records the outcome of a photo post, testing error, then text, then texture, and falling
    /// back to an empty response.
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
    /// Waits for the end of the frame, then copies the whole screen into the texture from Start and
    /// applies it. The PNG and a message go into a form. Without a login, the form is kept in
    /// shareForm and posted from LoginCallback; otherwise it is posted at once and the share button
    /// is hidden.
    /// </summary>
    private IEnumerator TakeScreenshot()
    {

        yield return new WaitForEndOfFrame();

        // ReadPixels reads from the active render target, starting at the bottom-left corner (0,
        // 0), over the width and height captured in Start.
        tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        tex.Apply();

        if (tex != null)
        {
            byte[] screenshot = tex.EncodeToPNG();

            var wwwForm = new WWWForm();
            wwwForm.AddBinaryData("image", screenshot, "LevelWin.png");
            wwwForm.AddField("message", "Hello! Level Win Statistics BowHunter2015");

            if (!FB.IsLoggedIn)
            {
                shareForm = wwwForm;
                CallFBLogin();
            }
            else
            {
                FB.API("me/photos", Facebook.HttpMethod.POST, Callback, wwwForm);
                Share_Button.SetActive(false);
            }
        }
    }
}
