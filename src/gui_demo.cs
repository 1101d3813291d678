/*
 * Demo screen for AndroidPlugins: Start begins native ads and refreshes them on a timer, and OnGUI
 * shows a notification form until the first send, then buy and download buttons instead.
 */
using UnityEngine;

public class gui_demo : MonoBehaviour
{
	private int ncount = 0;
	private string subject = "Test Subject";
	private string message = "Test Message";
	private bool hasPurchased = false;
	
	void Start()
	{
		//Notice!! Must Test on a Emulator or Device
		AndroidPlugins.StartAds("",0, "top","center");//Start Native Ads		
		float NativeAdcycleLength = 35;
		// A delay of 0 refreshes at once, then every 35 seconds.
		InvokeRepeating("RefreshAds", 0, NativeAdcycleLength);
	}
	
	void PurchasedItem(string skuId)
	{
	}
	void RefreshAds()
	{
		AndroidPlugins.ReAds();			
	}
		
	//Notice!! Must Test on a Emulator or Device
	void OnGUI()
	{
		GUI.color = Color.yellow;
		GUI.Box(new Rect(Screen.width / 2 - 125, Screen.height / 2 + 70, 250, 25),"MUST Test On A Emulator Or Device");
		GUI.color = Color.white;
		
		// ncount only grows, so after the first send the form never comes back.
		if(ncount >= 1)
		{
				GUI.color = Color.yellow;
				if(GUI.Button(new Rect(Screen.width / 2 - 70, Screen.height / 2, 140, 50), "Buy Full Version!"))
				{ 
					// Passes this object's name and the method name PurchasedItem along with the
					// item id and the message.
					AndroidPlugins.BuyItem("0", "Purchase Successful You will Receive your Package via your Email",gameObject.name,  "PurchasedItem");
				}	
		
				if(GUI.Button(new Rect(Screen.width / 2 - 85, Screen.height / 2 - 70, 170, 50), "Download Demo for Unity"))
				{ 
					Application.OpenURL("http://plugins.example/images/androidpluginsunity/androidpluginsdemo.zip");
				}				
		
			}else{
			// The fields edit subject and message in place; the send button below uses both.
			subject = GUI.TextField(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 125, 100, 35), subject);
			message = GUI.TextField(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 87, 100, 35), message);
					
			if(GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 40, 200, 100), "Send 1/1 Notification\n\nWith Vibrate SOS"))
			{ 
				ncount++;//Change count
				AndroidPlugins.SendNotificationVibrateSOS(subject,message, "new notification");
			}
		}
	}
}
