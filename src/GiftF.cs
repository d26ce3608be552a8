using System;
using UnityEngine;

/// <summary>
/// The gift box. The gUGT_ lists are parallel and 1-based: one index is one gift in every list,
/// and slot 0 is a blank placeholder. gCurUGTArrNo is the gift that G02 is taking.
/// </summary>
[Serializable]
public class GiftF : MonoBehaviour
{
	[NonSerialized] public static int gCurUGTArrNo;
	[NonSerialized] public static UnityScript.Lang.Array gUGT_ID = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gUGT_Date = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gUGT_ExpiredDate = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gUGT_Type = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gUGT_ItemNo = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gUGT_HHC_No = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gUGT_Qty = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gUGT_EVT_No = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gUGT_GiftMsg = new UnityScript.Lang.Array();
	/// <summary>
	/// 0 while the gift is waiting, 1 once it has been taken.
	/// </summary>
	[NonSerialized] public static UnityScript.Lang.Array gUGT_Status = new UnityScript.Lang.Array();

	public static void ClearUserGift()
	{
		gUGT_ID.Clear();
		gUGT_Date.Clear();
		gUGT_ExpiredDate.Clear();
		gUGT_Type.Clear();
		gUGT_ItemNo.Clear();
		gUGT_HHC_No.Clear();
		gUGT_Qty.Clear();
		gUGT_EVT_No.Clear();
		gUGT_GiftMsg.Clear();
		gUGT_Status.Clear();
	}

	/// <summary>
	/// Appends one blank gift to every gUGT_ list, so they keep the same length.
	/// </summary>
	public static void PushUserGift()
	{
		gUGT_ID.Push(0);
		gUGT_Date.Push(String.Empty);
		gUGT_ExpiredDate.Push(String.Empty);
		gUGT_Type.Push(0);
		gUGT_ItemNo.Push(0);
		gUGT_HHC_No.Push(0);
		gUGT_Qty.Push(0);
		gUGT_EVT_No.Push(0);
		gUGT_GiftMsg.Push(String.Empty);
		gUGT_Status.Push(0);
	}
}
