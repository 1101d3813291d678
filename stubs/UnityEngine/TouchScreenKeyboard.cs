// Stand-in for Unity 4's TouchScreenKeyboard (engine not rebuilt): the on-screen keyboard of the focused text box; its text is what the host typed (UnityPlayer.InputText).
namespace UnityEngine
{
	public class TouchScreenKeyboard
	{
		// Focuses a text box: the keyboard starts with the box's text, until the player types.
		public static TouchScreenKeyboard Open(string text)
		{
			UnityPlayer.InputText = text;
			return new TouchScreenKeyboard();
		}

		public string text { get { return UnityPlayer.InputText; } }
	}
}
