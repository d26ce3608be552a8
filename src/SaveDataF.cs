using System;
using UnityEngine;

/// <summary>
/// Everything kept on the device, in PlayerPrefs under keys of this class's own: the login
/// settings, the bets of each race, race results, the last race card, the jockey fields of
/// JockeyF and an unfinished store purchase. The Save and Clear methods only set the values;
/// DataSave writes them out.
/// </summary>
[Serializable]
public class SaveDataF : MonoBehaviour
{
	public static void DataSave()
	{
		PlayerPrefs.Save();
	}

	public static void DeleteAll()
	{
		PlayerPrefs.DeleteAll();
	}

	/// <summary>
	/// The account and language the next start logs in with.
	/// </summary>
	public static void SaveSetting()
	{
		PlayerPrefs.SetString("Setting_UserID", PubF.CStr(PubF.gUserID));
		PlayerPrefs.SetString("Setting_PWD", PubF.gPWD);
		PlayerPrefs.SetString("Setting_UserName", PubF.gUserName);
		PlayerPrefs.SetInt("Setting_GirlNo", PubF.gGirlNo);
		PlayerPrefs.SetInt("Setting_UserRegion", PubF.gUserRegion);
		PlayerPrefs.SetInt("Setting_Lang", PubF.gLang);
	}

	/// <summary>
	/// Reads back what SaveSetting saved. A value never saved leaves its field as it is.
	/// </summary>
	public static void getSetting()
	{
		PubF.gUserID = (long)PubF.Val(PlayerPrefs.GetString("Setting_UserID", PubF.CStr(PubF.gUserID)));
		PubF.gPWD = PlayerPrefs.GetString("Setting_PWD", PubF.gPWD);
		PubF.gUserName = PlayerPrefs.GetString("Setting_UserName", PubF.gUserName);
		PubF.gGirlNo = PlayerPrefs.GetInt("Setting_GirlNo", PubF.gGirlNo);
		PubF.gUserRegion = PlayerPrefs.GetInt("Setting_UserRegion", PubF.gUserRegion);
		PubF.gLang = PlayerPrefs.GetInt("Setting_Lang", PubF.gLang);
	}

	/// <summary>
	/// The slot of the bet saved for race (lRacCount, lRacNo) and player lUserID, or Bet_Count + 1
	/// when there is none.
	/// </summary>
	public static int getBettingNo(long lRacCount, int lRacNo, long lUserID)
	{
		int lCount = PlayerPrefs.GetInt("Bet_Count");
		int i = 1;
		while (i <= lCount && !(PlayerPrefs.GetString("Bet_RacCount" + i) == PubF.CStr(lRacCount) && PlayerPrefs.GetInt("Bet_RacNo" + i) == lRacNo && PlayerPrefs.GetString("Bet_UserID" + i) == PubF.CStr(lUserID)))
		{
			i++;
		}
		return i;
	}

	/// <summary>
	/// The bets the player holds on race (lRacCount, lRacNo), one string per pool (win, place,
	/// quinella, quinella place, tierce). Bets are kept in slots 1 to Bet_Count; a race already
	/// saved for the same player is overwritten, and its paid mark (Bet_Paid) is cleared.
	/// </summary>
	public static void SaveBetting(long lRacCount, int lRacNo, int lServerNo, long lUserID, string lWin, string lPlace, string lQ, string lPQ, string lT)
	{
		int i = getBettingNo(lRacCount, lRacNo, lUserID);
		if (i > PlayerPrefs.GetInt("Bet_Count"))
		{
			PlayerPrefs.SetInt("Bet_Count", i);
		}
		PlayerPrefs.SetString("Bet_RacCount" + i, PubF.CStr(lRacCount));
		PlayerPrefs.SetInt("Bet_RacNo" + i, lRacNo);
		PlayerPrefs.SetInt("Bet_ServerNo" + i, lServerNo);
		PlayerPrefs.SetString("Bet_UserID" + i, PubF.CStr(lUserID));
		PlayerPrefs.SetString("Bet_Win" + i, lWin);
		PlayerPrefs.SetString("Bet_Place" + i, lPlace);
		PlayerPrefs.SetString("Bet_Q" + i, lQ);
		PlayerPrefs.SetString("Bet_PQ" + i, lPQ);
		PlayerPrefs.SetString("Bet_T" + i, lT);
		PlayerPrefs.SetInt("Bet_Paid" + i, 0);
	}

	/// <summary>
	/// Adds a result record to race (lRacCount, lRacNo). Each record ends with gSep, so the records
	/// of several horses in one race follow one another.
	/// </summary>
	public static void SaveRaceResult(long lRacCount, int lRacNo, string lResult)
	{
		string lKey = "RaceResult_" + PubF.CStr(lRacCount) + "_" + PubF.CStr(lRacNo);
		PlayerPrefs.SetString(lKey, PlayerPrefs.GetString(lKey) + lResult);
	}

	/// <summary>
	/// The race card last opened, so a restart finds its round, race number and server number.
	/// </summary>
	public static void SaveRaceServerNo(long lRacCount, int lRacNo, int lServerNo)
	{
		PlayerPrefs.SetString("RaceServerNo_RacCount", PubF.CStr(lRacCount));
		PlayerPrefs.SetInt("RaceServerNo_RacNo", lRacNo);
		PlayerPrefs.SetInt("RaceServerNo_ServerNo", lServerNo);
	}

	/// <summary>
	/// The 70 saved race-card jockey fields of JockeyF (slots 1 to 70).
	/// </summary>
	public static void SaveRaceCardJockey()
	{
		for (int i = 1; i < JockeyF.gSelectRacCount.Length; i++)
		{
			PlayerPrefs.SetString("RCJ_RacCount" + i, PubF.CStr(JockeyF.gSelectRacCount[i]));
			PlayerPrefs.SetInt("RCJ_RacNo" + i, JockeyF.gSelectRacNo[i]);
			PlayerPrefs.SetInt("RCJ_JOCID1_" + i, JockeyF.gSelectJOCID1[i]);
			PlayerPrefs.SetInt("RCJ_JOCID2_" + i, JockeyF.gSelectJOCID2[i]);
			PlayerPrefs.SetInt("RCJ_JOCID3_" + i, JockeyF.gSelectJOCID3[i]);
			PlayerPrefs.SetInt("RCJ_JOCID4_" + i, JockeyF.gSelectJOCID4[i]);
			PlayerPrefs.SetInt("RCJ_JOCID5_" + i, JockeyF.gSelectJOCID5[i]);
			PlayerPrefs.SetInt("RCJ_JOCID6_" + i, JockeyF.gSelectJOCID6[i]);
		}
	}

	/// <summary>
	/// Reads back what SaveRaceCardJockey saved; a slot never saved reads as 0.
	/// </summary>
	public static void getRaceCardJockey()
	{
		for (int i = 1; i < JockeyF.gSelectRacCount.Length; i++)
		{
			JockeyF.gSelectRacCount[i] = (long)PubF.Val(PlayerPrefs.GetString("RCJ_RacCount" + i, "0"));
			JockeyF.gSelectRacNo[i] = PlayerPrefs.GetInt("RCJ_RacNo" + i);
			JockeyF.gSelectJOCID1[i] = PlayerPrefs.GetInt("RCJ_JOCID1_" + i);
			JockeyF.gSelectJOCID2[i] = PlayerPrefs.GetInt("RCJ_JOCID2_" + i);
			JockeyF.gSelectJOCID3[i] = PlayerPrefs.GetInt("RCJ_JOCID3_" + i);
			JockeyF.gSelectJOCID4[i] = PlayerPrefs.GetInt("RCJ_JOCID4_" + i);
			JockeyF.gSelectJOCID5[i] = PlayerPrefs.GetInt("RCJ_JOCID5_" + i);
			JockeyF.gSelectJOCID6[i] = PlayerPrefs.GetInt("RCJ_JOCID6_" + i);
		}
	}

	public static void SaveRaceWorldJockey()
	{
		PlayerPrefs.SetInt("RWJ_RacNo", JockeyF.gRaceWorld_RacNo);
		PlayerPrefs.SetInt("RWJ_JOCID1", JockeyF.gRaceWorld_JOCID1);
		PlayerPrefs.SetInt("RWJ_JOCID2", JockeyF.gRaceWorld_JOCID2);
		PlayerPrefs.SetInt("RWJ_JOCID3", JockeyF.gRaceWorld_JOCID3);
		PlayerPrefs.SetInt("RWJ_JOCID4", JockeyF.gRaceWorld_JOCID4);
		PlayerPrefs.SetInt("RWJ_JOCID5", JockeyF.gRaceWorld_JOCID5);
		PlayerPrefs.SetInt("RWJ_JOCID6", JockeyF.gRaceWorld_JOCID6);
	}

	public static void getRaceWorldJockey()
	{
		JockeyF.gRaceWorld_RacNo = PlayerPrefs.GetInt("RWJ_RacNo");
		JockeyF.gRaceWorld_JOCID1 = PlayerPrefs.GetInt("RWJ_JOCID1");
		JockeyF.gRaceWorld_JOCID2 = PlayerPrefs.GetInt("RWJ_JOCID2");
		JockeyF.gRaceWorld_JOCID3 = PlayerPrefs.GetInt("RWJ_JOCID3");
		JockeyF.gRaceWorld_JOCID4 = PlayerPrefs.GetInt("RWJ_JOCID4");
		JockeyF.gRaceWorld_JOCID5 = PlayerPrefs.GetInt("RWJ_JOCID5");
		JockeyF.gRaceWorld_JOCID6 = PlayerPrefs.GetInt("RWJ_JOCID6");
	}

	/// <summary>
	/// Loads the unfinished store purchase into InAppF.gBuyStore_*. Status 41 waits for a store
	/// query and 51 for the payment to be confirmed; 0 means none.
	/// </summary>
	public static void getInApp()
	{
		InAppF.gBuyStore_Status = PlayerPrefs.GetInt("InApp_Status");
		InAppF.gBuyStore_Item = PlayerPrefs.GetInt("InApp_Item");
		InAppF.gBuyStore_BuyCount = PlayerPrefs.GetInt("InApp_BuyCount");
		InAppF.gBuyStore_ProductID = PlayerPrefs.GetString("InApp_ProductID");
		InAppF.gBuyStore_RndNo = PlayerPrefs.GetString("InApp_RndNo");
		InAppF.gBuyStore_OrderID = PlayerPrefs.GetString("InApp_OrderID");
		InAppF.gBuyStore_Payload = PlayerPrefs.GetString("InApp_Payload");
		InAppF.gBuyStore_ReceiptNo = PlayerPrefs.GetString("InApp_ReceiptNo");
	}

	/// <summary>
	/// Drops the unfinished purchase, saved and loaded, so it is not offered again.
	/// </summary>
	public static void ClearInApp()
	{
		PlayerPrefs.DeleteKey("InApp_Status");
		PlayerPrefs.DeleteKey("InApp_Item");
		PlayerPrefs.DeleteKey("InApp_BuyCount");
		PlayerPrefs.DeleteKey("InApp_ProductID");
		PlayerPrefs.DeleteKey("InApp_RndNo");
		PlayerPrefs.DeleteKey("InApp_OrderID");
		PlayerPrefs.DeleteKey("InApp_Payload");
		PlayerPrefs.DeleteKey("InApp_ReceiptNo");
		getInApp();
	}
}
