using System;
using UnityEngine;
using Xunit;

// The presentation helpers, each on an object built the way a scene builder builds it, driven by the host's frame loop.
public class PresentationTests
{
	static Action build;

	// Loads a one-off scene whose objects the test makes.
	static void Run(Action scene)
	{
		TestGame.FreshPrefs();
		build = scene;
		UnityPlayer.AddScene("PresentationTest", () => build());
		UnityPlayer.LoadLevel("PresentationTest");
	}

	[Fact]
	public void WeaponRotateTurnsTenDegreesASecond()
	{
		WeaponRotate bow = null;
		Run(() => bow = new GameObject("Bow").AddComponent<WeaponRotate>());
		UnityPlayer.Wait(3);
		Assert.InRange(bow.transform.rotation.eulerAngles.y, 29.5f, 30.5f);
	}

	[Fact]
	public void FullScreenCoversTheScreenAtStart()
	{
		FullScreen full = null;
		Run(() => full = new GameObject("Backdrop").AddComponent<FullScreen>());
		UnityPlayer.Frame();
		Assert.Equal(new Rect(0, 0, Screen.width, Screen.height), full.backend_texture.pixelInset);
	}

	[Fact]
	public void MouseDownSwapsTheTextureWhileTapped()
	{
		MouseDown button = null;
		Run(() => {
			button = new GameObject("PauseButton").AddComponent<MouseDown>();
			button.originalTexture = new Texture2D(1, 1);
			button.tapTexture = new Texture2D(1, 1);
		});
		UnityPlayer.Frame();
		GUITexture shown = button.GetComponent<GUITexture>();
		Texture whileHeld = null;
		UnityPlayer.TapEnded += go => whileHeld = shown.texture;
		UnityPlayer.Tap("PauseButton");
		Assert.Same(button.tapTexture, whileHeld);
		Assert.Same(button.originalTexture, shown.texture);
	}

	[Fact]
	public void GUITextureAnimGrowsToItsAuthoredSize()
	{
		GUITextureAnim anim = null;
		Run(() => {
			GameObject popup = new GameObject("KillPopup");
			popup.AddComponent<GUITexture>().pixelInset = new Rect(10, 20, 100, 50);
			anim = popup.AddComponent<GUITextureAnim>();
			anim.widthSpeed = 30;
			anim.heightSpeed = 20;
		});
		UnityPlayer.Frame();
		Assert.Equal(30, anim.GetComponent<GUITexture>().pixelInset.width);
		UnityPlayer.Wait(0.2f);
		Assert.True(anim.animationComplete);
		Assert.Equal(new Rect(10, 20, 100, 50), anim.GetComponent<GUITexture>().pixelInset);
	}

	[Fact]
	public void GUIParticleStepsOnceThroughItsFramesAndStopsOnTheLast()
	{
		GUIParticle particle = null;
		Run(() => {
			particle = new GameObject("HeartShotParticle").AddComponent<GUIParticle>();
			particle.animTex = new Texture2D[] { new Texture2D(1, 1), new Texture2D(1, 1), new Texture2D(1, 1) };
			particle.frameTime = 0.1f;
		});
		UnityPlayer.Frame();
		Assert.Same(particle.animTex[0], particle.GetComponent<GUITexture>().texture);
		UnityPlayer.Wait(1);
		Assert.Same(particle.animTex[2], particle.GetComponent<GUITexture>().texture);
	}
}
