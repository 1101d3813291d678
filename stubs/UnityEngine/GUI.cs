// Stand-in for Unity 4's immediate-mode GUI (engine not rebuilt): nothing is drawn; a button answers the tap of its label, a text field takes the focus on a tap of its text.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		public static Color color { get; set; } = Color.white;

		public static void Box(Rect position, string text) { }

		// True on the frame a tap on this label is released (Unity's click).
		public static bool Button(Rect position, string text)
		{
			Engine.DrawnLabel(text);
			return Engine.LabelClicked(text);
		}

		// The text field that has the keyboard focus, by its place on screen.
		internal static Rect? focusedField;

		// A tap on a field's text gives it the focus and opens the keyboard on that text;
		// the focused field's text is then what the player types (UnityPlayer.InputText).
		public static string TextField(Rect position, string text)
		{
			Engine.DrawnLabel(text);
			if (Engine.LabelClicked(text))
			{
				focusedField = position;
				TouchScreenKeyboard.Open(text);
			}
			if (focusedField.Equals(position))
			{
				return UnityPlayer.InputText;
			}
			return text;
		}
	}
}
