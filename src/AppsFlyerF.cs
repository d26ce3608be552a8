using System;
using UnityEngine;

/// <summary>
/// The game's wrapper around the AppsFlyer analytics service: named events and in-app sales.
/// </summary>
[Serializable]
public class AppsFlyerF : MonoBehaviour
{
	public static void AppsFlyer_Events(string lEvent)
	{
		Services.AppsFlyer.TrackEvent(lEvent);
	}

	/// <summary>
	/// lItem is the shop item number, lType its kind ("Diamonds", "Coins" or "Pack").
	/// </summary>
	public static void AppsFlyer_InApp(int lItem, string lType, string lCurrency, double lPrice)
	{
		Services.AppsFlyer.TrackPurchase(PubF.CStr(lItem), lType, lCurrency, lPrice);
	}
}
