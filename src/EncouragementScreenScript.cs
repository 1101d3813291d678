/*
 * Sets the player's name and an XP badge texture on the encouragement screen, choosing the badge
 * from XPLevelManager by which static flag (isLevelFailed or isLevelUp) other code has set; a tap
 * on the okay button clears that flag, resets the deer counter and passes the same outcome on to
 * GameManager.
 */
using UnityEngine;

public class EncouragementScreenScript : MonoBehaviour {

	public GUITexture XPBatch;
	public Texture[] BatchImage;
	public GUIText NameText;
	public GUITexture okayButton;

	public static bool isLevelUp;
	public static bool isLevelFailed = false;
	// Use this for initialization
	void Start () {
	isLevelFailed = false;	
	isLevelUp = false;
		NameText.text = BowHunterMemory.GetPlayerName();
	}
	
	// Update is called once per frame
	void Update () {
       if(isLevelFailed)
       {
        XPBatch.texture = BatchImage[XPLevelManager.level-1];
       }
		else if(isLevelUp)
		{
		// Adding 100 to curXp decides whether the next badge shows: level 3, curXp 850, maxXp 1000
		// gives 950 < 1000, so index 2 (level-1); at curXp 900 it would be index 3.
		if(XPLevelManager.curXp+(100) < XPLevelManager.maxXp)
		XPBatch.texture = BatchImage[XPLevelManager.level-1];
		else
		XPBatch.texture = BatchImage[XPLevelManager.level];
		}
		
		if(Input.GetMouseButtonDown(0))
		{
			if(okayButton.HitTest(Input.mousePosition))
			{
				if(isLevelFailed)
				{
GameManager.isPurchasePrompt =false;
stampade.deer_destroyed = 0;
					GameManager.isEncouragement = false;
					GameManager.isLevelFailed =true;
                    isLevelFailed = false;
				}else if(isLevelUp)
				{
GameManager.isPurchasePrompt =false;
stampade.deer_destroyed = 0;
					GameManager.isEncouragement = false;
					GameManager.isLevelUp =true;
                    isLevelUp = false;
				}
				
			}
		}
	}
}
