using System;
using UnityEngine;
using Xunit;

// Issue 13: the bank page and billing, the server reports, the Android plugin demo screen.
public class BankServerDemoTests
{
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
}
