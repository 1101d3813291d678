// Stand-in for Unity 4's immediate-mode GUI (engine not rebuilt): nothing is drawn; a button answers the tap of its label.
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

		public static string TextField(Rect position, string text) { return text; }
	}
}
