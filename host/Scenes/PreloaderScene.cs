// Builds the "Preloader" scene: its objects with the real scripts, and the fields that link them.
using System;
using UnityEngine;

public static class PreloaderScene
{
	public static void Build()
	{
		new GameObject("Preloader").AddComponent<Preloader>();
	}
}
