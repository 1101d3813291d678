// Parts shared by the scene builders: the data tables (TextAssets read from the Data folder beside the build).
using System;
using System.IO;
using UnityEngine;

public static class SceneParts
{
	public static TextAsset Csv(string file) { return new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", file))); }

	// The object that holds the CSV tables (XP levels, hunts).
	public static void GameTables()
	{
		GameObject tables = new GameObject("GameTables");
		tables.AddComponent<XP_LevelCSV>().csvFile = Csv("XPLevels.csv");
		tables.AddComponent<ProgressionHuntManager>().csvFile = Csv("ProgressionHunts.csv");
		HuntListStringCSV huntLists = tables.AddComponent<HuntListStringCSV>();
		huntLists.progressionHuntCsv = Csv("ProgressionHunts.csv"); huntLists.cashHuntCsv = Csv("CashHunts.csv"); huntLists.invitationalHuntCsv = Csv("InvitationalHunts.csv");
	}

	// An object under parent (if given).
	public static GameObject Child(string name, GameObject parent)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	// A tk2d button showing a sprite, under parent (if given); tk2dButton.WaitForButtonGlow acts on its name.
	public static GameObject Button(string name, GameObject parent, int sprite)
	{
		GameObject button = Child(name, parent);
		button.AddComponent<tk2dButton>();
		button.AddComponent<tk2dSprite>().spriteId = sprite;
		return button;
	}
}
