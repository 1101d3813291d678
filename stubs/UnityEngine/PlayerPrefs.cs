// Stand-in for Unity 4's UnityEngine.PlayerPrefs (engine not rebuilt): kept as JSON in the file named by PLAYERPREFS_FILE, saved on each Set.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		sealed class Store
		{
			public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
		}

		static readonly JsonSerializerOptions options = new JsonSerializerOptions
		{
			WriteIndented = true,
			Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
			NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals
		};

		static Store store;

		internal static string FilePath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
				if (string.IsNullOrEmpty(path))
					path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".bowhunter-playerprefs");
				return path;
			}
		}

		// Re-reads the file (a fresh app launch).
		internal static void Load()
		{
			string path = FilePath;
			store = File.Exists(path) && new FileInfo(path).Length > 0
				? JsonSerializer.Deserialize<Store>(File.ReadAllText(path), options)
				: new Store();
		}

		static Store S { get { if (store == null) Load(); return store; } }

		static void Write()
		{
			string path = FilePath;
			string dir = Path.GetDirectoryName(Path.GetFullPath(path));
			if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
			File.WriteAllText(path, JsonSerializer.Serialize(store, options));
		}

		static void Remove(string key) { S.ints.Remove(key); S.floats.Remove(key); S.strings.Remove(key); }

		public static bool HasKey(string key) { return S.ints.ContainsKey(key) || S.floats.ContainsKey(key) || S.strings.ContainsKey(key); }

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { int v; return S.ints.TryGetValue(key, out v) ? v : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { float v; return S.floats.TryGetValue(key, out v) ? v : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { string v; return S.strings.TryGetValue(key, out v) ? v : defaultValue; }

		public static void SetInt(string key, int value) { Remove(key); store.ints[key] = value; Write(); }
		public static void SetFloat(string key, float value) { Remove(key); store.floats[key] = value; Write(); }
		public static void SetString(string key, string value) { Remove(key); store.strings[key] = value; Write(); }

		// Every Set is already written.
		public static void Save() { }

		/// <summary>
		/// Deleting a key also rewrites the file at once, whereas Unity keeps the change in memory
		/// until Save or a normal quit.
		/// </summary>
		public static void DeleteKey(string key) { Remove(key); Write(); }
	}
}
