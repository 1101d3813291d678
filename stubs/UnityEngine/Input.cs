// Stand-in for Unity 4's Input, Touch, Time and Screen (engine not rebuilt): input comes from UnityPlayer.Tap, time is simulated.
using System;

namespace UnityEngine
{
	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input
	{
		internal static bool mouseDown;
		internal static bool mouseUp;

		// Every tap lands on the same point, the middle of the screen; what it hits is what the tap names.
		public static Vector3 mousePosition { get { return new Vector3(Screen.width / 2, Screen.height / 2, 0); } }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && mouseUp; }

		public static bool multiTouchEnabled { get { return false; } set { } }
		public static int touchCount { get { return 0; } }
		public static Touch GetTouch(int index) { throw new ArgumentException("Index out of bounds."); }

		internal static void Clear() { mouseDown = mouseUp = false; }
	}

	public static class Time
	{
		internal const float FrameSeconds = 0.02f;
		internal static double now;
		internal static double fixedNow;
		internal static int frames;
		static float scale = 1f;

		public static float time { get { return (float)now; } }
		public static float deltaTime { get { return FrameSeconds * scale; } }
		public static int frameCount { get { return frames; } }
		public static float timeScale { get { return scale; } set { scale = value; } }

		internal static void Reset() { now = 0; fixedNow = 0; frames = 0; scale = 1f; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	// A 1920 x 1200 landscape screen that does not report its dpi.
	public static class Screen
	{
		public static int width { get { return 1920; } }
		public static int height { get { return 1200; } }
		public static float dpi { get { return 0f; } }
		public static int sleepTimeout { get; set; }
	}
}
