using UnityEngine;
using Xunit;

// The XP table shipped in src/Data, read by XP_LevelCSV and XPLevelManager.Awake in the shop.
public class XPLevelTests
{
	[Fact]
	public void ASavedLevelGivesItsThresholdGapAndBadge()
	{
		TestGame.FreshPrefs();
		PlayerPrefs.SetInt("BowHunter_XPLevel", 12);
		TestGame.Start("ProShop");
		UnityPlayer.Wait(0.1f);
		Assert.Equal(1400, XPLevelManager.maxXp);
		Assert.Equal(200, XPLevelManager.cumulative_diff);
		Assert.Equal(2, XPLevelManager.counter);
		Assert.Contains("Levelcount: Level 12", UnityPlayer.Look());
		Assert.Contains("PlayerBatch: sprite 11", UnityPlayer.Look());
	}
}
