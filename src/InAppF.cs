using System;
using UnityEngine;

/// <summary>
/// The store purchase under way. gBuy* is the purchase ShopF started and P01/P02 report;
/// gBuyStore_* is a purchase saved on the device (SaveDataF.getInApp) that was left unfinished:
/// status 41 means the store was not asked yet, 51 that the store paid but the server was not told.
/// </summary>
[Serializable]
public partial class InAppF : MonoBehaviour
{
	[NonSerialized] public static bool gShowInApp;
	[NonSerialized] public static int gBuyItem;
	[NonSerialized] public static int gBuyCount;
	[NonSerialized] public static string gBuyRndNo = "";
	[NonSerialized] public static string gBuyOrderID = "";
	[NonSerialized] public static string gBuyPayload = "";
	[NonSerialized] public static string gBuyReceiptNo = "";
	[NonSerialized] public static int gBuyStore_Status;
	[NonSerialized] public static int gBuyStore_Item;
	[NonSerialized] public static int gBuyStore_BuyCount;
	[NonSerialized] public static string gBuyStore_ProductID = "";
	[NonSerialized] public static string gBuyStore_RndNo = "";
	[NonSerialized] public static string gBuyStore_OrderID = "";
	[NonSerialized] public static string gBuyStore_Payload = "";
	[NonSerialized] public static string gBuyStore_ReceiptNo = "";

	/// <summary>
	/// Buys the product from the store. The purchase is saved first with status 41, so one cut off
	/// before the store answers is asked about again on the next shop visit. The answer lands in
	/// New_ResultLogger, for ShopF.Payment_Finish.
	/// </summary>
	public static void StartInApp(string lProductID, int lQuantity)
	{
		gShowInApp = true;
		PlayerPrefs.SetInt("InApp_Status", 41);
		PlayerPrefs.SetInt("InApp_Item", gBuyItem);
		PlayerPrefs.SetInt("InApp_BuyCount", gBuyCount);
		PlayerPrefs.SetString("InApp_ProductID", lProductID);
		PlayerPrefs.SetString("InApp_RndNo", gBuyRndNo);
		SaveDataF.DataSave();
		InAppResult(Store.Billing.Buy(lProductID, lQuantity));
	}

	/// <summary>
	/// Asks the store again about a saved purchase (status 41) and makes it the purchase under way,
	/// so a paid answer is confirmed by P02 as a fresh one is.
	/// </summary>
	public static void QueryInApp(int lItem, int lBuyCount, string lProductID, string lRndNo, int lQuantity)
	{
		gShowInApp = true;
		gBuyItem = lItem;
		gBuyCount = lBuyCount;
		gBuyRndNo = lRndNo;
		InAppResult(Store.Billing.Query(lProductID, lQuantity));
	}

	/// <summary>
	/// Hands the store's answer to New_ResultLogger: paid is status 51, and the order is saved with
	/// status 51 until the server has it; anything else is -1 with error 3, store not available.
	/// </summary>
	static void InAppResult(Store.Purchase lPurchase)
	{
		if (lPurchase.Paid)
		{
			PlayerPrefs.SetInt("InApp_Status", 51);
			PlayerPrefs.SetString("InApp_OrderID", lPurchase.OrderID);
			PlayerPrefs.SetString("InApp_Payload", lPurchase.Payload);
			PlayerPrefs.SetString("InApp_ReceiptNo", lPurchase.Receipt);
			SaveDataF.DataSave();
			New_ResultLogger.gIABOrderID = lPurchase.OrderID;
			New_ResultLogger.gIABPayload = lPurchase.Payload;
			New_ResultLogger.gIABReceiptNo = lPurchase.Receipt;
			New_ResultLogger.gInAppError = 0;
			New_ResultLogger.gInAppStatus = 51;
		}
		else
		{
			New_ResultLogger.gInAppError = 3;
			New_ResultLogger.gInAppStatus = -1;
		}
	}
}
