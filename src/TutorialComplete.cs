/*
 * Handles the tutorial's finish screen: a click on the Next texture widens it by five pixels and
 * then routes by GamePlayTutorial.FromScene. From the start scene the progression hunt number
 * advances by one before the shop opens; from the main menu or the any-time tutorial it is set
 * back to lastLevel before returning to the main menu; from the logo page it is stored unchanged,
 * the first-time tutorial preference is set to 1 and two LogoSponsorScript flags are raised. Each
 * route stores the number, names the target in LoadingScene.levelName and loads the loading scene.
 */
using UnityEngine;

public class TutorialComplete : MonoBehaviour {

	public GUITexture NextButton;
	private bool showingDetails;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update ()
	{
		Debug.Log(GamePlayTutorial.FromScene);
		if(Input.GetMouseButtonDown(0) && NextButton.HitTest(Input.mousePosition))
		{
			// The wider inset stays on the texture, so each further click, including one where
			// FromScene matches no branch, adds another 5 pixels.
			Rect r= new Rect(NextButton.GetComponent<GUITexture>().pixelInset.x,NextButton.GetComponent<GUITexture>().pixelInset.y, NextButton.GetComponent<GUITexture>().pixelInset.width+5, NextButton.GetComponent<GUITexture>().pixelInset.height);
			
			NextButton.GetComponent<GUITexture>().pixelInset = r;
			
			if(GamePlayTutorial.FromScene=="StartScene")
			{
				// For example hunt number 1 becomes 2 and is saved before the shop loads.
				ProShopManager.ProgressionHuntNumber++;
				ProShopManager.store_progressionHuntNumber = true;
				ProShopManager.StoreProgressionHuntNumber(ProShopManager.ProgressionHuntNumber);
				LoadingScene.levelName = "ProShop";
				ProShopManager.fromLevelCompleteScreen = true;
				Resources.UnloadUnusedAssets();
				Application.LoadLevel("LoadingScene");
			}
			else if(GamePlayTutorial.FromScene=="MainMenu")
			{
				Debug.Log("last level = "+GamePlayTutorial.lastLevel);
				ProShopManager.ProgressionHuntNumber=GamePlayTutorial.lastLevel;
				ProShopManager.store_progressionHuntNumber = true;
				ProShopManager.StoreProgressionHuntNumber(ProShopManager.ProgressionHuntNumber);
				LoadingScene.levelName = "MainMenu";
				Resources.UnloadUnusedAssets();
				Application.LoadLevel("LoadingScene");
			}
			else if(GamePlayTutorial.FromScene=="AnyTimeTutorial")
			{
				Debug.Log("last level = "+GamePlayTutorial.lastLevel);
				// Same steps as the MainMenu branch, so both origins return to the main menu with
				// the saved hunt restored.
				ProShopManager.ProgressionHuntNumber=GamePlayTutorial.lastLevel;
				ProShopManager.store_progressionHuntNumber = true;
				ProShopManager.StoreProgressionHuntNumber(ProShopManager.ProgressionHuntNumber);
				LoadingScene.levelName = "MainMenu";
				Resources.UnloadUnusedAssets();
				Application.LoadLevel("LoadingScene");
			}
			else if(GamePlayTutorial.FromScene=="LogoSponsor")
			{
				
				// The hunt number is saved as it stands, without any change.
				ProShopManager.store_progressionHuntNumber = true;
				ProShopManager.StoreProgressionHuntNumber(ProShopManager.ProgressionHuntNumber);
				PlayerPrefs.SetInt("BowHunter_FirstTimeTutorial",1);
				LogoSponsorScript.movieEnd = true;
				LogoSponsorScript.fromTutorial = true;
				LoadingScene.levelName = "Logo&SponsorPage";
				Resources.UnloadUnusedAssets();
				Application.LoadLevel("LoadingScene");
				
			}
		}
	}
}
