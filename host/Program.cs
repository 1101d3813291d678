// The start: does the Unity player's part. Loads a scene, runs frames and reads commands from standard input:
// tap NAME, push JOYSTICK X Y SECONDS, wait SECONDS, look, type TEXT, quit (end of input = quit).
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		string scene = args.Length > 0 ? args[0] : "Logo&SponsorPage";
		Scenes.Register();
		UnityPlayer.Reset(typeof(Storage).Assembly);
		UnityPlayer.LoadLevel(scene);
		UnityPlayer.Frame();

		string line;
		while ((line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			if (line.Length == 0) continue;
			int space = line.IndexOf(' ');
			string command = space < 0 ? line : line.Substring(0, space);
			string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
			switch (command)
			{
				case "tap":
					if (!UnityPlayer.Tap(rest)) Console.WriteLine("nothing to tap named \"" + rest + "\"");
					break;
				case "push":
					if (!Push(rest)) Console.WriteLine("push JOYSTICK X Y SECONDS (a shown joystick, each axis -1 to 1)");
					break;
				case "wait":
					float seconds;
					if (float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) UnityPlayer.Wait(seconds);
					else Console.WriteLine("wait SECONDS");
					break;
				case "look":
					foreach (string shown in UnityPlayer.Look()) Console.WriteLine(shown);
					break;
				case "type":
					UnityPlayer.InputText = rest;
					break;
				case "quit":
					return 0;
				default:
					Console.WriteLine("commands: tap NAME, push JOYSTICK X Y SECONDS, wait SECONDS, look, type TEXT, quit");
					break;
			}
			if (UnityPlayer.Output.Contains("[quit]")) return 0;
		}
		return 0;
	}

	// Holds the joystick of that name at axes X Y for SECONDS of game time, then lets it go (a finger on EasyTouch's joystick).
	public static bool Push(string args)
	{
		string[] parts = args.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		GameObject stick = parts.Length == 4 ? GameObject.Find(parts[0]) : null;
		EasyJoystick joystick = stick != null ? stick.GetComponent(typeof(EasyJoystick)) as EasyJoystick : null;
		float x = 0, y = 0, seconds = 0;
		if (joystick == null || !Number(parts[1], out x) || !Number(parts[2], out y) || !Number(parts[3], out seconds)) return false;
		joystick.JoystickAxis = new Vector2(x, y);
		UnityPlayer.Wait(seconds);
		joystick.JoystickAxis = new Vector2(0, 0);
		return true;
	}

	static bool Number(string text, out float value)
	{
		return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}
}
