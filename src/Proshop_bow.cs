/*
 * Shows one 3D bow model on the pro shop upgrade screen, picked each frame from the static
 * bow_select, and lets a double tap on the bow toggle ClearScreen. While the upgrade screen is
 * active, that flag decides every frame whether ClearAll or UnclearAll runs; each call slides the
 * side buttons a step toward their targets and scales the bow a step toward its zoom-in or
 * zoom-out size. ZoomInBow and ZoomOutBow set the static zoomin and zoomout flags, which switch
 * the navigation buttons and the WeaponRotate auto spin. While zoomed in, MouseEventCall turns
 * press-and-release drags into swipe flags that rotate the bow for a fixed number of frames.
 */
using UnityEngine;

public class Proshop_bow : MonoBehaviour {

    private int tapCount;
    /// <summary>
    /// Counts frames only while no press is held, so differences between press times measure how
    /// long the pointer was up.
    /// </summary>
    private int timer;
    private int pressTime;
    /// <summary>
    /// Timer value at the previous press, compared with the next one to spot a double tap.
    /// </summary>
    private int lastPressTime;
    private bool tapped;
    public  Vector2 firstPressPos;
    public   Vector2 secondPressPos;
    public   Vector2 currentSwipe;
    public bool leftSwipe;
    public bool rightSwipe;
public bool upSwipe;
public bool downSwipe;
    
   public GameObject back_button;
   public GameObject hunt_button;
   public GameObject bank_button;
   /// <summary>
   /// Set only by ZoomInBow and ZoomOutBow, which always leave exactly one of the two true; Start
   /// clears both.
   /// </summary>
   public static bool zoomin;
   public static bool zoomout;
   public GameObject[] leftButtons;
   public GameObject[] rightButtons;
   
   public GameObject InstructionText;
   
   /// <summary>
   /// Expected range is 1 to 35; the switch in Update maps each value to a model and a texture
   /// number.
   /// </summary>
   public static int bow_select;
   public GameObject Bow_Upgrade_screen;
   
   public GameObject Bow;
   
   /// <summary>
   /// Frames each swipe has been rotating the bow; a new swipe in that direction resets its counter
   /// to 0, and passing 200 ends the swipe.
   /// </summary>
   private int leftSwipeFrames;
   private int rightSwipeFrames;
   private int upSwipeFrames;
   private int downSwipeFrames;
   
   /// <summary>
   /// True means the normal view (buttons shown, bow zoomed out); each double tap on the bow flips
   /// it.
   /// </summary>
   public  static bool ClearScreen =true;
   
   // Use this for initialization
	void Start () {
		zoomin =false;
		zoomout= false;
        tapCount = 0;
        ClearScreen = true;
        leftSwipe = false;
        rightSwipe = false;
    }
	
	//---============================================================================
	//-------for zooming into 360d bows of progressive levels and for zooming out=====
	//---============================================================================
	public void SetOtherBowsInactive(int activeBow) {
		for(int i = 0; i < allBows.Length; i++) {
			if(activeBow != i) {
				allBows[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// The switch in Update reads indices 0 to 10, so it needs at least 11 entries.
	/// </summary>
	public GameObject[] allBows;
	
	// Update is called once per frame
	void Update () {
	  
		// The timer stops while a press is held, so a long hold does not count toward the double
		// tap gap.
		if (!tapped)
            timer++;
        if (Input.GetMouseButtonDown(0))
        {
            tapped = true;
            // A press before the zoom (the double tap itself) is the start of the swipe that its
            // release ends once zoomed in.
            firstPressPos = new Vector2(Input.mousePosition.x,Input.mousePosition.y);

            pressTime = timer;


            // A second press within 15 counted frames of the first is a double tap: lastPressTime
            // 100 and a new press at timer 110 gives 10 < 15. On the first press lastPressTime is
            // still 0, so a press within 15 counted frames of start also qualifies.
            if (pressTime - lastPressTime < 15)
            {
                RaycastHit hit;
                // Uses the legacy camera property of this component, so the ray is cast from the
                // camera on this same GameObject.
                Ray ray = camera.ScreenPointToRay(Input.mousePosition);
                if (Physics.Raycast(ray, out hit))
                {
                    if(hit.collider.name =="Bow_area")
                        ClearScreen = !ClearScreen;// Clear object for extra animation and ZoomIn/ZoomOut

                }
            }
            
            // Every press updates the reference point, so three quick presses toggle ClearScreen
            // twice.
            lastPressTime = pressTime;
            tapCount++;
       }
		if (Input.GetMouseButtonUp(0)) {
            tapped = false;
        }
		
		
		// Runs every frame, so the chosen model is re-activated and all others kept inactive. For
		// example, 5 gives model 1 with texture 0, and 17 gives model 4 with texture 2 (16 jumps
		// ahead to model 5). Any value outside 1 to 35, including the default 0, leaves Bow and
		// the models unchanged.
		switch (bow_select) {
			case 1:
				Bow = allBows[0].gameObject;
				allBows[0].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive (0);
				break;
			case 2:
				Bow = allBows[0].gameObject;
				allBows[0].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive (0);
				break;
            case 3:
				Bow = allBows[0].gameObject;
				allBows[0].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive (0);
				break;
            case 4:
				Bow = allBows[0].gameObject;
				allBows[0].SetActive(true);
				BowTextureStatus.BowTextureNumber =3;
				SetOtherBowsInactive (0);
				break;
            case 5:
				Bow = allBows[1].gameObject;
				allBows[1].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive (1);
				break;
            case 6:
				Bow = allBows[1].gameObject;
				allBows[1].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive (1);
				break;
            case 7:
				Bow = allBows[2].gameObject;
				allBows[2].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive (2);
				break;
            case 8:
				Bow = allBows[2].gameObject;
				allBows[2].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive (2);
				break;
            case 9:
				Bow = allBows[2].gameObject;
				allBows[2].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive (2);
				break;
            case 10:
				Bow = allBows[2].gameObject;
				allBows[2].SetActive(true);
				BowTextureStatus.BowTextureNumber = 3;
				SetOtherBowsInactive (2);
				break;
            case 11:
				Bow = allBows[3].gameObject;
				allBows[3].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive (3);
				break;
            case 12:
				Bow = allBows[3].gameObject;
				allBows[3].SetActive(true);
				BowTextureStatus.BowTextureNumber =1;
				SetOtherBowsInactive (3);
				break;
            case 13:
				Bow = allBows[3].gameObject;
				allBows[3].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive (3);
				break;
            case 14:
				Bow = allBows[4].gameObject;
				allBows[4].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive (4);
				break;
            case 15:
				Bow = allBows[4].gameObject;
				allBows[4].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive (4);
				break;
            case 16:
				Bow = allBows[5].gameObject;
				allBows[5].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive (5);
				break;
            case 17:
				Bow = allBows[4].gameObject;
				allBows[4].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive (4);
				break;
            case 18:
				Bow = allBows[5].gameObject;
				allBows[5].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive (5);
				break;
            case 19:
				Bow = allBows[6].gameObject;
				allBows[6].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive (6);
				break;
            case 20:
				Bow = allBows[6].gameObject;
				allBows[6].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive (6);
				break;
            case 21:
				Bow = allBows[6].gameObject;
				allBows[6].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive (6);
				break;
            case 22:
				Bow = allBows[6].gameObject;
				allBows[6].SetActive(true);
				BowTextureStatus.BowTextureNumber = 3;
				SetOtherBowsInactive (6);
				break;
            case 23:
				Bow = allBows[7].gameObject;
				allBows[7].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive (7);
				break;
            case 24:
				Bow = allBows[7].gameObject;
				allBows[7].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive (7);
				break;
            case 25:
				Bow = allBows[7].gameObject;
				allBows[7].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive (7);
				break;
            case 26:
				Bow = allBows[7].gameObject;
				allBows[7].SetActive(true);
				BowTextureStatus.BowTextureNumber = 3;
				SetOtherBowsInactive (7);
				break;
            case 27:
				Bow = allBows[8].gameObject;
				allBows[8].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive (8);
				break;
            case 28:
				Bow = allBows[8].gameObject;
				allBows[8].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive (8);
				break;
            case 29:
				Bow = allBows[8].gameObject;
				allBows[8].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive (8);
				break;
            case 30:
				Bow = allBows[8].gameObject;
				allBows[8].SetActive(true);
				BowTextureStatus.BowTextureNumber = 3;
				SetOtherBowsInactive (8);
				break;
            case 31:
				Bow = allBows[9].gameObject;
				allBows[9].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive (9);
				break;
            case 32:
				Bow = allBows[9].gameObject;
				allBows[9].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive (9);
				break;
            case 33:
				Bow = allBows[9].gameObject;
				allBows[9].SetActive(true);
				BowTextureStatus.BowTextureNumber = 2;
				SetOtherBowsInactive (9);
				break;
            case 34:
				Bow = allBows[10].gameObject;
				allBows[10].SetActive(true);
				BowTextureStatus.BowTextureNumber = 0;
				SetOtherBowsInactive (10);
				break;
            case 35:
				Bow = allBows[10].gameObject;
				allBows[10].SetActive(true);
				BowTextureStatus.BowTextureNumber = 1;
				SetOtherBowsInactive (10);
				break;
                
		}

		//-----============================================================
		//-----while zoomed in, the bow is rotated by swipes========
		//-----============================================================
		   if(zoomin==true)
		{
				// Runs every frame while zoomed in. It hides navigation, and it hides the bank
				// button only in bow upgrade mode.
				hunt_button.active =false;
				back_button.active =false;
				if(ProShopManager.isBowUpgrade ==true)
				bank_button.active =false;

	// Swipes are only read while zoomed in, so drags in the normal view do not set any swipe flag.
	MouseEventCall();
	// Turns the auto spin off so that only swipes move the bow.
	Bow.GetComponent<WeaponRotate>().enabled = false;
	
		// Each active swipe turns the bow 0.5 degrees per frame. The counter passes 200 on the
		// 201st frame, which still rotates, so one swipe turns about 100.5 degrees. Left and right
		// use the forward axis, up and down the up axis, and a horizontal and a vertical swipe can
		// run together.
		if(leftSwipe == true)
		{
			leftSwipeFrames++;
			if(leftSwipeFrames > 200)
			{
				leftSwipe = false;
				leftSwipeFrames = 0;
			}
			Bow.transform.Rotate(Vector3.forward,-0.5f);
		}	
		if(rightSwipe == true)
		{
			rightSwipeFrames++;
			if(rightSwipeFrames > 200)
			{
				rightSwipe = false;
				rightSwipeFrames = 0;
			}
			Bow.transform.Rotate(Vector3.forward,0.5f);
		}
		if(upSwipe == true)
		{
			upSwipeFrames++;
			if(upSwipeFrames > 200)
			{
				upSwipe = false;
				upSwipeFrames = 0;
			}
			Bow.transform.Rotate(Vector3.up,0.5f);
		}
		if(downSwipe == true)
		{
			downSwipeFrames++;
			if(downSwipeFrames > 200)
			{
				downSwipe = false;
				downSwipeFrames = 0;
			}
			Bow.transform.Rotate(Vector3.up,-0.5f);
		}
		} 
		//---============================================================================
		//-------For zooming out to original size-----
		//---============================================================================
			if(zoomout==true)
		{	
				// Runs every frame while zoomed out, restoring the auto spin and the buttons. The
				// hunt button is shown only outside area selection. In bow upgrade mode the bank
				// button is hidden while an in-app purchase is open.
				Bow.GetComponent<WeaponRotate>().enabled = true;
				if(ProShopManager.isAreaSelection==false)
				hunt_button.active =true;
				back_button.active =true;
				if(ProShopManager.isBowUpgrade ==true)
				{
					if(ProShopManager.isInAppPurchase == false)
						bank_button.active =true;
					else 
						bank_button.active =false;
				}
		} 
		
		
		// Both checks run every frame while the upgrade screen is active, and each call only moves
		// part of the way, so the slide and zoom play out over many frames. When the screen is
		// inactive, neither runs and the zoom state stays as it is.
		if(ClearScreen ==true && Bow_Upgrade_screen.active==true)
        {

            UnclearAll();
        
        }

		   if(ClearScreen ==false && Bow_Upgrade_screen.active==true)
		{
			ClearAll();

		}
		
		
		
		
	}
	
	
	/// <summary>
	/// Stops the auto spin, hides the instructions and moves each button one step toward x = -1750
	/// (left) or 1750 (right) before zooming in. Only y and z are kept from the current position.
	/// </summary>
	public void ClearAll()
	{
	    
	    
	    Bow.GetComponent<WeaponRotate>().enabled = false;

	    InstructionText.SetActive(false);

		for(int i =0; i<leftButtons.Length;i++)
		{
		Vector3 newPos = new Vector3(-1750, leftButtons[i].transform.position.y, leftButtons[i].transform.position.z);
			MoveToPoint(newPos,leftButtons[i]);
		
		}
		
		for(int i =0; i<rightButtons.Length;i++)
		{
		Vector3 newPos = new Vector3(1750, rightButtons[i].transform.position.y, rightButtons[i].transform.position.z);
		MoveToPoint(newPos,rightButtons[i]);
		
		}
					
		ZoomInBow();
		
	}
	/// <summary>
	/// Brings the buttons back toward x = -880 and 900 and zooms out. Like ClearAll, one call moves
	/// them only one step.
	/// </summary>
	public void UnclearAll()
	{
	    
	    
	   Bow.GetComponent<WeaponRotate>().enabled = true;

	    InstructionText.SetActive(true);

		for(int i =0; i<leftButtons.Length;i++)
		{
		Vector3 newPos = new Vector3(-880, leftButtons[i].transform.position.y, leftButtons[i].transform.position.z);
			MoveToPoint(newPos,leftButtons[i]);
		
		}
		for(int i =0; i<rightButtons.Length;i++)
		{
		Vector3 newPos = new Vector3(900, rightButtons[i].transform.position.y, rightButtons[i].transform.position.z);
		MoveToPoint(newPos,rightButtons[i]);
		
		}
		
		ZoomOutBow();
	}
	
	
	/// <summary>
	/// Lerp with t = Time.deltaTime * 5: at 60 fps t is about 0.083, so each call covers roughly 8%
	/// of the remaining distance and never quite arrives. At a frame time of 0.2 s or more, t
	/// reaches 1 and the button snaps to the target.
	/// </summary>
	public void MoveToPoint(Vector3 destPos,GameObject button)
		{
		
		button.transform.position = Vector3.Lerp(button.transform.position, destPos, Time.deltaTime * 5);
		
		}
		
	/// <summary>
	/// Same easing as MoveToPoint, applied to local scale.
	/// </summary>
	public void ScaleToSize(Vector3 destScale, GameObject bow)
		{
			
		bow.transform.localScale = Vector3.Lerp(bow.transform.localScale, destScale, Time.deltaTime * 5);
		
		}
		
	/// <summary>
	/// Reads the target scale from the zoomValue component on whichever object Bow currently holds.
	/// </summary>
	public void ZoomInBow()
          {
		       Vector3 zoomInScale= Bow.GetComponent<zoomValue>().zoominValue;
              ScaleToSize(zoomInScale,Bow);	
			  zoomin=true;
		      zoomout= false;
          }
	public void ZoomOutBow()
         {
			 Vector3 zoomOutScale= Bow.GetComponent<zoomValue>().zoomoutValue;
              ScaleToSize(zoomOutScale,Bow);
		      zoomout=true;
              zoomin=false;
		      
        }
        
        //----------------------------------------------------------
        //-----------logic of generating directions-----------------
        //-----------------------------------------------------------
	
		public void MouseEventCall()
		{if (Input.GetMouseButtonDown(0))
	{
		// Update also records this position on the same press, so both writes store the same
		// point.
		firstPressPos = new Vector2(Input.mousePosition.x,Input.mousePosition.y);
	}    

	// The release point minus the press point gives the drag. A tap with no movement normalizes to
	// a zero vector, which matches no direction, so no swipe starts.
	if (Input.GetMouseButtonUp(0))
	{
		secondPressPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
		
		// create vector from the two points
		currentSwipe = new Vector2(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
		
		// normalize the 2d vector
		currentSwipe.Normalize();
		
		// After normalizing, |y| < 0.5 means within 30 degrees of horizontal: a drag of (100, 20)
		// becomes about (0.98, 0.20), which starts a right swipe. A drag at exactly 45 degrees,
		// about (0.707, 0.707), fails both the horizontal and the vertical tests.
		if (currentSwipe.x < 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
		{
			leftSwipe = true;
			rightSwipe = false;
			leftSwipeFrames = 0;
		}
		if (currentSwipe.x > 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
		{
			rightSwipe = true;
			leftSwipe = false;
			rightSwipeFrames = 0;
		}
		
		// Screen y grows upward, so an upward drag sets downSwipe (rotation by -0.5 about the up
		// axis), and a downward drag sets upSwipe.
		if (currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
		{upSwipe = false;
				downSwipe= true;
				downSwipeFrames = 0;
		}
		if (currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
		{upSwipe = true;
				downSwipe= false;
				upSwipeFrames = 0;
		}
		
		
	}
}
}
