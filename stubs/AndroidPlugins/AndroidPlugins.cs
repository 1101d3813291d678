// Stand-in for the Android native ads/billing/notification plugin AndroidPlugins (plain stand-in, no device): ads show nothing, a purchase answers unpaid, a notification is printed.
using System.Collections.Generic;
using UnityEngine;

public static class AndroidPlugins
{
	// Items a test has marked paid (tests only); billing answers every other item unpaid.
	static List<string> paidForTest = new List<string>();

	public static void StartAds(string publisherId, int adType, string vertical, string horizontal)
	{
		UnityPlayer.Print("[ads] StartAds(\"" + publisherId + "\", " + adType + ", " + vertical + ", " + horizontal + "): no ad shown");
	}

	public static void ReAds()
	{
		UnityPlayer.Print("[ads] ReAds: no ad shown");
	}

	public static void SendNotificationVibrateSOS(string subject, string message, string ticker)
	{
		UnityPlayer.Print("[notification] " + subject + ": " + message + " (" + ticker + ", vibrate SOS)");
	}

	// Billing: unpaid, no callback. An item a test marked paid is answered by sending `callbackMethod` (with the item id)
	// to the object named `objectName`; a callback that no method receives is reported (SendMessage with a receiver required).
	public static void BuyItem(string itemId, string message, string objectName, string callbackMethod)
	{
		if (!paidForTest.Contains(itemId))
		{
			UnityPlayer.Print("[billing] BuyItem " + itemId + ": unpaid");
			return;
		}
		UnityPlayer.Print("[billing] BuyItem " + itemId + ": paid");
		GameObject receiver = GameObject.Find(objectName);
		if (receiver != null)
		{
			receiver.SendMessage(callbackMethod, itemId, SendMessageOptions.RequireReceiver);
		}
	}

	// Tests only: the next purchases of this item are paid.
	public static void MarkPaidForTest(string itemId)
	{
		paidForTest.Add(itemId);
	}
}
