// Stand-in for EasyTouch's EasyButton (plain stand-in, not the package): a tap on its object gives Down for that frame and Up after.
using UnityEngine;

public class EasyButton : MonoBehaviour
{
	public enum ButtonState { Down, Press, Up, None }

	public ButtonState buttonState = ButtonState.None;
	// A button that is not activated is shown but does not answer taps.
	public bool isActivated = true;
	public Texture2D NormalTexture;
	public Texture2D ActiveTexture;

	public EasyButton()
	{
		// Static handlers: removing first keeps exactly one subscription however many buttons are made.
		UnityPlayer.TapBegan -= OnTapBegan;
		UnityPlayer.TapBegan += OnTapBegan;
		UnityPlayer.TapEnded -= OnTapEnded;
		UnityPlayer.TapEnded += OnTapEnded;
	}

	// Raised at the start of the down frame, before the scripts' Update reads buttonState.
	static void OnTapBegan(GameObject go)
	{
		EasyButton b = On(go);
		if (b != null && b.isActivated)
		{
			b.buttonState = ButtonState.Down;
		}
	}

	// Raised at the start of the up frame.
	static void OnTapEnded(GameObject go)
	{
		EasyButton b = On(go);
		if (b != null && b.isActivated)
		{
			b.buttonState = ButtonState.Up;
		}
	}

	// The button on that object, if it has one (GetComponent(Type) adds nothing). A tap on a GUI label has no object.
	internal static EasyButton On(GameObject go)
	{
		if (go == null)
		{
			return null;
		}
		return go.GetComponent(typeof(EasyButton)) as EasyButton;
	}
}
