using UnityEngine;

/// <summary>
/// The page shown by the in-hunt shop. The callers open it on a page: 1 salt lick, 2 arrows,
/// 3 corn, 5 infrared, 6 thermal, 7 more time (4 is the optics battery). isLeft and isRight step
/// one page back or on.
/// </summary>
public class InGamePurchaseSnapToCenter : MonoBehaviour {

	public static int currentArea;
	public static bool isLeft;
	public static bool isRight;
	
	void Update () {
		if (isLeft)
		{
			isLeft = false;
			if (currentArea > 1)
			{
				currentArea--;
			}
		}
		if (isRight)
		{
			isRight = false;
			if (currentArea < 7)
			{
				currentArea++;
			}
		}
	}
}
