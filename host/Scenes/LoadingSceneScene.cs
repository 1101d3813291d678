// Builds the "LoadingScene" scene: its objects with the real scripts, and the fields that link them.
using System;
using UnityEngine;

public static class LoadingSceneScene
{
	public static void Build()
	{
		new GameObject("LoadingScene").AddComponent<LoadingScene>();
	}
}
