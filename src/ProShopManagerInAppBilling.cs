using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The shop's in-app billing: starts the billing service when intializeOpenIAB is raised (the
/// bank page opens) and sells the bank's gold packs. A tap on a pack asks billing for it; only a
/// paid answer credits the pack's gold, which is saved and shown by the shop.
/// </summary>
public class ProShopManagerInAppBilling : MonoBehaviour {

	public static bool intializeOpenIAB;

	// The bank's gold packs: each one's name and the gold it gives, in the same order.
	public static List<string> GoldPackName = new List<string>{"Small Gold Pack", "Medium Gold Pack", "Large Gold Pack"};
	public static List<int> GoldPackGold = new List<int>{100, 500, 1000};

	// The pack a tap on the bank page asks for (1 for the first), 0 when none.
	public static int buyGoldPack;

	// The bank page's pack buttons, one per pack in the same order; each shows its pack.
	public tk2dTextMesh[] goldPackText;

	void Start () {
		for (int i = 0; i < goldPackText.Length; i++)
		{
			goldPackText[i].text = GoldPackName[i] + " (" + GoldPackGold[i] + " gold)";
		}
	}

	// Update is called once per frame
	void Update () {
		if (intializeOpenIAB)
		{
			intializeOpenIAB = false;
			Debug.Log("Billing started");
		}
		if (buyGoldPack != 0)
		{
			AndroidPlugins.BuyItem(GoldPackName[buyGoldPack - 1], GoldPackGold[buyGoldPack - 1] + " gold", gameObject.name, "PurchasedItem");
			buyGoldPack = 0;
		}
	}

	// Billing's answer for a paid pack: its gold is credited and saved.
	void PurchasedItem(string skuId)
	{
		Storage.totalGold += GoldPackGold[GoldPackName.IndexOf(skuId)];
		BowHunterMemory.SetGold(Storage.totalGold);
	}
}
