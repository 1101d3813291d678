/*
 * Runs the in-hunt pause overlay: each frame it recomputes a skip cost from the recommended bow's
 * gold price, shows it in skipValue, and turns left clicks on its textured buttons into actions.
 * Leaving for the main menu, hunt selection or shop first records bow decay and saves the arrow
 * count through UpdateArrowCount, then names the target in LoadingScene.levelName and loads the
 * loading scene. Skipping takes two steps: the skip button opens a prompt, whose buttons either
 * close it or, for hunt type 1 with enough gold, call ProShopManager.SkipHunt, advance and store
 * the progression hunt number, and go to hunt selection.
 */
using UnityEngine;

public class PauseScreen : MonoBehaviour
{
	public GUITexture MenuButton;
	public GUITexture HuntsButton;
	public GUITexture ResumeButton;
	public GUITexture ProshopButton;
	public GUITexture SkipHuntButton;
	public GUITexture SkipCloseButton;
	public GUITexture SkipHuntNowButton;
	public GUIText skipValue;
	public GameObject skipHuntPrompt;
	/// <summary>
	/// While true the prompt is shown, and the menu, hunts, resume, proshop and skip buttons ignore
	/// clicks; only the close and skip-now buttons respond.
	/// </summary>
	private bool isSkipHuntPrompt;
	public int mainMenuNum;
	public AudioClip audio_clip;
	private int bow_price;
	private int skip_price;

	// Use this for initialization
	void Start ()
	{
		isSkipHuntPrompt=false;
		skipHuntPrompt.SetActive(false);
		// The skip option is offered only for hunt type 1, which is also the only type the
		// skip-now handler acts on.
		if(MissionManager.Hunt_type==1)
		{
			SkipHuntButton.enabled=true;
		}
		else
		{
			SkipHuntButton.enabled=false;
		}

	}
	
	// Update is called once per frame
	void Update ()
	{
		// Both tables are 1-based by rank: hunt number 3 reads recommended-bow entry 2, and if
		// that entry is "4", gold price entry 3 is used; hunt numbers 0 and 1 both read entry 0.
		bow_price=int.Parse(Storage.BowPrice_Gold[int.Parse(ProgressionHuntManager.Prog_Hunt_Recommended_Bow[System.Math.Max(ProShopManager.ProgressionHuntNumber-1,0)])-1]);
		// Integer halving rounds down, so a price of 1501 becomes 750; this halved value is what
		// the label shows and what is passed to SkipHunt.
		bow_price=bow_price/2;

		skip_price=MissionControl.objectiveVal+100;
		skipValue.text=bow_price.ToString();
		// The prompt's active state follows the flag every frame, so setting the flag is enough to
		// show or hide it.
		if(isSkipHuntPrompt)
		{

			skipHuntPrompt.SetActive(true);
		}
		else
		{
			skipHuntPrompt.SetActive(false);
		}
		if(Input.GetMouseButtonDown(0))
		{
			// Each button is tested separately within the same click, in this order, so a handler
			// that changes isSkipHuntPrompt affects the checks below it.
			if(MenuButton.HitTest(Input.mousePosition) && !isSkipHuntPrompt)
			{
				// Bow decay and the arrow count are recorded before the scene load, which ends
				// this hunt.
				BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());

				UpdateArrowCount();
				audio.PlayOneShot(audio_clip);
				LoadingScene.levelName = "MainMenu";
				Resources.UnloadUnusedAssets();
				Application.LoadLevel("LoadingScene");
			}
			if(HuntsButton.HitTest(Input.mousePosition) && !isSkipHuntPrompt)
			{
				BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());

				UpdateArrowCount();
				// Unlike the Proshop button, this opens the shop at level selection and sets the
				// level-complete and bow decay display flags.
				ProShopManager.fromLevelCompleteScreen=true;
				BowDecay.showBowDecay=true;

				audio.PlayOneShot(audio_clip);
				LoadingScene.levelName = "ProShop";
				ProShopManager.isMainProShop = false;
				ProShopManager.isBowClicked = false;
				ProShopManager.isBowUpgrade = false;
				ProShopManager.isArrowSelection = false;
				ProShopManager.isAreaSelection = false;
				ProShopManager.isLevelSelection = true;
				ProShopManager.isProShopPopup = false;
				Resources.UnloadUnusedAssets();
				Application.LoadLevel("LoadingScene");
			}

			if(ResumeButton.HitTest(Input.mousePosition) && !isSkipHuntPrompt)
			{
				audio.PlayOneShot(audio_clip);
				// Resume only clears the pause flag; no scene loads and nothing is saved.
				GameManager.isPaused = false;
			}

			if(ProshopButton.HitTest(Input.mousePosition) && !isSkipHuntPrompt)
			{
				BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());

				UpdateArrowCount();
				audio.PlayOneShot(audio_clip);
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
			if(SkipHuntButton.HitTest(Input.mousePosition)  && !isSkipHuntPrompt)
			{
				isSkipHuntPrompt=true;
		}
			if(SkipCloseButton.HitTest(Input.mousePosition)  && isSkipHuntPrompt)
			{
				isSkipHuntPrompt=false;
			}
			if(SkipHuntNowButton.HitTest(Input.mousePosition)  && isSkipHuntPrompt)
			{
				// The prompt closes even when the skip does not go ahead, for another hunt type or
				// with too little gold.
				isSkipHuntPrompt=false;
				if(MissionManager.Hunt_type==1)
				{
					// Having exactly the price is enough, as for the shop's other gold prices.
					if(Storage.totalGold>= bow_price)
					{
					ProShopManager.skiphunt=true;
					ProShopManager.SkipHunt(bow_price);
					// The old number is kept before the increment, and the store flag is set
					// before StoreProgressionHuntNumber is called with the new value.
					ProShopManager.PrevProgressionHuntNumber= ProShopManager.ProgressionHuntNumber;
					ProShopManager.ProgressionHuntNumber++;
					ProShopManager.store_progressionHuntNumber=true;
					ProShopManager.StoreProgressionHuntNumber(ProShopManager.ProgressionHuntNumber);
					BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());

					UpdateArrowCount();
					LoadingScene.levelName = "ProShop";
					ProShopManager.fromLevelCompleteScreen=true;
					BowDecay.showBowDecay=true;
					Resources.UnloadUnusedAssets();
					Application.LoadLevel("LoadingScene");
					}
				}

			}


		}
	}

	/// <summary>
	/// Saves the live arrow count into the persistent counter for equipped arrow slots 1 to 18; any
	/// other slot value saves nothing.
	/// </summary>
	private void UpdateArrowCount()
	{
		switch(ProShopManager.arrowEquipped)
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
	}
}
