/*
 * Eases this object's local x toward one of four positions (XPos1 to XPos4), one per area. The
 * current area comes from the object's x position while the static isRight or isLeft flag is set.
 * Each frame it also sets the tk2dSprite id on four area buttons according to currentArea, so the
 * sprites follow the snapped area. currentArea is static and readable elsewhere, and SetAreatoOne
 * lets other code reset it without an instance.
 */
using UnityEngine;


public class SnapToCenter : MonoBehaviour {
    public static bool isLeft;
    public static bool isRight = false;
    public static int currentArea;
    public float dampingValue;

    public GameObject Button_SouthEast;
    public GameObject Button_NorthWest;
    public GameObject Button_Texas;
    public GameObject Button_MidWest;

    public float XPos1;
    public float XPos2;
    public float XPos3;
    public float XPos4;

    // Use this for initialization
    void Start () {
        currentArea = 1;
    }
    public static void SetAreatoOne()
    {
        currentArea = 1;
    }
    // Update is called once per frame
    void Update () 
    {
        // Only areas 1 to 4 have sprite ids; any other value leaves the buttons as they were and
        // matches no snap target.
        switch(currentArea)
        {
            case 1:
                Button_SouthEast.GetComponent<tk2dSprite>().spriteId = 5;
                Button_NorthWest.GetComponent<tk2dSprite>().spriteId = 2;
                Button_Texas.GetComponent<tk2dSprite>().spriteId = 3;
                Button_MidWest.GetComponent<tk2dSprite>().spriteId = 4;  
                    
            break;

            case 2:
                Button_SouthEast.GetComponent<tk2dSprite>().spriteId = 8;
                Button_NorthWest.GetComponent<tk2dSprite>().spriteId = 9;
                Button_Texas.GetComponent<tk2dSprite>().spriteId = 3;
                Button_MidWest.GetComponent<tk2dSprite>().spriteId = 4;

            break;

            case 3:
                Button_SouthEast.GetComponent<tk2dSprite>().spriteId = 8;
                Button_NorthWest.GetComponent<tk2dSprite>().spriteId = 2;
                Button_Texas.GetComponent<tk2dSprite>().spriteId = 6;
                Button_MidWest.GetComponent<tk2dSprite>().spriteId = 4;

            break;

            case 4:
                Button_SouthEast.GetComponent<tk2dSprite>().spriteId = 8;
                Button_NorthWest.GetComponent<tk2dSprite>().spriteId = 2;
                Button_Texas.GetComponent<tk2dSprite>().spriteId = 3;
                Button_MidWest.GetComponent<tk2dSprite>().spriteId = 11;

            break;

        }  
        // The thresholds are tested in order, and later ones overwrite earlier ones, so the
        // furthest one passed wins. At x = -4.0, the test against -1.34 gives 2, then -3.77 gives
        // 3, and -6.28 is not passed, so the result is 3. Between -1.337569 and -0.8419694 the
        // area does not change.
        if(isRight)
        {
            if (transform.localPosition.x > -0.8419694f)
            {
                currentArea = 1;
            }
            if (transform.localPosition.x < -1.337569f)
            {
                currentArea = 2;
            }
            if (transform.localPosition.x < -3.772184f)
            {
                currentArea = 3;
            }
            if (transform.localPosition.x < -6.278949f)
            {
                currentArea = 4;
            }
        }
        
        // Tested in the order 2, 3, 4, so after one area steps back it is not tested again in that
        // frame. Moving left therefore lowers the area by at most one per frame, for example 4 to
        // 3 at x > -6.401812. If isLeft and isRight are both set, both blocks run.
        if(isLeft)
        {
            if (currentArea == 2)
            {
                if (transform.localPosition.x > -1.352865f)
                {
                    currentArea = 1;
                }
            }
            if (currentArea == 3)
            {
                if (transform.localPosition.x > -3.904796f)
                {
                    currentArea = 2;
                }
            }
            if (currentArea == 4)
            {
                if (transform.localPosition.x > -6.401812f)
                {
                    currentArea = 3;
                }
            }
        }
        // Only x moves; t = Time.deltaTime * dampingValue, so a dampingValue of 0 leaves the
        // object in place, and a large one snaps it.
        if(currentArea ==1)
        transform.localPosition = Vector3.Lerp(transform.localPosition, new Vector3(XPos1, transform.localPosition.y, transform.localPosition.z), Time.deltaTime * dampingValue);
        if (currentArea == 2)
        transform.localPosition = Vector3.Lerp(transform.localPosition, new Vector3(XPos2, transform.localPosition.y, transform.localPosition.z), Time.deltaTime * dampingValue);
        if (currentArea == 3)
        transform.localPosition = Vector3.Lerp(transform.localPosition, new Vector3(XPos3, transform.localPosition.y, transform.localPosition.z), Time.deltaTime * dampingValue);
        if (currentArea == 4)
        transform.localPosition = Vector3.Lerp(transform.localPosition, new Vector3(XPos4, transform.localPosition.y, transform.localPosition.z), Time.deltaTime * dampingValue);
    }
}
