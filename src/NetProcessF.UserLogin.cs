/*
 * Builds the login request from global player and device state and sends it, then applies the
 * server's reply to that same global state. UserLogin joins its fields with PubF.gSep, encodes
 * them inside an outer "U01" frame and sends the frame to gServerIP on gServerCurPort.
 * Result_UserLogin splits the reply into a status and a payload. An "E" status shows a login
 * error, any other non-empty status goes to CheckStandardError, and an empty status means success.
 * On success it reads dozens of fields strictly by position, overwriting server ports, account
 * data and counters, then resets cached lists and picks the next screen or request. getNewTranNo
 * advances the transaction counter between replies.
 */
using Boo.Lang.Runtime;
using UnityEngine;

public partial class NetProcessF : MonoBehaviour
{
	/// <summary>
	/// Converts a value read from the reply into a string. A value that is already a string is
	/// returned as is, and anything else goes through the Boo runtime's RuntimeServices.Coerce
	/// first. The parse below wraps its PubF.ArrayStr results in this so they can be stored in
	/// string fields.
	/// </summary>
	private static string ToStr(object value)
	{
		if (!(value is string))
			value = RuntimeServices.Coerce(value, typeof(string));
		return (string)value;
	}

	/// <summary>
	/// Reads gConnectCheckKey, gConnectTime, gServerIP and gServerCurPort along with the PubF
	/// globals, so these must be set before it is called. It also stores the truncated device
	/// identifier in PubF.gDeviceID as a side effect.
	/// </summary>
	public static void UserLogin()
	{
		string sendData = string.Empty;
		// The device identifier is cut to at most 100 characters by PubF.Left before it is stored
		// or sent.
		PubF.gDeviceID = PubF.Left(SystemInfo.deviceUniqueIdentifier, 100);
        // Every field, the last one included, is followed by PubF.gSep, so the server sees the
        // fields in exactly this order. RndShortStrNo values sit at the second, fourth and
        // fifteenth places. Device language, device name and device ID are cut to 20, 50 and 100
        // characters.
        sendData = "U01" + PubF.gSep;
        sendData = sendData + PubF.RndShortStrNo() + PubF.gSep;
        sendData = sendData + PubF.gVersion + PubF.gSep;
        sendData = sendData + PubF.RndShortStrNo() + PubF.gSep;
        sendData = sendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        sendData = sendData + PubF.Left(PubF.gDeviceLang, 20) + PubF.gSep;
        sendData = sendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        sendData = sendData + PubF.gPWD + PubF.gSep;
        // The user name passes through PubF.gStrToUTF8 before sending, while the password field
        // gPWD is appended as stored.
        sendData = sendData + PubF.gStrToUTF8(PubF.gUserName) + PubF.gSep;
        sendData = sendData + PubF.CStr(PubF.gGirlNo) + PubF.gSep;
        sendData = sendData + PubF.CStr(PubF.gUserRegion) + PubF.gSep;
        sendData = sendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        sendData = sendData + PubF.Left(PubF.gDevice, 50) + PubF.gSep;
        sendData = sendData + PubF.Left(PubF.gDeviceID, 100) + PubF.gSep;
        sendData = sendData + PubF.RndShortStrNo() + PubF.gSep;
        sendData = sendData + gConnectCheckKey + PubF.gSep;
        sendData = sendData + gConnectTime + PubF.gSep;
        // The finished inner string, which already starts with "U01", is encoded whole and framed
        // again as "U01", gSep, the encoded text and PubF.gInd. So the command code travels both
        // in clear and inside the encoded part.
        sendData = "U01" + PubF.gSep + PubF.EncodeStr(sendData) + PubF.gInd;
		NetF.NetConnect(gServerIP, gServerCurPort, sendData, 30);
	}
	/// <summary>
	/// Handles the reply to UserLogin. Index 0 of the split reply is the status and index 1 is the
	/// payload. The payload is parsed only for the "E" status and for the empty status. PubF.gGDArr
	/// is overwritten and keeps this split afterwards.
	/// </summary>
	public static void Result_UserLogin(string lData)
	{
		string lStatus = string.Empty;
		int i = 0;
		int j = 0;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];
		Debug.Log("Result_UserLogin=" + "E:" + lStatus);
		// On an "E" status the first payload field is the error code. Each known code shows a
		// message and sets LoginScrF.gLoginScreen: 3 for name problems, 4 for invite-code problems
		// and 0 for language and device limits. An unknown code shows nothing and leaves the
		// screen unchanged.
		if (lStatus == "E") {
			UnityScript.Lang.Array lArr = PubF.getData2(lData, PubF.gSep);
			object lErrCode = PubF.ArrayStr(lArr, 0, false);
			// RuntimeServices.EqualityOperator compares the object returned by ArrayStr with each
			// code string. Codes "1" and "2" lead to the same message.
			if (RuntimeServices.EqualityOperator(lErrCode, "1") || RuntimeServices.EqualityOperator(lErrCode, "2")) {
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Login_UserNameTooLong"), 1);
				LoginScrF.gLoginScreen = 3;
			} else if (RuntimeServices.EqualityOperator(lErrCode, "3")) {
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Login_UserNameExists"), 1);
				LoginScrF.gLoginScreen = 3;
			} else if (RuntimeServices.EqualityOperator(lErrCode, "4")) {
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Login_InviteCodeUsed"), 1);
				LoginScrF.gLoginScreen = 4;
			} else if (RuntimeServices.EqualityOperator(lErrCode, "5")) {
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Login_InviteCodeNotExist"), 1);
				LoginScrF.gLoginScreen = 4;
			} else if (RuntimeServices.EqualityOperator(lErrCode, "6")) {
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Login_InputInviteCode"), 1);
				LoginScrF.gLoginScreen = 4;
			} else if (RuntimeServices.EqualityOperator(lErrCode, "7")) {
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Login_LangError"), 1);
				LoginScrF.gLoginScreen = 0;
			} else if (RuntimeServices.EqualityOperator(lErrCode, "8")) {
				// Only code "8" carries an extra value, read from the field after the code. For
				// example, the fields "8" and 3 pass "3" into the Login_MaxLogin message.
				int lMicroDeviceMaxPlayer = (int)PubF.ArrayNum(lArr, i + 1);
				i += 1;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Login_MaxLogin", PubF.CStr(lMicroDeviceMaxPlayer)), 1);
				LoginScrF.gLoginScreen = 0;
			} else if (RuntimeServices.EqualityOperator(lErrCode, "20")) {
				MsgBoxF.Start_MsgBox(TxtF.getMsg("InputName_InputEnglish"), 1);
				LoginScrF.gLoginScreen = 3;
			} else if (RuntimeServices.EqualityOperator(lErrCode, "21")) {
				MsgBoxF.Start_MsgBox(TxtF.getMsg("InputName_InvalidWord"), 1);
				LoginScrF.gLoginScreen = 3;
			}
		} else if (lStatus != string.Empty) {
			// Any other non-empty status goes to CheckStandardError with the payload. "P" also
			// sets gConfirmDeleteReady after that call returns.
			CheckStandardError(lStatus, lData, true);
            if (lStatus == "P")
                LoginScrF.gConfirmDeleteReady = true;
        } else if (lStatus == string.Empty) {
			long lRestartSec = 0;
			// Success path. The payload is split again with getData2, and every read below takes
			// field i and then moves i on by one. Inserting or removing a read shifts every later
			// field, so the order must match the server's reply exactly.
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			i = 0;
			string lNewUser = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			// Only "N" marks a new user. Any other value, including an empty one, sets gNewUser to
			// 0.
			if (lNewUser == "N") {
				PubF.gNewUser = 1;
			} else {
				PubF.gNewUser = 0;
			}
			// The server assigns the ports used for later connections, and gServerCurPort itself
			// is replaced here. The record and message services also receive their own addresses,
			// at positions 3 and 11.
			gServerCurPort = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			gPaymentCurPort = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			gRecordIP = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			gRecordCurPort = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			gGroupCurPort = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			gOtherCurPort = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			gRaceCurPort = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			gBuyHorseCurPort = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			gTrainingCurPort = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			gRanchCurPort = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			gMSGIP = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			gMSGCurPort = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			// Account identity (positions 13 to 16) replaces whatever UserLogin sent. Later logins
			// therefore send the ID, password and name stored here.
			PubF.gUserID = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gPWD = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			PubF.gLoginCode = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			PubF.gUserName = ToStr(PubF.ArrayStr(PubF.gArr, i, true));
			i += 1;
			PubF.gGirlNo = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserLoginGift = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gHaveDailyBonus = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserVIP = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserLevel = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserLevelPer = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gLastUpdateDate = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gSpecialPoint = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gActionCount = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gActionRacNo = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gMaxActionPoint = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gHorse = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gMaxHorse = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gNoofWeek = (float)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gExpiredRace = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gRanchHorse = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gMaxRanchHorse = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gBornHorse = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gMaxBornHorse = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserPayAmount = (float)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			 // This extra step passes over one reply field without reading it. Counting from 0,
			 // gUserPayAmount is field 38, field 39 is skipped and gBodyStyle is field 40.
			 i += 1;
			PubF.gBodyStyle = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gBodyColour0 = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gBodyColour1 = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gBodyColour2 = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			 // Passes over one more field, so gSleeveStyle is read from field 45 rather than 44.
			 i += 1;
			PubF.gSleeveStyle = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gSleeveColour0 = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gSleeveColour1 = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gSleeveColour2 = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			 // Passes over one more field, so gCapStyle is read from field 50 rather than 49.
			 i += 1;
			PubF.gCapStyle = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gCapColour0 = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gCapColour1 = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gCapColour2 = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserFriend = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserAddFriend = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserNoofRace = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserINT = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserG1 = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserG2 = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserG3 = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserFirst = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserSecond = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserThird = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserFourth = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserLost = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserSpecialList = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			PubF.gUserSpecialList2 = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			PubF.gUserFullWin = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			PubF.gUserFullWin2 = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			PubF.gUserNoofFullWin = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserNoofFullWin2 = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserCupFull = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserCupINT = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserCupG1 = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserCupG2 = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserCupG3 = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserNoofTopTrainer = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserNoofTopHorse = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			// Twelve values fill gUserTopCup[1] through [12] in order, and element 0 is not
			// written here.
			PubF.gUserTopCup[1] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserTopCup[2] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserTopCup[3] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserTopCup[4] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserTopCup[5] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserTopCup[6] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserTopCup[7] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserTopCup[8] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserTopCup[9] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserTopCup[10] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserTopCup[11] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserTopCup[12] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserNoofRacingResult = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserNoofBettingResult = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gGRPID = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gGRPPosition = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserFood1 = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserFood15 = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserFood16 = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserFood17 = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserItem[1] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserItem[2] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserItem[3] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserItem[4] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserJockeyCoupon = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gGroupAction = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gGroupMsg = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gFriendRequest = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gNewGift = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			// A positive gift count clears gUserGiftConnected. A count of zero leaves the flag as
			// it was.
			if (PubF.gNewGift > 0) {
				PubF.gUserGiftConnected = false;
			}
			PubF.gNewHorse = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gNewMail = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gNewUserMail = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gNewGroupMail = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			// The three mail counts are copied into MailF after all of them are read.
			MailF.gMailQty = PubF.gNewMail;
			MailF.gMailUserQty = PubF.gNewUserMail;
			MailF.gMailGroupQty = PubF.gNewGroupMail;
			PubF.gInAppSales = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			 // Passes over the field after gInAppSales without reading it.
			 i += 1;
			PubF.gUserRegion = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			// Thirty-five consecutive fields fill gDailyEventsCount[1] through [35], leaving
			// element 0 untouched.
			PubF.gDailyEventsCount[1] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[2] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[3] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[4] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[5] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[6] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[7] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[8] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[9] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[10] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[11] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[12] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[13] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[14] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[15] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[16] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[17] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[18] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[19] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[20] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[21] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[22] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[23] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[24] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[25] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[26] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[27] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[28] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[29] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[30] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[31] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[32] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[33] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[34] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gDailyEventsCount[35] = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			lRestartSec = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			// The server sends a delay in seconds, and it becomes an absolute local time. For
			// example, 3600 sets gRestartTime to one hour after this reply is handled.
			PubF.gRestartTime = System.DateTime.Now.AddSeconds(lRestartSec);
			PubF.gUSR_PAS_Item = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			PubF.gUserRecordRank = (long)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			// Seven fields fill gVIPGift[1] through [7], moving i on by seven in all.
			for (j = 1; j <= 7; j += 1) {
				PubF.gVIPGift[j] = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
				i += 1;
			}
			PubF.gLinkIPAddress = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			Debug.Log("PubF.gLinkIPAddress=" + PubF.gLinkIPAddress);
			int lAllow = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			// Only the value 1 turns off both betting and user recovery. Any other value turns
			// both on.
			if (lAllow == 1) {
				PubF.gAllowBet = false;
				PubF.gAllowUserRecover = false;
			} else {
				PubF.gAllowBet = true;
				PubF.gAllowUserRecover = true;
			}
			PubF.gUserSetPassword = (int)PubF.ArrayNum(PubF.gArr, i);
			i += 1;
			FBF.gFBMeID = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			PubF.gUSR_PackageOnce = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			PubF.gUSR_PackageDay = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			PubF.gUSR_PackageMonth = ToStr(PubF.ArrayStr(PubF.gArr, i, false));
			i += 1;
			// The settings are saved only after every field has been read.
			SaveDataF.SaveSetting();
			SaveDataF.DataSave();
			PubF.LoadGirl();
			MailF.LoadMailFromPP();
			// Each cached list is cleared and its last-read counter is set back to 0, so the lists
			// start empty for the account just loaded.
			MainScrF.ClearHorseInfo();
			PubF.gHorseInfoLastNo = 0;
			RanchF.ClearRanchList();
			PubF.gRanchListLastNo = 0;
			BreedF.ClearBornHorseList();
			PubF.gBornHorseListLastNo = 0;
			FriendF.ClearFriendList();
			// Both update times are set ten minutes in the past. Any check of the time elapsed
			// since them will find at least ten minutes already gone.
			FriendF.gFriendListUpdateTime = System.DateTime.Now.AddMinutes(-10);
			UserGroupF.gGroup_UpdateTime = System.DateTime.Now.AddMinutes(-10);
			UserGroupF.gGroupInfo_InviteMemberRefresh = false;
			UserGroupF.gGroupInfo_GroupMemberRefresh = false;
			RaceF.getRaceList();
			PubF.LoadRaceNameTexture();
			JockeyF.getJockeyList();
			ComHorseF.LoadColourSet();
			LoginScrF.gLoginScreen = 0;
			// A new user goes straight to the "UserInfo" scene. Otherwise no request is sent from
			// here: "H01" is recorded as gConnectType and gNetProcessStartAgain is set.
			if (PubF.gNewUser == 1) {
				PubF.gHorseInfoConnected = true;
				LoadingBoxF.GoScene("UserInfo");
			} else {
				gConnectType = "H01";
				gNetProcessStartAgain = true;
			}
			PubF.Remain_Notification();
			FlurryF.Flurry_setUserID(PubF.gUserID);
		}
	}

	/// <summary>
	/// Runs after every reply. Unless the handler asked for a resend of the same transaction
	/// (gTranReset false on a "C" retry), the next transactional request gets a new gTranNo and
	/// its own two retries.
	/// </summary>
	public static void getNewTranNo()
	{
		// For example, gTranNo 41 with gTranReset true becomes 42 and gTranRetry goes back to 0.
		if (gTranReset) {
			gTranNo = gTranNo + 1;
			gTranRetry = 0;
		}
	}
}
