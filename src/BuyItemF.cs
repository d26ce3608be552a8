using System;
using UnityEngine;

/// <summary>
/// Item shop box: the plan (item number) and quantity that I02 buys, and the flag that closes the
/// box after the reply.
/// </summary>
[Serializable]
public class BuyItemF : MonoBehaviour
{
	[NonSerialized] public static int gBuyItemPlanNo;
	[NonSerialized] public static int gBuyItemQty = 1;
	[NonSerialized] public static bool gCloseBuyItem;
}
