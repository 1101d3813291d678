/*
 * On hunt 1 only, walks the player through a chain of hints, showing one Tutorials entry at a
 * time. Each frame Update calls ActivateOne for every step whose condition holds, in step order,
 * so the last call wins. The steps are moving more than 2 units from the start position, turning,
 * and then the thermal, infrared, zoom and shoot stages, which advance when their static counters
 * reach 2 and then 4.
 */
using UnityEngine;

public class TutorialScript : MonoBehaviour 
{
	public bool show_tutorial;
	
	public GameObject[] Tutorials;
	
	public GameObject LeftJoystick;
	public GameObject RightJoystick;
	
	public GameObject Player;
	
	private Vector3 PlayerPrevPos;
	private Vector3 PlayerCuttentPos;
	private float PlayerPrevRotation;
	private float PlayerCurrentRotation;
	public static string tutorial = "";
	/// <summary>
	/// Update answers 2 by setting 3 and rewording the hint, and answers 4 by moving to the next
	/// stage. Start does not reset these statics, so they keep their values across scene loads.
	/// </summary>
	public static int ThermalTutorial = 1;
	public static int InfraredTutorial = 1;
	public static int zoomTutorial = 1;
	public static int shootTutorial = 1;
	
	 void Start () 
	 {
	    if (ProShopManager.ProgressionHuntNumber == 1)
			{
				show_tutorial = true;
				PlayerPrevPos = Player.transform.localPosition;
				PlayerCuttentPos = Player.transform.localPosition;
				// rotation.y is the quaternion's y component, not an angle, so the 0.1 threshold
				// below is in quaternion units.
				PlayerPrevRotation = Player.transform.rotation.y;
			}else{
				show_tutorial = false;
			}
		 
	 }
	
	/// <summary>
	/// An index outside Tutorials hides every entry.
	/// </summary>
	public void ActivateOne(  int active) 
	{
		
		for(int i=0;i<Tutorials.Length;i++)
		{
			if(i != active)
			{
			Tutorials[i].SetActive(false);
			}
			else
			{
			Tutorials[i].SetActive(true);
			}
		}
	}
	
	public void DeactivateAllTutorial()
	{
		for(int i=0;i<Tutorials.Length;i++)
		{
			Tutorials[i].SetActive(false);
		}
		}
	
	 void Update ()
	 {
		if(show_tutorial)
		{
		// Looking around stays locked each frame until the player has moved more than 2 units.
		RightJoystick.GetComponent<EasyJoystick>().enableXaxis = false;
		RightJoystick.GetComponent<EasyJoystick>().enableYaxis = false;
		
		
		ActivateOne(0);
		
		PlayerCurrentRotation = Player.transform.rotation.y;
		PlayerCuttentPos = Player.transform.localPosition;
		if(Vector3.Distance(PlayerCuttentPos,PlayerPrevPos) > 2.0f)
			{
			ActivateOne(1);
			RightJoystick.GetComponent<EasyJoystick>().enableXaxis = true;
			RightJoystick.GetComponent<EasyJoystick>().enableYaxis = true;
			}
		
		if(Mathf.Abs(PlayerCurrentRotation - PlayerPrevRotation) > 0.1f)
			{
				ActivateOne(2);
				tutorial = "Thermal";
			}
		
		
		if(tutorial == "Thermal")
		{
			if(ThermalTutorial == 2)
			{
				ThermalTutorial = 3;
				Tutorials[2].GetComponentInChildren<tk2dTextMesh>().text = "Tap on this icon to disable thermal camera";
				
			}
			if(ThermalTutorial == 4)
			{
				
				ActivateOne(3);
				tutorial = "Infrared";
				}
			
		}
		
		if(tutorial == "Infrared")
		{
			if(InfraredTutorial == 2)
			{
				InfraredTutorial =3;
				Tutorials[3].GetComponentInChildren<tk2dTextMesh>().text = "Tap on this icon to disable infrared camera";
			}
			if(InfraredTutorial == 4)
			{
				
				ActivateOne(4);
				tutorial = "Zoom";
				}
			
		}
		
		if(tutorial == "Zoom")
		{
			if(zoomTutorial == 2)
			{
				zoomTutorial = 3;
				Tutorials[4].GetComponentInChildren<tk2dTextMesh>().text = "Tap on this icon to Zoom out";
				
			}
			if(zoomTutorial == 4)
			{
				
				ActivateOne(5);
				tutorial = "Shoot";
				}
			
		}
		
		if(tutorial == "Shoot")
		{
			if(shootTutorial == 2)
			{
				shootTutorial = 3;
				DeactivateAllTutorial();
				// The overlay ends here; left on, the steps above would show step 6 again next frame.
				show_tutorial = false;
				
			}
		}
			
		}else{
			for(int i=0;i<Tutorials.Length;i++)
			Tutorials[i].SetActive(false);
			}
	 }
		
}
