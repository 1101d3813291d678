/*
 * Shows the results screen for a failed hunt. Start fills the result texts with the current hunt
 * type's objective, fixed fail values, the XP gap and the time and kill statistics, then hides
 * every text, particle and button. Each frame, Update saves the equipped arrow's count and
 * recomputes the skip price as half the gold price of the hunt's recommended bow. On the first
 * frame it starts ShowDetails, which after one second reveals the rows and the buttons that fit
 * the hunt type. A left click on a button sets static state in ProShopManager, BowDecay and
 * LevelEndPosters, may queue a level-end report, and loads LoadingScene with a target scene name.
 */
using System.Collections;
using UnityEngine;

public class LevelFailed : MonoBehaviour
{
	/// <summary>
	/// These four GUITextures are only hit-tested in Update; the GameObject fields below are what
	/// Start hides and ShowDetails shows.
	/// </summary>
	public GUITexture TrophyButton;

	public GUITexture RepeatHuntButton;

	public GUITexture SkipHuntButton;

	public GUITexture HuntButton;

	public GameObject Trophy_Button;

	public GameObject Repeat_Button;

	public GameObject Skip_Button;

	public GameObject SkipHunt_Price;

	public GameObject huntButton;

	/// <summary>
	/// Start fills these result texts and hides their objects; ShowDetails makes them visible
	/// again.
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

	public GUIText SkipHuntPrice;

	/// <summary>
	/// All particle objects start hidden. ShowDetails switches most of them on and off beside their
	/// row, and Update turns congratsParticle1 on every frame.
	/// </summary>
	public GameObject congratsParticle1;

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
	/// Set once the reveal coroutine has started, so that Update starts it only once; Start clears
	/// it.
	/// </summary>
	private bool showingDetails;

	/// <summary>
	/// Half the gold price of the recommended bow for the current progression hunt. Update
	/// recomputes it every frame, and it is both the skip price shown and the gold the skip needs.
	/// </summary>
	private int bow_price;

	/// <summary>
	/// Runs once before the first Update, so the texts are filled and hidden before ShowDetails can
	/// reveal them.
	/// </summary>
	private void Start()
	{
		Trophy_Button.SetActive(false);
		Skip_Button.SetActive(false);
		huntButton.SetActive(false);
		Repeat_Button.SetActive(false);
		// The price text is hidden through its GUIText component, not its object, and ShowDetails
		// re-enables only that component, and only for progression hunts.
		SkipHunt_Price.GetComponent<GUIText>().enabled = false;
		// The objective comes from the list for the current hunt type, indexed by that type's hunt
		// number minus one, so hunt 1 reads index 0; any other type leaves the text as it was in
		// the scene.
		if (MissionManager.Hunt_type == 1)
		{
			objective.text = HuntListStringCSV.LevelObjective[ProShopManager.ProgressionHuntNumber - 1];
		}
		else if (MissionManager.Hunt_type == 2)
		{
			objective.text = HuntListStringCSV.CashHuntObjective[ProShopManager.cash_hunt_number - 1];
		}
		else if (MissionManager.Hunt_type == 3)
		{
			objective.text = HuntListStringCSV.InvitationalHuntObjective[ProShopManager.Invitational_Hunt_Number - 1];
		}
		// A failed hunt shows fixed values: 10 for the objective and total reward, zero for the
		// shot, time bonus and XP rows; 10 is also the cash the buttons credit in Update.
		objectiveVal.text = 10.ToString();
		heartShotVal.text = 0 + string.Empty;
		lungShotVal.text = 0 + string.Empty;
		timeBonusVal.text = "0";
		totalRewardVal.text = 10.ToString();
		xpAward.text = "0";
		// Example: maxXp 1000 and curXp 640 show 360.
		xpToNextLevel.text = (XPLevelManager.maxXp - XPLevelManager.curXp).ToString();
		// This must run before GetTimeUsed on the next line, because that method parses
		// allowedTime.text.
		allowedTime.text = MissionControl.HuntTimeLimit();
		timeUsed.text = GetTimeUsed();
		deerPresent.text = GameManager.numDeersPresent + string.Empty;
		validKills.text = GameManager.deerKilled + string.Empty;
		arrowsFired.text = PlayerControlScript.arrowsFired + string.Empty;
		// The arrows broken row shows empty text here, while the level-end reports send
		// arrowsFired / 2.
		arrowsBroken.text = string.Empty;
		longestRangeKill.text = HitSizeCalculator.longestRangeKill + string.Empty;
		largestKill.text = HitSizeCalculator.largestKill + string.Empty;
		congratsParticle1.SetActive(false);
		// Everything is hidden here and revealed by ShowDetails one second after the first Update.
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

	/// <summary>
	/// The arrow-counter write, price computation and particle activation repeat every frame for as
	/// long as the screen is open; clicks are handled only after them.
	/// </summary>
	private void Update()
	{
		// Stores the current arrow count in the saved counter for equipped arrow slots 1 to 18;
		// any other value stores nothing.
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
		// Math.Max holds the index at 0 when ProgressionHuntNumber is 0 or less. The recommended
		// bow entry is a 1-based bow number, so one is subtracted before it indexes BowPrice_Gold.
		bow_price = int.Parse(Storage.BowPrice_Gold[int.Parse(ProgressionHuntManager.Prog_Hunt_Recommended_Bow[System.Math.Max(ProShopManager.ProgressionHuntNumber-1,0)])-1]);
		// Integer division: a price of 251 gives 125.
		bow_price /= 2;
		SkipHuntPrice.text = bow_price + string.Empty;
		if (!showingDetails)
		{
			StartCoroutine(ShowDetails());
			showingDetails = true;
		}
		congratsParticle1.SetActive(true);
		// GetMouseButtonDown is true only in the frame the left button goes down, so holding the
		// button acts once.
		if (!Input.GetMouseButtonDown(0))
		{
			return;
		}
		// Hunt button: records decay for the equipped bow, widens the button by 5 pixels, and
		// loads ProShop through LoadingScene with the level-complete and bow-decay flags set.
		if (HuntButton.HitTest(Input.mousePosition))
		{
			BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
			Rect pixelInset = new Rect(HuntButton.GetComponent<GUITexture>().pixelInset.x, HuntButton.GetComponent<GUITexture>().pixelInset.y, HuntButton.GetComponent<GUITexture>().pixelInset.width + 5f, HuntButton.GetComponent<GUITexture>().pixelInset.height);
			HuntButton.GetComponent<GUITexture>().pixelInset = pixelInset;
			// Only cash (2) and invitational (3) hunts credit the 10 cash and queue a report here;
			// a progression hunt leaves with neither.
			if (MissionManager.Hunt_type == 2 || MissionManager.Hunt_type == 3)
			{
				ProShopManager.increaseProgressionCash = true;
				ProShopManager.IncreaseProgressionCash(10);
				// A report is queued only when online and with a non-zero player ID, by setting
				// postLevelEndDetails and the URL on LevelEndPosters.
				if (CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID() != 0)
				{
					LevelEndPosters.postLevelEndDetails = true;
					if (MissionManager.Hunt_type == 2)
					{
						// arrows_broken is sent as arrowsFired / 2 with integer division, so 7
						// fired gives 3; levelwin is false in every report on this screen.
						LevelEndPosters.levelEndDetailsUrl = "http://stats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID() + "\",\"levelwin\":\"false\",\"region\":\"1\",\"hunt_type\":\"cash\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber + "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number + "\",\"premium_currency_won\":\"0\",\"normal_currency_won\":\"" + 10 + "\",\"xp_earned\":\"0\",\"largest_kill\":\"" + HitSizeCalculator.largestKill + "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill + "\",\"valid_kills\":\"" + GameManager.deerKilled + "\",\"arrows_fired\":\"" + PlayerControlScript.arrowsFired + "\",\"arrows_broken\":\"" + PlayerControlScript.arrowsFired / 2 + "\",\"apikey\":\"YOUR_API_KEY\"}]}";
					}
					else if (MissionManager.Hunt_type == 3)
					{
						LevelEndPosters.levelEndDetailsUrl = "http://stats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID() + "\",\"levelwin\":\"false\",\"region\":\"1\",\"hunt_type\":\"invitational\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber + "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number + "\",\"premium_currency_won\":\"0\",\"normal_currency_won\":\"" + 10 + "\",\"xp_earned\":\"0\",\"largest_kill\":\"" + HitSizeCalculator.largestKill + "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill + "\",\"valid_kills\":\"" + GameManager.deerKilled + "\",\"arrows_fired\":\"" + PlayerControlScript.arrowsFired + "\",\"arrows_broken\":\"" + PlayerControlScript.arrowsFired / 2 + "\",\"apikey\":\"YOUR_API_KEY\"}]}";
					}
				}
			}
			// The target scene is stored in LoadingScene.levelName before LoadingScene itself is
			// loaded.
			LoadingScene.levelName = "ProShop";
			ProShopManager.fromLevelCompleteScreen = true;
			BowDecay.showBowDecay = true;
			Resources.UnloadUnusedAssets();
			Application.LoadLevel("LoadingScene");
		}
		// The trophy button credits the 10 cash for every hunt type and queues a report for types
		// 1 to 3. It then opens TrophyRoom without setting fromLevelCompleteScreen or
		// showBowDecay.
		if (TrophyButton.HitTest(Input.mousePosition))
		{
			BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
			Rect pixelInset = new Rect(TrophyButton.GetComponent<GUITexture>().pixelInset.x, TrophyButton.GetComponent<GUITexture>().pixelInset.y, TrophyButton.GetComponent<GUITexture>().pixelInset.width + 5f, TrophyButton.GetComponent<GUITexture>().pixelInset.height);
			TrophyButton.GetComponent<GUITexture>().pixelInset = pixelInset;
			ProShopManager.increaseProgressionCash = true;
			ProShopManager.IncreaseProgressionCash(10);
			if (CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID() != 0)
			{
				LevelEndPosters.postLevelEndDetails = true;
				if (MissionManager.Hunt_type == 1)
				{
					// Progression reports send one fifth of the hunt's XP reward, integer-divided,
					// so a reward of 250 sends 50.
					LevelEndPosters.levelEndDetailsUrl = "http://stats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID() + "\",\"levelwin\":\"false\",\"region\":\"1\",\"hunt_type\":\"progression\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber + "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number + "\",\"premium_currency_won\":\"0\",\"normal_currency_won\":\"" + 10 + "\",\"xp_earned\":\"" + int.Parse(ProgressionHuntManager.ProgressionHuntReward_XP[ProShopManager.ProgressionHuntNumber - 1]) / 5 + "\",\"largest_kill\":\"" + HitSizeCalculator.largestKill + "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill + "\",\"valid_kills\":\"" + GameManager.deerKilled + "\",\"arrows_fired\":\"" + PlayerControlScript.arrowsFired + "\",\"arrows_broken\":\"" + PlayerControlScript.arrowsFired / 2 + "\",\"apikey\":\"YOUR_API_KEY\"}]}";
				}
				else if (MissionManager.Hunt_type == 2)
				{
					LevelEndPosters.levelEndDetailsUrl = "http://stats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID() + "\",\"levelwin\":\"false\",\"region\":\"1\",\"hunt_type\":\"cash\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber + "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number + "\",\"premium_currency_won\":\"0\",\"normal_currency_won\":\"" + 10 + "\",\"xp_earned\":\"0\",\"largest_kill\":\"" + HitSizeCalculator.largestKill + "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill + "\",\"valid_kills\":\"" + GameManager.deerKilled + "\",\"arrows_fired\":\"" + PlayerControlScript.arrowsFired + "\",\"arrows_broken\":\"" + PlayerControlScript.arrowsFired / 2 + "\",\"apikey\":\"YOUR_API_KEY\"}]}";
				}
				else if (MissionManager.Hunt_type == 3)
				{
					LevelEndPosters.levelEndDetailsUrl = "http://stats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID() + "\",\"levelwin\":\"false\",\"region\":\"1\",\"hunt_type\":\"invitational\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber + "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number + "\",\"premium_currency_won\":\"0\",\"normal_currency_won\":\"" + 10 + "\",\"xp_earned\":\"0\",\"largest_kill\":\"" + HitSizeCalculator.largestKill + "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill + "\",\"valid_kills\":\"" + GameManager.deerKilled + "\",\"arrows_fired\":\"" + PlayerControlScript.arrowsFired + "\",\"arrows_broken\":\"" + PlayerControlScript.arrowsFired / 2 + "\",\"apikey\":\"YOUR_API_KEY\"}]}";
				}
			}
			LoadingScene.levelName = "TrophyRoom";
			Resources.UnloadUnusedAssets();
			Application.LoadLevel("LoadingScene");
		}
		// The repeat button credits the 10 cash and queues no report. It resets the ProShop view
		// flags so the shop opens with only isMainProShop true; fromLevelCompleteScreen and
		// showBowDecay are not set here.
		if (RepeatHuntButton.HitTest(Input.mousePosition))
		{
			BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
			Rect pixelInset = new Rect(RepeatHuntButton.GetComponent<GUITexture>().pixelInset.x, RepeatHuntButton.GetComponent<GUITexture>().pixelInset.y, RepeatHuntButton.GetComponent<GUITexture>().pixelInset.width + 5f, RepeatHuntButton.GetComponent<GUITexture>().pixelInset.height);
			ProShopManager.increaseProgressionCash = true;
			ProShopManager.IncreaseProgressionCash(10);
			RepeatHuntButton.GetComponent<GUITexture>().pixelInset = pixelInset;
			LoadingScene.levelName = "ProShop";
			ProShopManager.isMainProShop = true;
			ProShopManager.isBowClicked = false;
			ProShopManager.isBowUpgrade = false;
			ProShopManager.isArrowSelection = false;
			ProShopManager.isAreaSelection = false;
			ProShopManager.isLevelSelection = false;
			ProShopManager.isProShopPopup = false;
			Resources.UnloadUnusedAssets();
			Application.LoadLevel("LoadingScene");
		}
		// Returning here when Skip was not hit keeps the skip logic from running on clicks aimed
		// at other buttons; without the skip price in gold, Skip does nothing and the
		// screen stays.
		if (!SkipHuntButton.HitTest(Input.mousePosition) || Storage.totalGold < bow_price)
		{
			return;
		}
		// Bow decay is recorded and the 10 cash is credited only on a skip that leaves the screen.
		BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
		Rect skipInset = new Rect(SkipHuntButton.GetComponent<GUITexture>().pixelInset.x, SkipHuntButton.GetComponent<GUITexture>().pixelInset.y, SkipHuntButton.GetComponent<GUITexture>().pixelInset.width + 5f, SkipHuntButton.GetComponent<GUITexture>().pixelInset.height);
		SkipHuntButton.GetComponent<GUITexture>().pixelInset = skipInset;
		ProShopManager.increaseProgressionCash = true;
		ProShopManager.IncreaseProgressionCash(10);
		// A gold total of at least the price skips. Only progression hunts (type 1) can be skipped.
		if (MissionManager.Hunt_type == 1 && Storage.totalGold >= bow_price)
		{
			ProShopManager.skiphunt = true;
			// The skiphunt flag is set just before SkipHunt is called with the price computed this
			// frame.
			ProShopManager.SkipHunt(bow_price);
			// PrevProgressionHuntNumber keeps the skipped hunt so the report can still read its XP
			// after the increment. Skipping hunt 4 stores 4, moves to 5, and reads XP index 3.
			ProShopManager.PrevProgressionHuntNumber = ProShopManager.ProgressionHuntNumber;
			ProShopManager.ProgressionHuntNumber++;
			ProShopManager.store_progressionHuntNumber = true;
			ProShopManager.StoreProgressionHuntNumber(ProShopManager.ProgressionHuntNumber);
			// This report is built after the increment, so progression_hunt_num is the next hunt's number;
			// the XP lookup uses the hunt just skipped.
			if (CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID() != 0)
			{
				LevelEndPosters.postLevelEndDetails = true;
				if (MissionManager.Hunt_type == 1)
				{
					// Skip reports send 0 normal currency where the other buttons send 10,
					// although the 10 cash was credited above.
					LevelEndPosters.levelEndDetailsUrl = "http://stats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID() + "\",\"levelwin\":\"false\",\"region\":\"1\",\"hunt_type\":\"progression\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber + "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number + "\",\"premium_currency_won\":\"0\",\"normal_currency_won\":\"" + 0 + "\",\"xp_earned\":\"" + int.Parse(ProgressionHuntManager.ProgressionHuntReward_XP[ProShopManager.PrevProgressionHuntNumber - 1]) / 5 + "\",\"largest_kill\":\"" + HitSizeCalculator.largestKill + "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill + "\",\"valid_kills\":\"" + GameManager.deerKilled + "\",\"arrows_fired\":\"" + PlayerControlScript.arrowsFired + "\",\"arrows_broken\":\"" + PlayerControlScript.arrowsFired / 2 + "\",\"apikey\":\"YOUR_API_KEY\"}]}";
				}
				else if (MissionManager.Hunt_type == 2)
				{
					LevelEndPosters.levelEndDetailsUrl = "http://stats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID() + "\",\"levelwin\":\"false\",\"region\":\"1\",\"hunt_type\":\"cash\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber + "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number + "\",\"premium_currency_won\":\"0\",\"normal_currency_won\":\"" + 0 + "\",\"xp_earned\":\"0\",\"largest_kill\":\"" + HitSizeCalculator.largestKill + "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill + "\",\"valid_kills\":\"" + GameManager.deerKilled + "\",\"arrows_fired\":\"" + PlayerControlScript.arrowsFired + "\",\"arrows_broken\":\"" + PlayerControlScript.arrowsFired / 2 + "\",\"apikey\":\"YOUR_API_KEY\"}]}";
				}
				else if (MissionManager.Hunt_type == 3)
				{
					LevelEndPosters.levelEndDetailsUrl = "http://stats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID() + "\",\"levelwin\":\"false\",\"region\":\"1\",\"hunt_type\":\"invitational\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber + "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number + "\",\"premium_currency_won\":\"0\",\"normal_currency_won\":\"" + 0 + "\",\"xp_earned\":\"0\",\"largest_kill\":\"" + HitSizeCalculator.largestKill + "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill + "\",\"valid_kills\":\"" + GameManager.deerKilled + "\",\"arrows_fired\":\"" + PlayerControlScript.arrowsFired + "\",\"arrows_broken\":\"" + PlayerControlScript.arrowsFired / 2 + "\",\"apikey\":\"YOUR_API_KEY\"}]}";
				}
			}
			// Like the Hunt button, the skip path returns to ProShop with the level-complete and
			// bow-decay flags set.
			LoadingScene.levelName = "ProShop";
			ProShopManager.fromLevelCompleteScreen = true;
			BowDecay.showBowDecay = true;
			Resources.UnloadUnusedAssets();
			Application.LoadLevel("LoadingScene");
		}
	}

	private void DrawProgress(Vector2 location, Vector2 size, float progress)
	{
	}

	private void OnGUI()
	{
	}

	/// <summary>
	/// Waits one second, then reveals every row in a single frame. With no yield between the steps,
	/// each particle is switched on and off again within the same call.
	/// </summary>
	private IEnumerator ShowDetails()
	{
		yield return new WaitForSeconds(1f);
		objective.gameObject.SetActive(true);
		objectiveParticle.SetActive(true);
		allowedTimeParticle.SetActive(true);
		objectiveVal.gameObject.SetActive(true);
		allowedTime.gameObject.SetActive(true);
		objectiveParticle.SetActive(false);
		allowedTimeParticle.SetActive(false);
		heartShotParticle.SetActive(true);
		timeUsedParticle.SetActive(true);
		heartShotVal.gameObject.SetActive(true);
		timeUsed.gameObject.SetActive(true);
		heartShotParticle.SetActive(false);
		timeUsedParticle.SetActive(false);
		lungShotParticle.SetActive(true);
		deerPresentParticle.SetActive(true);
		lungShotVal.gameObject.SetActive(true);
		deerPresent.gameObject.SetActive(true);
		lungShotParticle.SetActive(false);
		deerPresentParticle.SetActive(false);
		timeBonusParticle.SetActive(true);
		validKillsParticle.SetActive(true);
		timeBonusVal.gameObject.SetActive(true);
		validKills.gameObject.SetActive(true);
		timeBonusParticle.SetActive(false);
		validKillsParticle.SetActive(false);
		totalRewardParticle.SetActive(true);
		arrowsFiredParticle.SetActive(true);
		totalRewardVal.gameObject.SetActive(true);
		arrowsFired.gameObject.SetActive(true);
		totalRewardParticle.SetActive(false);
		arrowsFiredParticle.SetActive(false);
		xpAwardParticle.SetActive(true);
		// The arrows broken row appears next to the XP award, and its own particle is never turned
		// on.
		arrowsBroken.gameObject.SetActive(true);
		xpAward.gameObject.SetActive(true);
		xpAwardParticle.SetActive(false);
		longestRangeKillParticle.SetActive(true);
		xpToNextLevelParticle.SetActive(true);
		longestRangeKill.gameObject.SetActive(true);
		xpToNextLevel.gameObject.SetActive(true);
		longestRangeKillParticle.SetActive(false);
		xpToNextLevelParticle.SetActive(false);
		largestKillParticle.SetActive(true);
		largestKill.gameObject.SetActive(true);
		largestKillParticle.SetActive(false);
		// Trophy and Repeat appear for every hunt type. Progression hunts also get Skip and its
		// price, and the other types get the Hunt button.
		Trophy_Button.SetActive(true);
		if (MissionManager.Hunt_type == 1)
		{
			Skip_Button.SetActive(true);
			huntButton.SetActive(false);
		}
		else
		{
			Skip_Button.SetActive(false);
			huntButton.SetActive(true);
		}
		Repeat_Button.SetActive(true);
		if (MissionManager.Hunt_type == 1)
		{
			SkipHunt_Price.GetComponent<GUIText>().enabled = true;
		}
	}

	/// <summary>
	/// Reads allowedTime.text as one minute digit, a separator and two second digits, so "5:00" is
	/// 300 s. A two-digit minute such as "10:00" makes the seconds slice ":0", and int.Parse
	/// throws.
	/// </summary>
	private string GetTimeUsed()
	{
		int minutes = int.Parse(allowedTime.text.Substring(0, 1));
		int seconds = int.Parse(allowedTime.text.Substring(2, 2));
		int totalSeconds = minutes * 60 + seconds;
		// Subtracts MissionControl.currentTime from the limit: 300 - 175 gives 125, which formats
		// as "02:05".
		int used = totalSeconds - MissionControl.currentTime;
		// FloorToInt rounds toward negative infinity, so a time used of -5 s gives
		// minutes -1 and seconds 55, shown as "-01:55".
		int usedMinutes = Mathf.FloorToInt(used / 60f);
		// used minus the whole minutes is already an integer, so the floor leaves it unchanged and
		// the seconds stay in 0 to 59.
		int usedSeconds = Mathf.FloorToInt(used - usedMinutes * 60);
		return string.Format("{0:00}:{1:00}", usedMinutes, usedSeconds);
	}
}
