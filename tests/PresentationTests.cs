/*
 * Checks the scene's presentation helpers by playing through scenes in the host's frame loop. Hunt
 * starts hunt 1 from fresh prefs with five type-2 arrows and taps its overlay; Win goes on to kill
 * Deer1, waits out the encouragement and taps Okay to reach the win screen. Shown fetches a named
 * object's GUITexture.
 */
using System;
using UnityEngine;
using Xunit;

// The presentation helpers on the objects the scene builders give them (host/Scenes), in a normal run of the host's frame loop.
public class PresentationTests
{
	// Hunt 1 with five arrows, started from its overlay.
	static void Hunt()
	{
		TestGame.FreshPrefs();
		ProShopManager.ProgressionHuntNumber = 1;
		MissionManager.Hunt_type = 1;
		ProShopManager.arrowEquipped = 2;
		ProShopManager.Arrow2Count = 5;
		UnityPlayer.LoadLevel("Hunt");
		UnityPlayer.Tap("Hunt");
		UnityPlayer.Wait(0.1f);
	}

	// A kill wins hunt 1: its encouragement, then (Okay) the win screen.
	static void Win()
	{
		Hunt();
		TestGame.Shoot("Deer1");
		UnityPlayer.Wait(3);
		UnityPlayer.Tap("Okay");
		UnityPlayer.Wait(0.1f);
	}

	static GUITexture Shown(string name) { return GameObject.Find(name).GetComponent<GUITexture>(); }

	[Fact]
	public void WeaponRotateTurnsTheShopsUpgradeBowTenDegreesASecond()
	{
		TestGame.FreshPrefs();
		TestGame.Start("ProShop");
		UnityPlayer.Wait(0.2f);
		UnityPlayer.Tap("Button_Bow");
		UnityPlayer.Wait(0.2f);
		UnityPlayer.Tap("BowUpgradeButton");
		UnityPlayer.Wait(0.2f);
		Transform bow = GameObject.Find("UpgradeBow1").transform;
		float start = bow.rotation.eulerAngles.y;
		UnityPlayer.Wait(3);
		// Three seconds at ten degrees a second is 30°, checked to within half a degree.
		Assert.InRange(bow.rotation.eulerAngles.y - start, 29.5f, 30.5f);
	}

	[Fact]
	public void FullScreenCoversTheScreenWithTheEncouragementBackground()
	{
		Hunt();
		TestGame.Shoot("Deer1");
		UnityPlayer.Wait(3);
		// The encouragement appears about 3 s after the kill.
		Assert.Equal(new Rect(0, 0, Screen.width, Screen.height), Shown("Background").pixelInset);
	}

	[Fact]
	public void MouseDownShowsAHuntButtonsTapTextureWhilePressed()
	{
		TestGame.FreshPrefs();
		ProShopManager.ProgressionHuntNumber = 1;
		UnityPlayer.LoadLevel("Hunt");
		UnityPlayer.Wait(0.1f);
		GUITexture hunt = Shown("Hunt");
		Texture whileHeld = null;
		// The handler catches the texture as the tap ends, while the button is still pressed.
		UnityPlayer.TapEnded += go => whileHeld = hunt.texture;
		UnityPlayer.Tap("Hunt");
		Assert.Equal("HuntTap", whileHeld.name);
		Assert.Equal("Hunt", hunt.texture.name);
		Assert.False(GameManager.isSceneStart);
	}

	[Fact]
	public void GUITextureAnimGrowsTheRewardPopupToItsSize()
	{
		Win();
		TestGame.Until(() => GameObject.Find("ObucksPrompt") != null);
		GUITexture popup = Shown("ObucksPrompt");
		UnityPlayer.Frame();
		// One frame in, the popup is at a tenth of its 400×200 size, with its offsets unchanged.
		Assert.Equal(new Rect(-200, -100, 40, 20), popup.pixelInset);
		UnityPlayer.Wait(0.2f);
		Assert.True(popup.GetComponent<GUITextureAnim>().animationComplete);
		// By 0.2 s the animation is complete and the popup is at full size.
		Assert.Equal(new Rect(-200, -100, 400, 200), popup.pixelInset);
	}

	[Fact]
	public void GUIParticleStepsOnceThroughAWinScreenParticlesFramesAndStopsOnTheLast()
	{
		Win();
		TestGame.Until(() => GameObject.Find("objectiveParticle") != null);
		UnityPlayer.Frame();
		// The first frame after it appears already shows frame 2.
		Assert.Contains("objectiveParticle: texture objectiveParticle2", UnityPlayer.Look());
		UnityPlayer.Wait(0.5f);
		// Half a second later the particles rest on their last frames.
		Assert.Contains("objectiveParticle: texture objectiveParticle4", UnityPlayer.Look());
		Assert.Contains("congratsParticle1: texture congratsParticle14", UnityPlayer.Look());
	}

	[Fact]
	public void TheHuntsSpiderClimbsItsThreadAndLetsItselfDownAgain()
	{
		Hunt();
		Transform spider = GameObject.Find("Spider").transform;
		float top = spider.position.y;
		float bottom = spider.position.y;
		// Over 150 frames the spider's height is tracked, reaching about 2 at the top and about 1
		// at the bottom.
		for (int i = 0; i < 150; i++)
		{
			UnityPlayer.Frame();
			top = Math.Max(top, spider.position.y);
			bottom = Math.Min(bottom, spider.position.y);
		}
		Assert.InRange(top, 2f, 2.05f);
		Assert.InRange(bottom, 0.95f, 1f);
	}

	// The arrow a shot leaves goes after 150 steps (3 s); in a deer it waits while the deer is dead.
	[Fact]
	public void AShotLeavesItsArrowInWhatItHitUntilTheArrowGoes()
	{
		Hunt();
		TestGame.Shoot("finalTerrain");
		// The arrow is parented to the object it hit, so it can be found under that object's path.
		Assert.NotNull(GameObject.Find("finalTerrain/Arrow(Clone)"));
		TestGame.Shoot("Deer2");
		UnityPlayer.Wait(3);
		// After 3 s the arrow in the terrain is gone, while the one in the dead deer stays.
		Assert.Null(GameObject.Find("finalTerrain/Arrow(Clone)"));
		Assert.NotNull(GameObject.Find("Deer2/Arrow(Clone)"));
		Assert.True(GameObject.Find("Deer2").GetComponent<DeerAIScript>().arrowStuck);
	}
}
