// Stand-in for Unity 4's Social API and UnityEngine.SocialPlatforms interfaces (engine not rebuilt): calls go to the active platform.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		void Authenticate(Action<bool> callback);
		bool authenticated { get; }
		string id { get; }
	}

	public interface IAchievement
	{
		string id { get; set; }
		double percentCompleted { get; set; }
	}

	public interface IAchievementDescription
	{
		string id { get; set; }
		string title { get; }
	}

	// What a platform (e.g. the Google Play Games stand-in) provides to Social.
	public interface ISocialPlatform
	{
		void Authenticate(ILocalUser user, Action<bool> callback);
		void LoadAchievements(Action<IAchievement[]> callback);
	}
}

namespace UnityEngine
{
	public static class Social
	{
		static ISocialPlatform active;
		static LocalUser user = new LocalUser();

		public static ISocialPlatform Active
		{
			get { if (active == null) active = new NoPlatform(); return active; }
			set { active = value; }
		}

		public static ILocalUser localUser { get { return user; } }
		public static void LoadAchievements(Action<IAchievement[]> callback) { Active.LoadAchievements(callback); }

		internal static void Reset() { active = null; user = new LocalUser(); }

		// The player on this device: signing in asks the active platform.
		internal sealed class LocalUser : ILocalUser
		{
			public bool authenticated { get; private set; }
			// The player's id on the platform, set by the platform that signs them in.
			public string id { get; internal set; }
			public void Authenticate(Action<bool> callback)
			{
				Active.Authenticate(this, ok => { authenticated = ok; if (callback != null) callback(ok); });
			}
		}

		// The default platform before a game sets one: nobody signs in, no achievements.
		sealed class NoPlatform : ISocialPlatform
		{
			public void Authenticate(ILocalUser u, Action<bool> callback) { if (callback != null) callback(false); }
			public void LoadAchievements(Action<IAchievement[]> callback) { if (callback != null) callback(new IAchievement[0]); }
		}
	}
}
