// Builds the "MainMenu" scene: its objects with the real scripts, and the fields that link them.
using System;
using UnityEngine;

public static class MainMenuScene
{
	public static void Build()
	{
	}
}
