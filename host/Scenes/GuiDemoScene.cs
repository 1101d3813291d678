// Builds the "gui_demo" scene: its objects with the real scripts, and the fields that link them.
using System;
using UnityEngine;

public static class GuiDemoScene
{
	public static void Build()
	{
		new GameObject("gui_demo").AddComponent<gui_demo>();
	}
}
