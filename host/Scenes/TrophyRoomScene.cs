// Builds the "TrophyRoom" scene: its objects with the real scripts, and the fields that link them.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class TrophyRoomScene
{
	public static void Build()
	{
		TrophyRoomListInit trophyLists = new GameObject("TrophyRoomLists").AddComponent<TrophyRoomListInit>();
		trophyLists.bowCsv = SceneParts.Csv("TrophyRoomBows.csv"); trophyLists.arrowCsv = SceneParts.Csv("TrophyRoomArrows.csv"); trophyLists.sightCsv = SceneParts.Csv("TrophyRoomSights.csv");

		GameObject roomObject = new GameObject("TrophyRoom");
		TrophyRoomManager room = roomObject.AddComponent<TrophyRoomManager>();
		roomObject.AddComponent<TrophyRoomSaveScript>().obj = room.Obj = new GameObject[6];
		roomObject.AddComponent<InitTrophyScript>();
		// The six bases (sprite 25 = empty); the save script sets their sprites at Start.
		for (int n = 1; n <= 6; n++) room.Obj[n - 1] = SceneParts.Button("Place" + n, null, 25);

		// The head and antler list, opened by a base tap; items show the sprite they mount.
		room.HeadAntlerScrollBar = new GameObject("HeadAntlerScrollBar");
		room.ScrollableArea = SceneParts.Child("ScrollableArea", room.HeadAntlerScrollBar);
		room.HeadAndAntlers = new GameObject[7];
		room.Antlers = new GameObject[7];
		for (int n = 1; n <= 7; n++)
		{
			(room.HeadAndAntlers[n - 1] = SceneParts.Button("Head" + n, room.ScrollableArea, n)).SetActive(false);
			(room.Antlers[n - 1] = SceneParts.Button("Antler" + n, room.ScrollableArea, 7 + n)).SetActive(false);
		}

		room.BackButton = SceneParts.Button("TrophyBack", null, 0);
		room.FacebookButton = SceneParts.Button("FacebookButton", null, 0);
		room.FacebookImageSharePrompt = new GameObject("FacebookImageSharePrompt");
		room.FacebookImageSharePrompt.AddComponent<tk2dSprite>();
		SceneParts.Button("ShareButton", room.FacebookImageSharePrompt, 0);
		room.FacebookImageSharePrompt.SetActive(false);

		// Bow n shows bow sprite n-1; badge sprites by XP level from the XP table.
		room.BowSprites = new int[35];
		for (int i = 0; i < 35; i++) room.BowSprites[i] = i;
		string[,] xp = CSVReader.SplitCsvGrid(SceneParts.Csv("XPLevels.csv").text);
		room.BadgeID = new List<int>();
		for (int j = 1; j < xp.GetUpperBound(1); j++) room.BadgeID.Add(int.Parse(xp[8, j]));
	}
}
