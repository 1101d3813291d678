/*
 * Shows which of four trophy regions the player may pick, based on a saved count of unlocked
 * areas. The count is read once at start. Each frame, it unlocks the first N regions and enables
 * their buttons, and it locks and disables the rest.
 */
using UnityEngine;

public class TrophyRegionSelection : MonoBehaviour {

	public GameObject Region1;
    public GameObject Region2;
    public GameObject Region3;
    public GameObject Region4;
    public int AreaUnlocked;

	// Use this for initialization
	void Start () {
	
		// When no saved value exists, only the first region is unlocked.
		if(PlayerPrefs.HasKey("BowHunter_AreaUnlocked"))
        {
            AreaUnlocked = PlayerPrefs.GetInt("BowHunter_AreaUnlocked") ;
        }
        else
        {
            AreaUnlocked = 1;
        }
	}
	
	// Update is called once per frame
	void Update () {
        // Logs the count every frame.
        Debug.Log(AreaUnlocked);
		// Any value outside 1 to 4 matches no case, so the regions keep their previous or
		// inspector-set states. Because this runs every frame, any external change to a region's
		// locked flag or button state is overwritten on the next frame.
		switch(AreaUnlocked)
        {
            // Example: with a saved value of 1, only Region1 is unlocked and clickable.
            case 1:
                Region1.GetComponent<AreaStatus>().locked = false;
                Region2.GetComponent<AreaStatus>().locked = true;
                Region3.GetComponent<AreaStatus>().locked = true;
                Region4.GetComponent<AreaStatus>().locked = true;
                Region1.GetComponent<tk2dButton>().enabled = true;
                Region2.GetComponent<tk2dButton>().enabled = false;
                Region3.GetComponent<tk2dButton>().enabled = false;
                Region4.GetComponent<tk2dButton>().enabled = false;
                break;
            // With a saved value of 2, the first two regions open, and Regions 3 and 4 stay locked
            // with disabled buttons.
            case 2:
                Region1.GetComponent<AreaStatus>().locked = false;
                Region2.GetComponent<AreaStatus>().locked = false;
                Region3.GetComponent<AreaStatus>().locked = true;
                Region4.GetComponent<AreaStatus>().locked = true;
                Region1.GetComponent<tk2dButton>().enabled = true;
                Region2.GetComponent<tk2dButton>().enabled = true;
                Region3.GetComponent<tk2dButton>().enabled = false;
                Region4.GetComponent<tk2dButton>().enabled = false;
                break;
            case 3:
                Region1.GetComponent<AreaStatus>().locked = false;
                Region2.GetComponent<AreaStatus>().locked = false;
                Region3.GetComponent<AreaStatus>().locked = false;
                Region4.GetComponent<AreaStatus>().locked = true;
                Region1.GetComponent<tk2dButton>().enabled = true;
                Region2.GetComponent<tk2dButton>().enabled = true;
                Region3.GetComponent<tk2dButton>().enabled = true;
                Region4.GetComponent<tk2dButton>().enabled = false;
                break;
            // All four regions are unlocked and their buttons enabled.
            case 4:
                Region1.GetComponent<AreaStatus>().locked = false;
                Region2.GetComponent<AreaStatus>().locked = false;
                Region3.GetComponent<AreaStatus>().locked = false;
                Region4.GetComponent<AreaStatus>().locked = false;
                Region1.GetComponent<tk2dButton>().enabled = true;
                Region2.GetComponent<tk2dButton>().enabled = true;
                Region3.GetComponent<tk2dButton>().enabled = true;
                Region4.GetComponent<tk2dButton>().enabled = true;
                break;
        }
	}
}
