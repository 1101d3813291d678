using UnityEngine;
using System.Collections;

// The half of tk2dButton that handles a press: Update (in tk2dButton.cs) casts the tap through
// viewCamera and starts coHandleButtonPress, which runs the button's action.
public partial class tk2dButton : MonoBehaviour {

	// The camera the button is seen through.
	public Camera viewCamera;

	// True while a press is being handled; Update takes no new press until it is cleared.
	bool buttonDown;

	// Set while a back press from the bow upgrade page is pending; AllowBack clears it.
	public static bool isAccessoryBack;

	// The shop page a button last opened.
	public static string currentpage;

	// Seconds from the press to the button's action (the button's glow).
	const float glowTime = 0.1f;

	// Use this for initialization
	void Start () {
		// Without a camera set, the nearest camera up the hierarchy is used.
		if (viewCamera == null)
		{
			Transform node = transform;
			while (node != null && node.camera == null)
			{
				node = node.parent;
			}
			if (node != null)
			{
				viewCamera = node.camera;
			}
		}
	}

	IEnumerator coHandleButtonPress(int fingerId)
	{
		buttonDown = true;

		// Every press goes through the name dispatch.
		StartCoroutine(WaitForButtonGlow(glowTime, gameObject));

		// The hunt button opens the hunting-area page from the main page, leaves the bow page or
		// the area page for level selection, and on the level page starts the hunt: first it asks
		// (the continue-hunt prompt, whose tap starts it) while recommended gear is missing.
		if (transform.name == "HuntButton" && ProShopManager.isMainProShop)
		{
			ProShopManager.isMainProShop = false;
			ProShopManager.isAreaSelection = true;
		}
		else if (transform.name == "HuntButton" && (ProShopManager.isBowClicked || ProShopManager.isAreaSelection))
		{
			StartCoroutine(GoToHuntPage(glowTime));
		}
		else if (transform.name == "HuntButton" && ProShopManager.isLevelSelection && !ProShopManager.AskContinueHunt
			&& (MissionManager.canClickBow || MissionManager.canClickArrow || MissionManager.canClickThermal || MissionManager.canClickInfrared))
		{
			ProShopManager.AskContinueHunt = true;
		}
		else if ((transform.name == "HuntButton" && ProShopManager.isLevelSelection) || transform.name == "ContinueHuntPrompt")
		{
			StartCoroutine(StartMission(glowTime));
		}
		// The back button of the bow upgrade page returns to the bow page, once per press.
		else if (transform.name == "back_button" && ProShopManager.isBowUpgrade && !isAccessoryBack)
		{
			isAccessoryBack = true;
			StartCoroutine(BackToPos(glowTime));
			StartCoroutine(AllowBack(glowTime));
		}

		yield return new WaitForSeconds(glowTime);
		buttonDown = false;
	}
}
