/*
 * Builds the U13, U14, U15, P01 and P02C requests and handles the replies to U12 through P01, all
 * as static members of NetProcessF. Each builder joins the session fields with PubF.gSep, encodes
 * that string, puts the plain code in front, appends PubF.gInd and passes the result to
 * NetF.NetConnect. Payment codes go to gPaymentCurPort; the others go to gServerCurPort. Each
 * Result_ handler splits the reply into a status and a payload. "E" carries a numeric error code,
 * "C" schedules a retry, any other non-empty status goes to CheckStandardError, and an empty
 * status means success. Handlers return nothing; they write their results into shared statics of
 * PubF, FBF and InAppF and show messages through MsgBoxF.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class NetProcessF : MonoBehaviour
{
	public static void Result_UserSendPublicMsg(string lData)
	{
		string lStatus = string.Empty;
		// getData splits the reply so that gGDArr[0] is the status and gGDArr[1] is the payload;
		// both indexes are read with no length check.
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];
		if (lStatus == "E")
		{
			// On "E" the payload is split again with getData2. Field 0 is the error code. For code
			// 1, field 1 is the user's coin balance, which is stored and shown in the message. Any
			// other code shows nothing.
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			int i = 0;
			double lErrCode = PubF.ArrayNum(PubF.gArr, i);
			i++;
			if (lErrCode == 1.0)
			{
				PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, i);
				i++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin", PubF.CStr(PubF.gCoin)), 1);
			}
		}
		else if (lStatus != string.Empty)
		{
			// "C" is retried by naming U12 as the connection to repeat and raising
			// gNetProcessStartAgain. Because of the check against 2, a counter starting at 0
			// allows two retries, and a third "C" falls through to CheckStandardError. gTranReset
			// is cleared along with the retry.
			if (lStatus == "C" && gTranRetry < 2)
			{
				gTranRetry++;
				gTranReset = false;
				gConnectType = "U12";
				gNetProcessStartAgain = true;
			}
			else
			{
				CheckStandardError(lStatus, lData);
			}
		}
		else if (lStatus == string.Empty)
		{
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			int i = 0;
			// The success payload starts with the new coin balance in field 0. PushPublicMsg then
			// reads from index 1 onward and returns the next unread index.
			PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, i);
			i++;
			i = PushPublicMsg(PubF.gArr, i);
			MsgBoxF.Start_MsgBox(TxtF.getMsg("UserSendPublicMsg_Finish"), 1);
		}
	}

	public static void UserGetEventsGift()
	{
		string lSendData = string.Empty;
		// The server parses fields by position: code, random short number, version, language,
		// device type, user ID, password, login code, selected event number, transaction number,
		// check key and connect time, each followed by gSep.
		lSendData = "U13" + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		lSendData = lSendData + PubF.CStr(MainScrF.gSelectEventNo) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;
		Debug.Log("lSendData=U13");
		// The whole string, which already starts with "U13", is encoded as one block and then
		// wrapped again with a plain "U13" prefix and the gInd terminator.
		lSendData = "U13" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
		NetF.NetConnect(gServerIP, gServerCurPort, lSendData, 30);
	}

	public static void Result_UserGetEventsGift(string lData)
	{
		int i = 0;
		string lStatus = string.Empty;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];
		if (lStatus == "E")
		{
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			i = 0;
			// Error codes 1 and 2 both refresh the counter for gSelectEventNo from field 1 and
			// differ only in the message text.
			double lErrCode = PubF.ArrayNum(PubF.gArr, i);
			i++;
			if (lErrCode == 1.0)
			{
				PubF.gDailyEventsCount[MainScrF.gSelectEventNo] = (int)PubF.ArrayNum(PubF.gArr, i);
				i++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("DailyEvents_Error1"), 1);
			}
			else if (lErrCode == 2.0)
			{
				PubF.gDailyEventsCount[MainScrF.gSelectEventNo] = (int)PubF.ArrayNum(PubF.gArr, i);
				i++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("DailyEvents_Error2"), 1);
			}
		}
		else if (lStatus != string.Empty)
		{
			if (lStatus == "C" && gTranRetry < 2)
			{
				gTranRetry++;
				gTranReset = false;
				gConnectType = "U13";
				gNetProcessStartAgain = true;
			}
			else
			{
				CheckStandardError(lStatus, lData);
			}
		}
		else if (lStatus == string.Empty)
		{
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			i = 0;
			// Success fields in order are the event counter, gNewGift, gNewHorse and a horse name.
			PubF.gDailyEventsCount[MainScrF.gSelectEventNo] = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gNewGift = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gNewHorse = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			string lHorseName = ToStr(PubF.ArrayStr(PubF.gArr, i, true));
			i++;
			// A non-empty horse name shows the horse award. An empty name clears
			// gUserGiftConnected and shows the gift award instead.
			if (lHorseName != string.Empty)
			{
				MsgBoxF.Start_MsgBox(TxtF.getMsg("DailyEvents_HorseGet", lHorseName), 1);
			}
			else
			{
				PubF.gUserGiftConnected = false;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("DailyEvents_GiftGet"), 1);
			}
		}
	}

	public static void UserFacebookLogin()
	{
		string lSendData = string.Empty;
		lSendData = "U14" + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		// Unlike U13, this request sends a second RndShortStrNo between the user ID and the
		// password, and it puts FBF.gFBMeID in the slot where U13 sends the event number.
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		lSendData = lSendData + FBF.gFBMeID + PubF.gSep;
		lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;
		Debug.Log("lSendData=U14");
		lSendData = "U14" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
		NetF.NetConnect(gServerIP, gServerCurPort, lSendData, 30);
	}

	public static void Result_UserFacebookLogin(string lData)
	{
		string lStatus = string.Empty;
		int i = 0;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];
		if (lStatus == "E")
		{
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			i = 0;
			double lErrCode = PubF.ArrayNum(PubF.gArr, i);
			i++;
			if (lErrCode == 1.0)
			{
				// Error 1 replaces the local gFBMeID with the ID the server returns in field 1.
				FBF.gFBMeID = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
				i++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_FacebookLoginRegisterError1"), 1);
			}
			else if (lErrCode == 2.0)
			{
				// Error 2 clears the local ID and name before FacebookLogout runs, so no stale ID
				// stays behind.
				FBF.gFBMeID = string.Empty;
				FBF.gFBMeName = string.Empty;
				FBF.FacebookLogout();
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_FacebookLoginRegisterError2"), 1);
			}
		}
		else if (lStatus != string.Empty)
		{
			if (lStatus == "C" && gTranRetry < 2)
			{
				gTranRetry++;
				gTranReset = false;
				gConnectType = "U14";
				gNetProcessStartAgain = true;
			}
			else
			{
				CheckStandardError(lStatus, lData);
			}
		}
		else if (lStatus == string.Empty)
		{
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			i = 0;
			// Field 0 is skipped without being read; field 1 is stored in gDailyEventsCount slot
			// 23.
			i++;
			PubF.gDailyEventsCount[23] = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MsgBoxF.Start_MsgBox(TxtF.getMsg("User_FacebookLoginRegisterSuccess"), 1);
		}
	}

	public static void UserFacebookLogout()
	{
		string lSendData = string.Empty;
		lSendData = "U15" + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		// U15 places its second random number after the login code, the slot where U14 carries the
		// ID.
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;
		Debug.Log("lSendData=U15");
		lSendData = "U15" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
		NetF.NetConnect(gServerIP, gServerCurPort, lSendData, 30);
	}

	public static void Result_UserFacebookLogout(string lData)
	{
		string lStatus = string.Empty;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];
		// An "E" status is accepted with no action and no message.
		if (lStatus == "E")
		{
		}
		else if (lStatus != string.Empty)
		{
			if (lStatus == "C" && gTranRetry < 2)
			{
				gTranRetry++;
				gTranReset = false;
				gConnectType = "U15";
				gNetProcessStartAgain = true;
			}
			else
			{
				CheckStandardError(lStatus, lData);
			}
		}
		else if (lStatus == string.Empty)
		{
			// On success the local ID and name are cleared and FacebookLogout is called, the same
			// steps as login error 2.
			FBF.gFBMeID = string.Empty;
			FBF.gFBMeName = string.Empty;
			FBF.FacebookLogout();
			MsgBoxF.Start_MsgBox(TxtF.getMsg("User_FacebookLoginUnRegisterSuccess"), 1);
		}
	}

	public static void PaymentPrepare()
	{
		string text = string.Empty;
		// P01 has the same layout as the U requests but is built with RuntimeServices.op_Addition.
		// It carries InAppF.gBuyItem and, unlike the U requests, no transaction number.
		text = RuntimeServices.op_Addition("P01", PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.RndShortStrNo()), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.gVersion), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.CStr(PubF.gLang)), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.CStr(PubF.gDeviceType)), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.CStr(PubF.gUserID)), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.gPWD), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.gLoginCode), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.CStr(InAppF.gBuyItem)), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, gConnectCheckKey), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, gConnectTime), PubF.gSep);
		Debug.Log("lSendData=P01");
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("P01", PubF.gSep), PubF.EncodeStr(text)), PubF.gInd);
		// Payment requests go to gPaymentCurPort instead of gServerCurPort.
		NetF.NetConnect(gServerIP, gPaymentCurPort, text, 30);
	}

	public static void Result_PaymentPrepare(string lData)
	{
		string text = string.Empty;
		int num = 0;
		long num2 = 0L;
		DateTime dateTime = default(DateTime);
		string text2 = string.Empty;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		text = PubF.gGDArr[0];
		if (text == "E")
		{
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			int num3 = 0;
			double num4 = PubF.ArrayNum(PubF.gArr, num3);
			num3++;
			// Codes 1 to 3 show a fixed message. Codes 4 and 5 also carry a wait in seconds, and
			// any other code shows nothing.
			if (num4 == 1.0)
			{
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PackageSellExpired"), 1);
			}
			else if (num4 == 2.0)
			{
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_QuitAlready"), 1);
			}
			else if (num4 == 3.0)
			{
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PackageBuyOnce"), 1);
			}
			else if (num4 == 4.0)
			{
				// The wait is added to the local clock. For example, 3600 gives a time one hour
				// from now; DateToStr formats it and Left keeps the first 16 characters for the
				// message.
				num2 = (long)PubF.ArrayNum(PubF.gArr, num3);
				num3++;
				dateTime = DateTime.Now;
				dateTime = dateTime.AddSeconds((double)num2);
				text2 = PubF.DateToStr(dateTime);
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PackageBuyDay", PubF.Left(text2, 16)), 1);
			}
			else if (num4 == 5.0)
			{
				num2 = (long)PubF.ArrayNum(PubF.gArr, num3);
				num3++;
				dateTime = DateTime.Now;
				dateTime = dateTime.AddSeconds((double)num2);
				text2 = PubF.DateToStr(dateTime);
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PackageBuyWeek", PubF.Left(text2, 16)), 1);
			}
		}
		else if (text != string.Empty)
		{
			if (text == "C" && gTranRetry < 2)
			{
				gTranRetry++;
				gTranReset = false;
				gConnectType = "P01";
				gNetProcessStartAgain = true;
			}
			else
			{
				CheckStandardError(text, lData);
			}
		}
		else if (text == string.Empty)
		{
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			// Reading starts at index 1, so field 0 is never read. Field 1 becomes gBuyRndNo and
			// is coerced to string when it arrives as another type. Field 2 becomes gBuyCount.
			num = 1;
			object obj = PubF.ArrayStr(PubF.gArr, num, false);
			if (!(obj is string))
			{
				obj = RuntimeServices.Coerce(obj, typeof(string));
			}
			InAppF.gBuyRndNo = (string)obj;
			num++;
			InAppF.gBuyCount = (int)PubF.ArrayNum(PubF.gArr, num);
			num++;
			Debug.Log(RuntimeServices.op_Addition("InAppF.gBuyRndNo=", InAppF.gBuyRndNo));
			// Payment_Start runs only after gBuyRndNo and gBuyCount have been set from this reply.
			ShopF.Payment_Start();
		}
	}

	public static void PaymentConfirm()
	{
		string text = string.Empty;
		// P02C resends gBuyItem together with the gBuyCount that Result_PaymentPrepare stores. It
		// adds InAppF's order ID, payload and receipt number, and it includes gTranNo, which P01
		// leaves out.
		text = RuntimeServices.op_Addition("P02C", PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.RndShortStrNo()), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.gVersion), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.CStr(PubF.gLang)), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.CStr(PubF.gDeviceType)), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.CStr(PubF.gUserID)), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.gPWD), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.gLoginCode), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.CStr(InAppF.gBuyItem)), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.CStr(InAppF.gBuyCount)), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, InAppF.gBuyOrderID), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, InAppF.gBuyPayload), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, InAppF.gBuyReceiptNo), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, PubF.CStr(gTranNo)), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, gConnectCheckKey), PubF.gSep);
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(text, gConnectTime), PubF.gSep);
		Debug.Log("lSendData=P02C");
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("P02C", PubF.gSep), PubF.EncodeStr(text)), PubF.gInd);
		// Like P01, the confirmation goes to gPaymentCurPort.
		NetF.NetConnect(gServerIP, gPaymentCurPort, text, 30);
	}
}
