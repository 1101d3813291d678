/*
 * Reads the six trophy room slots from BowHunterMemory into static fields. It then sets them as
 * sprite ids on the six objects in obj, in order.
 */
using UnityEngine;

public class TrophyRoomSaveScript : MonoBehaviour {

	/// <summary>
	/// These fields are public and static, so other scripts can read the slot values applied last.
	/// </summary>
	public static int trophyRoomPosition1Sprite;
	public static int trophyRoomPosition2Sprite;
	public static int trophyRoomPosition3Sprite;
	public static int trophyRoomPosition4Sprite;
	public static int trophyRoomPosition5Sprite;
	public static int trophyRoomPosition6Sprite;
	int trophyRoomStarted;
	
	public GameObject[] obj;
	
	// Use this for initialization
	void Start () {
	
		Debug.Log("Trophy pos 1 "+BowHunterMemory.GetTrophyRoomPosition1());
		// This always equals the stored value. When it is 0, the first branch below runs.
		trophyRoomStarted = (BowHunterMemory.GetTrophyRoomStarted())!=0?BowHunterMemory.GetTrophyRoomStarted():0;
		
		if( trophyRoomStarted==0)
		{
			// A stored 0 falls back to sprite 25. Any other stored value is kept for this display.
			trophyRoomPosition1Sprite = (BowHunterMemory.GetTrophyRoomPosition1())!=0?BowHunterMemory.GetTrophyRoomPosition1():25;
			trophyRoomPosition2Sprite = (BowHunterMemory.GetTrophyRoomPosition2())!=0?BowHunterMemory.GetTrophyRoomPosition2():25;
			trophyRoomPosition3Sprite = (BowHunterMemory.GetTrophyRoomPosition3())!=0?BowHunterMemory.GetTrophyRoomPosition3():25;
			trophyRoomPosition4Sprite = (BowHunterMemory.GetTrophyRoomPosition4())!=0?BowHunterMemory.GetTrophyRoomPosition4():25;
			trophyRoomPosition5Sprite = (BowHunterMemory.GetTrophyRoomPosition5())!=0?BowHunterMemory.GetTrophyRoomPosition5():25;
			trophyRoomPosition6Sprite = (BowHunterMemory.GetTrophyRoomPosition6())!=0?BowHunterMemory.GetTrophyRoomPosition6():25;
			
			// After reading, every stored slot is overwritten with 25. The started flag is not set
			// here, so the next load reads 25 in every slot through this same branch.
			BowHunterMemory.SetTrophyRoomPosition1(25);
        	BowHunterMemory.SetTrophyRoomPosition2(25);
        	BowHunterMemory.SetTrophyRoomPosition3(25);
        	BowHunterMemory.SetTrophyRoomPosition4(25);
        	BowHunterMemory.SetTrophyRoomPosition5(25);
        	BowHunterMemory.SetTrophyRoomPosition6(25);
		}
		else
		{
			// Stored values are used as they are, including 0.
			trophyRoomPosition1Sprite = BowHunterMemory.GetTrophyRoomPosition1();
			trophyRoomPosition2Sprite = BowHunterMemory.GetTrophyRoomPosition2();
			trophyRoomPosition3Sprite = BowHunterMemory.GetTrophyRoomPosition3();
			trophyRoomPosition4Sprite = BowHunterMemory.GetTrophyRoomPosition4();
			trophyRoomPosition5Sprite = BowHunterMemory.GetTrophyRoomPosition5();
			trophyRoomPosition6Sprite = BowHunterMemory.GetTrophyRoomPosition6();
		}
		
		// obj needs at least six entries, each with a tk2dSprite. Index i takes slot i+1.
		obj[0].GetComponent<tk2dSprite>().spriteId = trophyRoomPosition1Sprite;
		obj[1].GetComponent<tk2dSprite>().spriteId = trophyRoomPosition2Sprite;
		obj[2].GetComponent<tk2dSprite>().spriteId = trophyRoomPosition3Sprite;
		obj[3].GetComponent<tk2dSprite>().spriteId = trophyRoomPosition4Sprite;
		obj[4].GetComponent<tk2dSprite>().spriteId = trophyRoomPosition5Sprite;
		obj[5].GetComponent<tk2dSprite>().spriteId = trophyRoomPosition6Sprite;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
