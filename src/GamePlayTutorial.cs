using UnityEngine;

/// <summary>
/// The tutorial hunt (progression 0). PlayerControlScript lets a HUD tap act only while its gate
/// (canClick...) is open, and counts the taps; this script opens the gates one step at a time:
/// optics, thermal, infrared, aim, then shoot. A step ends when its taps have turned the view on
/// and off again (aim: when the bow is raised once).
/// </summary>
public class GamePlayTutorial : MonoBehaviour {

	public static bool canClickAim;
	public static bool canClickOptics;
	public static bool canClickShoot;
	public static bool canClickInfrared;
	public static bool canClickThermal;
	
	public static int aimClickCount;
	public static int opticsClickCount;
	public static int infraredClickCount;
	public static int thermalClickCount;
	
	public static bool aimClicked;
	public static bool infraredClicked;
	public static bool thermalClicked;
	public static bool MultiplierClicked;
	
	//where the tutorial was started from ("LogoSponsor", "StartScene", "MainMenu", "AnyTimeTutorial"):
	//TutorialComplete goes back there; lastLevel is the progression to restore for the last two
	public static string FromScene = "";
	public static int lastLevel;
	
	private int step;
	
	void Start () {
		step = 0;
		aimClickCount = 0;
		opticsClickCount = 0;
		infraredClickCount = 0;
		thermalClickCount = 0;
		aimClicked = false;
		infraredClicked = false;
		thermalClicked = false;
		MultiplierClicked = false;
		canClickAim = false;
		canClickShoot = false;
		canClickInfrared = false;
		canClickThermal = false;
		canClickOptics = true;
	}
	
	void Update () {
		if (step == 0 && opticsClickCount >= 2 && !TextureEdit.showBinoculars)
		{
			step = 1;
			canClickOptics = false;
			canClickThermal = true;
		}
		else if (step == 1 && thermalClickCount >= 2 && !thermalClicked)
		{
			step = 2;
			canClickThermal = false;
			canClickInfrared = true;
		}
		else if (step == 2 && infraredClickCount >= 2 && !infraredClicked)
		{
			step = 3;
			canClickInfrared = false;
			canClickAim = true;
		}
		else if (step == 3 && aimClickCount >= 1)
		{
			// The aim stays open: each shot lowers the bow, so it is raised again for the next.
			step = 4;
			canClickShoot = true;
		}
	}
}
