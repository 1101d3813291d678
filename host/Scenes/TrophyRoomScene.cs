// Builds the "TrophyRoom" scene: its objects with the real scripts, and the fields that link them.
using System;
using UnityEngine;

public static class TrophyRoomScene
{
	public static void Build()
	{
	}
}
