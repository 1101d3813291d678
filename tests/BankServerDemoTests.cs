using System;
using UnityEngine;
using Xunit;

// The bank page and billing, the server reports, the Android plugin demo screen.
public class BankServerDemoTests
{
	static void Tap(string name) { Assert.True(UnityPlayer.Tap(name), name); UnityPlayer.Wait(0.5f); }

	static int Sent(string path) { return GameServerStandIn.Received.FindAll(r => r.StartsWith(path + " ")).Count; }

	[Fact]
	public void GuiDemoRefreshesAdsSendsTheNotificationAndAnswersUnpaid()
	{
		TestGame.FreshPrefs();
		TestGame.Start("gui_demo");
		UnityPlayer.Wait(36);
		Assert.Equal(2, UnityPlayer.Output.FindAll(l => l.StartsWith("[ads] ReAds")).Count);
		UnityPlayer.Tap("Send 1/1 Notification With Vibrate SOS");
		UnityPlayer.Frame();
		Assert.True(UnityPlayer.Tap("Buy Full Version!"));
		Assert.True(UnityPlayer.Tap("Download Demo for Unity"));
		Assert.True(TestGame.Printed("[notification] Test Subject: Test Message"));
		Assert.True(TestGame.Printed("[billing] BuyItem 0: unpaid"));
		Assert.True(TestGame.Printed("[url] http://plugins.example/images/androidpluginsunity/androidpluginsdemo.zip"));
	}

	// A paid "Buy Full Version!" is answered to the demo's own method.
	[Fact]
	public void GuiDemoPaidPurchaseReachesItsCallback()
	{
		TestGame.FreshPrefs();
		TestGame.Start("gui_demo");
		AndroidPlugins.MarkPaidForTest("0");
		UnityPlayer.Frame();
		UnityPlayer.Tap("Send 1/1 Notification With Vibrate SOS");
		UnityPlayer.Frame();
		Assert.True(UnityPlayer.Tap("Buy Full Version!"));
		Assert.True(TestGame.Printed("[billing] BuyItem 0: paid"));
		Assert.False(TestGame.Printed("has no receiver"));
	}

	// A tapped text field takes what is typed; the notification sends the typed subject and message.
	[Fact]
	public void GuiDemoSendsTheTypedSubjectAndMessage()
	{
		TestGame.FreshPrefs();
		TestGame.Start("gui_demo");
		UnityPlayer.Frame();
		Assert.True(UnityPlayer.Tap("Test Subject"));
		UnityPlayer.InputText = "Deer spotted";
		Assert.True(UnityPlayer.Tap("Test Message"));
		UnityPlayer.InputText = "Big buck";
		UnityPlayer.Tap("Send 1/1 Notification With Vibrate SOS");
		Assert.True(TestGame.Printed("[notification] Deer spotted: Big buck"));
	}

	[Fact]
	public void BankPageStartsBillingUnpaidAndProShopReturns()
	{
		TestGame.FreshPrefs();
		TestGame.Start("ProShop");
		UnityPlayer.Wait(1);
		int cash = Storage.totalMoney, gold = Storage.totalGold;
		Tap("Button_Bank");
		Assert.True(ProShopManager.isInAppPurchase && TestGame.Printed("Billing started"));
		Assert.Contains("InAppPurchase: sprite 0", UnityPlayer.Look());
		Assert.Null(GameObject.Find("Button_Bank"));
		Tap("Button_ProShop");
		Assert.DoesNotContain("InAppPurchase: sprite 0", UnityPlayer.Look());
		Assert.NotNull(GameObject.Find("Button_Bank"));
		Assert.True(cash == Storage.totalMoney && cash == BowHunterMemory.GetOBuck() && gold == Storage.totalGold && gold == BowHunterMemory.GetGold());
	}

	// Each bank pack asks billing; unpaid leaves the money as it was, a paid pack's gold is credited, saved and shown.
	[Fact]
	public void BankPacksAnswerUnpaidAndAPaidPackCreditsItsGold()
	{
		TestGame.FreshPrefs();
		TestGame.Start("ProShop");
		UnityPlayer.Wait(1);
		int cash = Storage.totalMoney, gold = Storage.totalGold;
		Tap("Button_Bank");
		foreach (string pack in new[] { "GoldPack1", "GoldPack2", "GoldPack3" }) Tap(pack);
		Assert.Equal(3, UnityPlayer.Output.FindAll(l => l.StartsWith("[billing]") && l.EndsWith(": unpaid")).Count);
		Assert.True(cash == Storage.totalMoney && cash == BowHunterMemory.GetOBuck() && gold == Storage.totalGold && gold == BowHunterMemory.GetGold());
		AndroidPlugins.MarkPaidForTest("Medium Gold Pack");
		Tap("GoldPack2");
		Assert.True(cash == Storage.totalMoney && gold + 500 == Storage.totalGold && gold + 500 == BowHunterMemory.GetGold());
		Assert.Contains("totalGold: " + (gold + 500), UnityPlayer.Look());
	}

	// Online with a player id, the shop visit's details, an arrow bought there and a lost hunt reach the server; else none.
	[Theory]
	[InlineData(true, 7, 1)]
	[InlineData(true, 0, 0)]
	[InlineData(false, 7, 0)]
	public void ReportsReachTheServerOnlyOnlineWithAPlayerId(bool online, int id, int sent)
	{
		TestGame.FreshPrefs();
		PlayerPrefs.SetInt(Storage.playerId, id);
		PlayerPrefs.SetInt("BowHunter_ProgressionHuntNumber", 2);
		TestGame.Start("ProShop");
		CheckInternetConnection.connectedOnWeb = online;   // as the scene's check found it, before the first frame
		foreach (string button in new[] { "Button_Bow", "BowUpgradeButton", "Button_Arrows", "ArrowItem2", "ArrowCashButton", "Button_ProShop", "HuntButton", "HuntButton", "HuntButton" }) Tap(button);
		UnityPlayer.Wait(3);
		CheckInternetConnection.connectedOnWeb = online;
		Tap("Hunt");
		Tap("purchaseCancelButton");   // one arrow left opens the in-hunt shop
		GameManager.isLevelFailed = true;   // the encouragement's Okay after a loss
		UnityPlayer.Wait(1.1f);
		Tap("Trophy");
		Assert.True(BowHunterMemory.GetArrow2Counter() == 1 && TestGame.Printed("[scene] TrophyRoom"));
		Assert.Equal(sent, Sent("/admin/api-player-details/create"));
		Assert.Equal(sent, Sent("/admin/api-buy-consumables/create"));
		Assert.Equal(sent, Sent("/admin/api-player-level-status/create"));
	}

	// A signed-in player's registration is sent only online (it brings the player id).
	[Theory]
	[InlineData(true, 1)]
	[InlineData(false, 0)]
	public void RegistrationReachesTheServerOnlyOnline(bool online, int sent)
	{
		TestGame.FreshPrefs();
		PlayerPrefs.SetInt("BowHunter_FirstTimeTutorial", 1);
		TestGame.Start("Logo&SponsorPage");
		UnityPlayer.Wait(4);
		CheckInternetConnection.connectedOnWeb = online;
		FB.SignInForTest("555", "bob@example.org");
		UnityPlayer.InputText = "Bob";
		Tap("Male_check");
		Tap("FB_Login_button");
		UnityPlayer.Wait(3);
		Assert.Equal(sent, Sent("/admin/api-player/create"));
		Assert.Equal(sent, BowHunterMemory.GetPlayerID());
	}

	// Each reporter of the scene that holds it sends its report once each time its flag is raised.
	[Theory]
	[InlineData("ProShop", "/admin/api-buy-consumables/create")]
	[InlineData("ProShop", "/admin/api-player-details/create")]
	[InlineData("Hunt", "/admin/api-player-level-status/create")]
	[InlineData("Logo&SponsorPage", "/admin/api-player/create")]
	public void EachReporterSendsOncePerRaisingOfItsFlag(string scene, string path)
	{
		TestGame.FreshPrefs();
		PlayerPrefs.SetInt("BowHunter_playerID", 7);
		TestGame.Start(scene);
		UnityPlayer.Wait(0.1f);
		int before = Sent(path);
		for (int raised = 1; raised <= 2; raised++)
		{
			string url = "http://server.example" + path + "?json={}";
			if (path.Contains("consumables")) { InGameItemPost.ingameItemDetailsUrl = url; InGameItemPost.postIngameItemDetails = true; }
			else if (path.Contains("details")) PlayerDetailsPost.postPlayerDetails = true;
			else if (path.Contains("level-status")) { LevelEndPosters.levelEndDetailsUrl = url; LevelEndPosters.postLevelEndDetails = true; }
			else { PlayerCreate.playerCreateUrl = url; PlayerCreate.createPlayer = true; }
			UnityPlayer.Wait(0.5f);
			Assert.Equal(before + raised, Sent(path));
		}
	}
}
