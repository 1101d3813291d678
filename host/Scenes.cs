// The scene list: the Unity player's build settings, one builder per scene (host/Scenes/<Name>Scene.cs).
using System;
using UnityEngine;

public static class Scenes
{
	static bool registered;

	// Adds the scenes in build order (build index = position).
	public static void Register()
	{
		if (registered) return;
		registered = true;
		UnityPlayer.AddScene("Logo&SponsorPage", LogoSponsorPageScene.Build);
		UnityPlayer.AddScene("LoadingScene", LoadingSceneScene.Build);
		UnityPlayer.AddScene("Preloader", PreloaderScene.Build);
		UnityPlayer.AddScene("MainMenu", MainMenuScene.Build);
		UnityPlayer.AddScene("ProShop", ProShopScene.Build);
		UnityPlayer.AddScene("TrophyRoom", TrophyRoomScene.Build);
		UnityPlayer.AddScene("Hunt", HuntScene.Build);
		UnityPlayer.AddScene("gui_demo", GuiDemoScene.Build);
	}

	// A fresh launch into that scene.
	public static void Start(string scene)
	{
		Register();
		UnityPlayer.Reset(typeof(Storage).Assembly);
		UnityPlayer.LoadLevel(scene);
	}
}
