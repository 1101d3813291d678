// Stand-in for Unity 4's Application and Debug (engine not rebuilt): scene loads go through UnityPlayer's scene list.
using System;

namespace UnityEngine
{
	public static class Application
	{
		internal static string levelName = "";
		internal static int levelIndex = -1;

		public static string loadedLevelName { get { return levelName; } }
		public static int loadedLevel { get { return levelIndex; } }

		// Takes effect at the end of the frame.
		public static void LoadLevel(string name) { Engine.QueueLoad(name, -1, false); }
		public static void LoadLevel(int index) { Engine.QueueLoad(null, index, false); }
		public static void LoadLevelAdditive(int index) { Engine.QueueLoad(null, index, true); }

		public static void OpenURL(string url) { UnityPlayer.Print("[url] " + url); }
		public static void Quit() { UnityPlayer.Print("[quit]"); }
	}

	public static class Debug
	{
		public static void Log(object message) { UnityPlayer.Print(message == null ? "Null" : message.ToString()); }
		public static void LogError(object message) { Log(message); }
	}
}
