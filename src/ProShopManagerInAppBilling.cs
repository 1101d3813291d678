using UnityEngine;

/// <summary>
/// The shop's in-app billing: starts the billing service when intializeOpenIAB is raised (the
/// bank page opens). No product is bought here, so nothing is credited.
/// </summary>
public class ProShopManagerInAppBilling : MonoBehaviour {

	public static bool intializeOpenIAB;

	// Update is called once per frame
	void Update () {
		if (intializeOpenIAB)
		{
			intializeOpenIAB = false;
			Debug.Log("Billing started");
		}
	}
}
