using System;
using UnityEngine;

[Serializable]
public class BuyHorseF : MonoBehaviour
{
	/// <summary>
	/// The player's points in the buy-horse event and the time of the last purchase that earned
	/// some.
	/// </summary>
	[NonSerialized] public static int gBuyHorse_TotalPoint;
	[NonSerialized] public static string gBuyHorse_LastBuyDate = string.Empty;

	/// <summary>
	/// Horses on offer, slots 1 to 10 (slot 0 unused).
	/// </summary>
	[NonSerialized] public static int[] gBuyHorseGrade = new int[10 + 1];
	[NonSerialized] public static double[] gBuyHorseGradePer = new double[10 + 1];
	[NonSerialized] public static string[] gBuyHorseName = new string[10 + 1];
	[NonSerialized] public static int[] gBuyHorseHR = new int[10 + 1];
	[NonSerialized] public static int[] gBuyHorseHair = new int[10 + 1];
	[NonSerialized] public static string[] gBuyHorseSex = new string[10 + 1];
	[NonSerialized] public static int[] gBuyHorseMinDistance = new int[10 + 1];
	[NonSerialized] public static int[] gBuyHorseMaxDistance = new int[10 + 1];
	[NonSerialized] public static string[] gBuyHorseRunningMethod = new string[10 + 1];
	[NonSerialized] public static string[] gBuyHorseFather = new string[10 + 1];
	[NonSerialized] public static string[] gBuyHorseMother = new string[10 + 1];
	[NonSerialized] public static int[] gBuyHorseBorn = new int[10 + 1];
	[NonSerialized] public static int[] gBuyHorseNoofMonth = new int[10 + 1];
	[NonSerialized] public static int[] gBuyHorseNotTransfer = new int[10 + 1];

	/// <summary>
	/// True while the buy-horse event runs: PubF.gBuyHorseEvents is 1 and the end date, if any, is
	/// not past. Dates are DateToStr strings, so string order is time order.
	/// </summary>
	public static bool CheckBuyHorseEventsStart()
	{
		return PubF.gBuyHorseEvents == 1 && (PubF.gBuyHorseEvents_EndDate == string.Empty || string.CompareOrdinal(PubF.DateToStr(DateTime.Now), PubF.gBuyHorseEvents_EndDate) <= 0);
	}

	/// <summary>
	/// Puts the player's new point total into the buy-horse ranking (RecordF.gRecordBuyHorse_*,
	/// rows from 1), adding the player's row if it is missing, and keeps the rows sorted by points,
	/// most first. Points only grow, so the player's row only moves up.
	/// </summary>
	public static void SortBuyHorseRecord()
	{
		void Swap(UnityScript.Lang.Array lArr, int k)
		{
			object lTemp = lArr[k - 1];
			lArr[k - 1] = lArr[k];
			lArr[k] = lTemp;
		}
		int i = 1;
		while (i < RecordF.gRecordBuyHorse_UserID.length && PubF.ObjVal(RecordF.gRecordBuyHorse_UserID[i]) != PubF.gUserID)
		{
			i++;
		}
		if (i >= RecordF.gRecordBuyHorse_UserID.length)
		{
			if (RecordF.gRecordBuyHorse_UserID.length <= 0) RecordF.PushRecordBuyHorse();
			RecordF.PushRecordBuyHorse();
			i = RecordF.gRecordBuyHorse_UserID.length - 1;
			RecordF.gRecordBuyHorse_UserID[i] = PubF.gUserID;
			RecordF.gRecordBuyHorse_FBID[i] = FBF.gFBMeID;
			RecordF.gRecordBuyHorse_UserName[i] = PubF.gUserName;
		}
		RecordF.gRecordBuyHorse_Point[i] = gBuyHorse_TotalPoint;
		// The player's row moves up past every row with fewer points.
		while (i > 1 && PubF.ObjVal(RecordF.gRecordBuyHorse_Point[i - 1]) < PubF.ObjVal(RecordF.gRecordBuyHorse_Point[i]))
		{
			Swap(RecordF.gRecordBuyHorse_UserID, i);
			Swap(RecordF.gRecordBuyHorse_FBID, i);
			Swap(RecordF.gRecordBuyHorse_UserName, i);
			Swap(RecordF.gRecordBuyHorse_Point, i);
			i--;
		}
	}
}
