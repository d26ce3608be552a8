using System;
using UnityEngine;

/// <summary>
/// What the store answered for the last purchase: gInAppStatus 51 is paid, -1 failed with the
/// reason in gInAppError; 0 is nothing to report. ShopF reads and clears them.
/// </summary>
[Serializable]
public partial class New_ResultLogger : MonoBehaviour
{
	[NonSerialized] public static int gInAppStatus;
	[NonSerialized] public static int gInAppError;
	[NonSerialized] public static string gIABOrderID = "";
	[NonSerialized] public static string gIABPayload = "";
	[NonSerialized] public static string gIABReceiptNo = "";
}
