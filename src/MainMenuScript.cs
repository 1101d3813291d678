using UnityEngine;

/// <summary>
/// The main menu's controller: shows its panels from the static flags that the menu buttons set,
/// keeps the music volume, and holds the profile's name and gender.
/// </summary>
public class MainMenuScript : MonoBehaviour {

	public GameObject CreditPage;
	public GameObject OptionPage;
	// The options page's music volume (a tk2dTextMesh).
	public GameObject MusicVolumeText;
	public GameObject ProfilePage;
	public GameObject AreaSelectionPage;
	public GameObject PopupMain;

	// The profile panel's name box (a tk2dTextMesh).
	public GameObject InputTextBoxTemp;
	public static GameObject InputTextBox;

	public static bool isCredit;
	public static bool isOption;
	public static bool isProfile;
	public static bool isAreaSelection;
	public static bool isPopupMain;
	public static bool isTextBoxEmpty = true;

	public static float music_volume = 1f;
	public static int Gender;

	// Use this for initialization
	void Start () {
		InputTextBox = InputTextBoxTemp;
		// The menu opens with every panel closed.
		isCredit = false;
		isOption = false;
		isProfile = false;
		isAreaSelection = false;
		isPopupMain = false;
		if (PlayerPrefs.HasKey("BowHunter_MusicVolume"))
		{
			music_volume = PlayerPrefs.GetFloat("BowHunter_MusicVolume");
		}
		Gender = BowHunterMemory.GetPlayerGender();
		InputTextBox.GetComponent<tk2dTextMesh>().text = BowHunterMemory.GetPlayerName();
	}

	// Update is called once per frame
	void Update () {
		// The popup behind the panels closes once no panel is open.
		if (!isCredit && !isOption && !isProfile && !isAreaSelection)
		{
			isPopupMain = false;
		}
		CreditPage.SetActive(isCredit);
		OptionPage.SetActive(isOption);
		ProfilePage.SetActive(isProfile);
		AreaSelectionPage.SetActive(isAreaSelection);
		PopupMain.SetActive(isPopupMain);
		MusicVolumeText.GetComponent<tk2dTextMesh>().text = (music_volume * 100).ToString("0") + "%";

		string text = InputTextBox.GetComponent<tk2dTextMesh>().text;
		isTextBoxEmpty = (text == string.Empty || text == null);
		// The profile screen's sign-in sends this name.
		MainMenuProfileScreen.playerName = text;
	}

	//This method updates the player Profile about Gender and Player Name.
	public static void StoreKeys()
	{
		BowHunterMemory.SetPlayerGender(Gender);
		BowHunterMemory.SetPlayerName(InputTextBox.GetComponent<tk2dTextMesh>().text);
	}
}
