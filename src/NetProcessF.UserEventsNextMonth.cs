/*
 * Builds request strings for several user actions and parses the server's replies into shared
 * static state on PubF, BreedF, MainScrF and other screens. Each sender joins its fields with
 * PubF.gSep, encodes the whole body, puts the plain command code in front and appends PubF.gInd
 * before passing it to NetF.NetConnect. Each Result_ handler splits the reply into a status and a
 * payload, then walks the payload with a running position, so fields must be read in exactly the
 * order the server writes them. Status "E" carries an error code, and "C" triggers a limited
 * resend through gConnectType and gNetProcessStartAgain. Any other non-empty status goes to
 * CheckStandardError, and an empty status means success; Result_UserNextMonth hands the rest of
 * its payload to PushPublicMsg, which continues from the returned position.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class NetProcessF : MonoBehaviour
{
	/// <summary>
	/// Applies the reply to a coin-for-item purchase set up on BuyItemF. On success the server's
	/// coin value replaces gCoin, and the quantity in BuyItemF.gBuyItemQty is added locally to the
	/// counter chosen by BuyItemF.gBuyItemPlanNo.
	/// </summary>
	public static void Result_UserCoinToItem(string lData)
	{
		string result = string.Empty;
		int pos = 0;
		// Element 0 is the status code and element 1 the payload; every branch below reads from
		// the payload only.
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		result = PubF.gGDArr[0];
		if (result == "E")
		{
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			pos = 0;
			// Only error code 1 is handled, and its second field is the user's current coin
			// balance shown in the message; other codes show nothing.
			double errorCode = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			if (errorCode == 1.0)
			{
				PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, pos);
				pos++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin", PubF.CStr(PubF.gCoin)), 1);
			}
		}
		else if (result != string.Empty)
		{
			// Retry example: with gTranRetry at 0, two "C" replies raise it to 1 and then 2, and
			// each one flags a resend as U06; a third "C" falls through to CheckStandardError.
			if (result == "C" && gTranRetry < 2)
			{
				gTranRetry++;
				gTranReset = false;
				gConnectType = "U06";
				gNetProcessStartAgain = true;
			}
			else
			{
				CheckStandardError(result, lData);
			}
		}
		else if (result == string.Empty)
		{
			int newQty = 0;
			string itemName = string.Empty;
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			pos = 0;
			// The coin balance is taken as sent and replaces gCoin; the client does not subtract a
			// price itself.
			PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			// Plan numbers come in groups of three per item. For example, plan 22 with gBuyItemQty
			// 5 and gUserFood15 at 10 leaves gUserFood15 at 15, named by TrainingNew_Eat[4]. A
			// plan outside every range changes no counter and leaves newQty at 0 and itemName
			// empty.
			if (BuyItemF.gBuyItemPlanNo >= 11 && BuyItemF.gBuyItemPlanNo <= 13)
			{
				PubF.gUserFood1 += BuyItemF.gBuyItemQty;
				newQty = PubF.gUserFood1;
				itemName = TxtF.TrainingNew_Eat[3];
			}
			else if (BuyItemF.gBuyItemPlanNo >= 21 && BuyItemF.gBuyItemPlanNo <= 23)
			{
				PubF.gUserFood15 += BuyItemF.gBuyItemQty;
				newQty = PubF.gUserFood15;
				itemName = TxtF.TrainingNew_Eat[4];
			}
			else if (BuyItemF.gBuyItemPlanNo >= 31 && BuyItemF.gBuyItemPlanNo <= 33)
			{
				PubF.gUserFood16 += BuyItemF.gBuyItemQty;
				newQty = PubF.gUserFood16;
				itemName = TxtF.TrainingNew_Eat[5];
			}
			else if (BuyItemF.gBuyItemPlanNo >= 61 && BuyItemF.gBuyItemPlanNo <= 63)
			{
				PubF.gUserItem[1] = PubF.gUserItem[1] + BuyItemF.gBuyItemQty;
				newQty = PubF.gUserItem[1];
				itemName = TxtF.Horse_Item[1];
			}
			else if (BuyItemF.gBuyItemPlanNo >= 71 && BuyItemF.gBuyItemPlanNo <= 73)
			{
				PubF.gUserItem[2] = PubF.gUserItem[2] + BuyItemF.gBuyItemQty;
				newQty = PubF.gUserItem[2];
				itemName = TxtF.Horse_Item[2];
			}
			else if (BuyItemF.gBuyItemPlanNo >= 81 && BuyItemF.gBuyItemPlanNo <= 83)
			{
				PubF.gUserItem[3] = PubF.gUserItem[3] + BuyItemF.gBuyItemQty;
				newQty = PubF.gUserItem[3];
				itemName = TxtF.Horse_Item[3];
			}
			else if (BuyItemF.gBuyItemPlanNo >= 91 && BuyItemF.gBuyItemPlanNo <= 93)
			{
				PubF.gUserItem[4] = PubF.gUserItem[4] + BuyItemF.gBuyItemQty;
				newQty = PubF.gUserItem[4];
				itemName = TxtF.Horse_Item[4];
			}
			else if (BuyItemF.gBuyItemPlanNo >= 101 && BuyItemF.gBuyItemPlanNo <= 103)
			{
				PubF.gUserJockeyCoupon += BuyItemF.gBuyItemQty;
				newQty = PubF.gUserJockeyCoupon;
			}
			// Set before the message box, so it happens whichever branch builds the message.
			BuyItemF.gCloseBuyItem = true;
			if (BuyItemF.gBuyItemPlanNo >= 101 && BuyItemF.gBuyItemPlanNo <= 103)
			{
				// Jockey coupons get no itemName above, so this branch takes the label from
				// TxtF.User_JockeyCoupon instead.
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_CoinToItemSuccess", TxtF.User_JockeyCoupon, PubF.CStr(newQty)), 1);
			}
			else if (BuyItemF.gBuyItemPlanNo >= 61 && BuyItemF.gBuyItemPlanNo <= 99)
			{
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_CoinToItemSuccess", itemName, PubF.CStr(newQty)), 1);
			}
			else
			{
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_CoinToItemSuccess", itemName, PubF.CStr(newQty)), 1);
			}
		}
	}

	/// <summary>
	/// Requests the event list. Unlike the other senders it carries no user ID, password or
	/// transaction number, only version, language, device type and the connection check values.
	/// </summary>
	public static void UserEvents()
	{
		string request = string.Empty;
		request = "U09A" + PubF.gSep;
		request = request + PubF.gVersion + PubF.gSep;
		request = request + PubF.CStr(PubF.gLang) + PubF.gSep;
		request = request + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		request = request + gConnectCheckKey + PubF.gSep;
		request = request + gConnectTime + PubF.gSep;
		// Logs the body before encoding, so the plain field values appear in the Unity log.
		Debug.Log("lSendData=" + request);
		request = "U09A" + PubF.gSep + PubF.EncodeStr(request) + PubF.gInd;
		NetF.NetConnect(gServerIP, gServerCurPort, request, 30);
	}

	/// <summary>
	/// Rebuilds every event and link list from the payload on success; on "E" it returns without
	/// touching the existing lists.
	/// </summary>
	public static void Result_UserEvents(string lData)
	{
		string result = string.Empty;
		int pos = 0;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		result = PubF.gGDArr[0];
		if (result == "E")
		{
			return;
		}
		if (result != string.Empty)
		{
			CheckStandardError(result, lData);
			return;
		}
		if (!(result == string.Empty))
		{
			return;
		}
		long seconds = 0L;
		DateTime date = default(DateTime);
		int eventCount = 0;
		int linkCount = 0;
		int index = 0;
		// All lists are emptied first, so a reply with fewer events than the previous one leaves
		// no stale entries behind.
		PubF.gEVT_No.Clear();
		PubF.gEVT_AccValue.Clear();
		PubF.gEVT_Type.Clear();
		PubF.gEVT_Food1.Clear();
		PubF.gEVT_Food15.Clear();
		PubF.gEVT_Food16.Clear();
		PubF.gEVT_Food17.Clear();
		PubF.gEVT_Item1.Clear();
		PubF.gEVT_Item2.Clear();
		PubF.gEVT_Item3.Clear();
		PubF.gEVT_Item4.Clear();
		PubF.gEVT_JockeyCoupon.Clear();
		PubF.gEVT_Credits.Clear();
		PubF.gEVT_Coin.Clear();
		PubF.gEVT_5StarHorse.Clear();
		PubF.gEVT_6StarHorse.Clear();
		PubF.gEVT_StartDate.Clear();
		PubF.gEVT_EndDate.Clear();
		PubF.gEVT_Reply.Clear();
		PubF.ButEVT_GiftGet.Clear();
		PubF.gMDEVT_GiftGet.Clear();
		PubF.gEVK_Link.Clear();
		PubF.gEVK_Call.Clear();
		PubF.ButEVK_Call.Clear();
		PubF.gMDEVK_Call.Clear();
		index = 1;
		// Starts at 1, leaving slot 0 as it is. Every link picture slot is reset to status 1, and
		// gEVK_StartGetPic is set for the new link list.
		while (index < PubF.gEVK_WWW.Length)
		{
			PubF.gEVK_WWW[index] = null;
			PubF.gEVK_Tex[index] = null;
			PubF.gEVK_GetPicStatus[index] = 1;
			index++;
		}
		PubF.gEVK_StartGetPic = true;
		PubF.gEventCount1 = 0;
		PubF.gEventCount2 = 0;
		PubF.gArr = PubF.getData2(lData, PubF.gSep);
		PubF.gEventRacCount = (long)PubF.ArrayNum(PubF.gArr, pos);
		pos++;
		object newsDate = PubF.ArrayStr(PubF.gArr, pos, false);
		if (!(newsDate is string))
		{
			newsDate = RuntimeServices.Coerce(newsDate, typeof(string));
		}
		PubF.gNewsDate = (string)newsDate;
		pos++;
		eventCount = (int)PubF.ArrayNum(PubF.gArr, pos);
		pos++;
		index = 1;
		// The lists are 1-based: the first pass pushes an extra placeholder into slot 0 before the
		// real slot. With eventCount 2, each list ends with three entries and data in slots 1 and
		// 2; with eventCount 0, the lists stay empty.
		while (index <= eventCount)
		{
			if (index == 1)
			{
				PubF.gEVT_No.Push(0);
				PubF.gEVT_AccValue.Push(0);
				PubF.gEVT_Type.Push(0);
				PubF.gEVT_Food1.Push(0);
				PubF.gEVT_Food15.Push(0);
				PubF.gEVT_Food16.Push(0);
				PubF.gEVT_Food17.Push(0);
				PubF.gEVT_Item1.Push(0);
				PubF.gEVT_Item2.Push(0);
				PubF.gEVT_Item3.Push(0);
				PubF.gEVT_Item4.Push(0);
				PubF.gEVT_JockeyCoupon.Push(0);
				PubF.gEVT_Credits.Push(0);
				PubF.gEVT_Coin.Push(0);
				PubF.gEVT_5StarHorse.Push(0);
				PubF.gEVT_6StarHorse.Push(0);
				PubF.gEVT_StartDate.Push(string.Empty);
				PubF.gEVT_EndDate.Push(string.Empty);
				PubF.gEVT_Reply.Push(0);
				PubF.ButEVT_GiftGet.Push(new Rect(0f, 0f, 0f, 0f));
				PubF.gMDEVT_GiftGet.Push(false);
			}
			// A default entry is pushed first so that slot index exists before it is assigned.
			PubF.gEVT_No.Push(0);
			PubF.gEVT_AccValue.Push(0);
			PubF.gEVT_Type.Push(0);
			PubF.gEVT_Food1.Push(0);
			PubF.gEVT_Food15.Push(0);
			PubF.gEVT_Food16.Push(0);
			PubF.gEVT_Food17.Push(0);
			PubF.gEVT_Item1.Push(0);
			PubF.gEVT_Item2.Push(0);
			PubF.gEVT_Item3.Push(0);
			PubF.gEVT_Item4.Push(0);
			PubF.gEVT_JockeyCoupon.Push(0);
			PubF.gEVT_Credits.Push(0);
			PubF.gEVT_Coin.Push(0);
			PubF.gEVT_5StarHorse.Push(0);
			PubF.gEVT_6StarHorse.Push(0);
			PubF.gEVT_StartDate.Push(string.Empty);
			PubF.gEVT_EndDate.Push(string.Empty);
			PubF.gEVT_Reply.Push(0);
			PubF.ButEVT_GiftGet.Push(new Rect(0f, 0f, 0f, 0f));
			PubF.gMDEVT_GiftGet.Push(false);
			// Each event takes 19 consecutive fields: 16 numbers, two date offsets and a reply
			// value. With eventCount 2 and pos starting at 3, the link count is read at pos 41.
			PubF.gEVT_No[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_AccValue[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_Type[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_Food1[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_Food15[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_Food16[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_Food17[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_Item1[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_Item2[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_Item3[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_Item4[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_JockeyCoupon[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_Credits[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_Coin[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_5StarHorse[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gEVT_6StarHorse[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			// The date arrives as seconds relative to the device's current time, so 3600 gives one
			// hour from now formatted by DateToStr. The value -9999 stores an empty string
			// instead.
			seconds = (long)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			if (seconds != -9999L)
			{
				date = DateTime.Now;
				date = date.AddSeconds(seconds);
				PubF.gEVT_StartDate[index] = PubF.DateToStr(date);
			}
			else
			{
				PubF.gEVT_StartDate[index] = string.Empty;
			}
			seconds = (long)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			if (seconds != -9999L)
			{
				date = DateTime.Now;
				date = date.AddSeconds(seconds);
				PubF.gEVT_EndDate[index] = PubF.DateToStr(date);
			}
			else
			{
				PubF.gEVT_EndDate[index] = string.Empty;
			}
			PubF.gEVT_Reply[index] = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			index++;
		}
		// The link section follows the events directly, so a wrong per-event field count would
		// shift every link value.
		linkCount = (int)PubF.ArrayNum(PubF.gArr, pos);
		pos++;
		object sysLink = PubF.ArrayStr(PubF.gArr, pos, false);
		if (!(sysLink is string))
		{
			sysLink = RuntimeServices.Coerce(sysLink, typeof(string));
		}
		PubF.gSysLink = (string)sysLink;
		pos++;
		// Links use the same 1-based layout as events, with a placeholder pushed into slot 0 on
		// the first pass.
		for (index = 1; index <= linkCount; index++)
		{
			if (index == 1)
			{
				PubF.gEVK_Link.Push(string.Empty);
				PubF.gEVK_Call.Push(string.Empty);
				PubF.ButEVK_Call.Push(new Rect(0f, 0f, 0f, 0f));
				PubF.gMDEVK_Call.Push(false);
			}
			PubF.gEVK_Link.Push(string.Empty);
			PubF.gEVK_Call.Push(string.Empty);
			PubF.ButEVK_Call.Push(new Rect(0f, 0f, 0f, 0f));
			PubF.gMDEVK_Call.Push(false);
			PubF.gEVK_Link[index] = PubF.ArrayStr(PubF.gArr, pos, false);
			pos++;
			PubF.gEVK_Call[index] = PubF.ArrayStr(PubF.gArr, pos, false);
			pos++;
			Debug.Log(RuntimeServices.op_Addition("PubF.gEVK_Link[x]=", PubF.gEVK_Link[index]));
			Debug.Log(RuntimeServices.op_Addition("PubF.gEVK_Call[x]=", PubF.gEVK_Call[index]));
		}
		PubF.gEventRacCount = RaceF.gRAICount;
		// Set last, after every list has been filled.
		MainScrF.gFirstDispEvents = 1;
	}

	/// <summary>
	/// Sends the ID of the breeding horse currently selected. The ID is found through the sort
	/// table, so gBHO_Select must still point at the same horse when the reply is handled.
	/// </summary>
	public static void UserCoinToRecover()
	{
		string request = string.Empty;
		request = "U10" + PubF.gSep;
		request = request + PubF.RndShortStrNo() + PubF.gSep;
		request = request + PubF.gVersion + PubF.gSep;
		request = request + PubF.CStr(PubF.gLang) + PubF.gSep;
		request = request + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		request = request + PubF.CStr(PubF.gUserID) + PubF.gSep;
		request = request + PubF.gPWD + PubF.gSep;
		request = request + PubF.gLoginCode + PubF.gSep;
		// gBHO_SortNo maps the selection to an index into gBHO_ID.
		request = request + PubF.CStr(BreedF.gBHO_ID[RuntimeServices.UnboxInt32(BreedF.gBHO_SortNo[BreedF.gBHO_Select])]) + PubF.gSep;
		request = request + PubF.CStr(gTranNo) + PubF.gSep;
		request = request + gConnectCheckKey + PubF.gSep;
		request = request + gConnectTime + PubF.gSep;
		request = "U10" + PubF.gSep + PubF.EncodeStr(request) + PubF.gInd;
		NetF.NetConnect(gServerIP, gServerCurPort, request, 30);
	}

	public static void Result_UserCoinToRecover(string lData)
	{
		string result = string.Empty;
		int pos = 0;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		result = PubF.gGDArr[0];
		if (result == "E")
		{
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			pos = 0;
			double errorCode = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			if (errorCode == 1.0)
			{
				PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, pos);
				pos++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin", PubF.CStr(PubF.gCoin)), 1);
			}
		}
		else if (result != string.Empty)
		{
			if (result == "C" && gTranRetry < 2)
			{
				gTranRetry++;
				gTranReset = false;
				gConnectType = "U10";
				gNetProcessStartAgain = true;
			}
			else
			{
				CheckStandardError(result, lData);
			}
		}
		else if (result == string.Empty)
		{
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			pos = 0;
			PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			// Uses the same selection lookup as the request to set that horse's gBHO_BornFlag to
			// 100 and clear gRecoverMode. The payload's first field replaces gCoin.
			BreedF.gBHO_BornFlag[RuntimeServices.UnboxInt32(BreedF.gBHO_SortNo[BreedF.gBHO_Select])] = 100;
			BreedF.gRecoverMode = false;
		}
	}

	/// <summary>
	/// The gMsgUpdateTime sent here is the value PushPublicMsg stored from the last reply that
	/// carried messages.
	/// </summary>
	public static void UserNextMonth()
	{
		string request = string.Empty;
		request = "U11" + PubF.gSep;
		request = request + PubF.RndShortStrNo() + PubF.gSep;
		request = request + PubF.gVersion + PubF.gSep;
		request = request + PubF.CStr(PubF.gLang) + PubF.gSep;
		request = request + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		request = request + PubF.CStr(PubF.gUserID) + PubF.gSep;
		request = request + PubF.gPWD + PubF.gSep;
		request = request + PubF.gMsgUpdateTime + PubF.gSep;
		request = request + PubF.gLoginCode + PubF.gSep;
		request = request + PubF.CStr(gTranNo) + PubF.gSep;
		request = request + gConnectCheckKey + PubF.gSep;
		request = request + gConnectTime + PubF.gSep;
		request = "U11" + PubF.gSep + PubF.EncodeStr(request) + PubF.gInd;
		NetF.NetConnect(gServerIP, gServerCurPort, request, 30);
	}

	public static void Result_UserNextMonth(string lData)
	{
		string result = string.Empty;
		int pos = 0;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		result = PubF.gGDArr[0];
		if (result == "E")
		{
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			pos = 0;
			double errorCode = PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			if (errorCode == 1.0)
			{
				// Error code 1 carries the action count and race number, then starts RecoverAPF
				// instead of applying the month.
				PubF.gActionCount = (long)PubF.ArrayNum(PubF.gArr, pos);
				pos++;
				PubF.gActionRacNo = (int)PubF.ArrayNum(PubF.gArr, pos);
				pos++;
				RecoverAPF.Start_RecoverAP();
			}
		}
		else if (result != string.Empty)
		{
			if (result == "C" && gTranRetry < 2)
			{
				gTranRetry++;
				gTranReset = false;
				gConnectType = "U11";
				gNetProcessStartAgain = true;
			}
			else
			{
				CheckStandardError(result, lData);
			}
		}
		else if (result == string.Empty)
		{
			int horseIndex = 0;
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			pos = 0;
			// Thirteen status fields are read in this fixed order before the horse update and the
			// public messages.
			PubF.gNoofWeek = (float)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gActionCount = (long)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gActionRacNo = (int)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gDailyEventsCount[7] = (int)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gDailyEventsCount[8] = (int)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gGroupAction = (int)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gGroupMsg = (int)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gFriendRequest = (int)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gNewGift = (int)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			if (PubF.gNewGift > 0)
			{
				PubF.gUserGiftConnected = false;
			}
			PubF.gNewHorse = (int)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gNewMail = (int)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gNewUserMail = (int)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			PubF.gNewGroupMail = (int)PubF.ArrayNum(PubF.gArr, pos);
			pos++;
			MainScrF.gTrainingNew_Train = 0;
			MainScrF.gTrainingNew_Eat = 0;
			horseIndex = 1;
			// Adds 4 to gHORAge for each horse with no registered races whose age is at most 528,
			// and clears its register month. For example, age 520 becomes 524, and age 528 still
			// passes once and becomes 532.
			while (horseIndex < PubF.gHORID.length)
			{
				if (RuntimeServices.EqualityOperator(PubF.gHORRegisterRaceCount[horseIndex], 0) && PubF.ObjVal(PubF.gHORAge[horseIndex]) <= 528)
				{
					PubF.gHORAge[horseIndex] = PubF.ObjVal(PubF.gHORAge[horseIndex]) + 4;
					PubF.gHORRegisterMonth[horseIndex] = 0;
				}
				horseIndex++;
			}
			// The message section starts where the status fields end; the returned position is
			// where any later field would begin.
			pos = PushPublicMsg(PubF.gArr, pos);
			// Set only on success, so an error or retry leaves the interval unchanged.
			MainScrF.gNextMonthInterval = 5999;
		}
	}

	/// <summary>
	/// Reads public messages starting at position lNo of lArr and returns the position just after
	/// them. The layout is a count, then, only when the count is positive, an update time followed
	/// by text and user-name pairs. For example, lNo 13 with count 2 reads the time at 14 and the
	/// pairs at 15 to 18, then returns 19. A count of 0 returns lNo plus 1 and keeps
	/// gMsgUpdateTime.
	/// </summary>
	public static int PushPublicMsg(object lArr, int lNo)
	{
		int msgIndex = 0;
		object countArr = lArr;
		// lArr is typed as object, so it is coerced to a UnityScript Array before each read.
		if (!(lArr is UnityScript.Lang.Array))
		{
			countArr = RuntimeServices.Coerce(countArr, typeof(UnityScript.Lang.Array));
		}
		int msgCount = (int)PubF.ArrayNum((UnityScript.Lang.Array)countArr, lNo);
		lNo++;
		if (msgCount > 0)
		{
			object timeArr = lArr;
			if (!(lArr is UnityScript.Lang.Array))
			{
				timeArr = RuntimeServices.Coerce(timeArr, typeof(UnityScript.Lang.Array));
			}
			object updateTime = PubF.ArrayStr((UnityScript.Lang.Array)timeArr, lNo, false);
			if (!(updateTime is string))
			{
				updateTime = RuntimeServices.Coerce(updateTime, typeof(string));
			}
			PubF.gMsgUpdateTime = (string)updateTime;
			lNo++;
			for (msgIndex = 1; msgIndex <= msgCount; msgIndex++)
			{
				object textArr = lArr;
				if (!(lArr is UnityScript.Lang.Array))
				{
					textArr = RuntimeServices.Coerce(textArr, typeof(UnityScript.Lang.Array));
				}
				// Messages are appended, not replaced, so gMsgText and gMsgUSRName keep earlier
				// messages and grow by the same count.
				PubF.gMsgText.Push(PubF.ArrayStr((UnityScript.Lang.Array)textArr, lNo, true));
				lNo++;
				object nameArr = lArr;
				if (!(lArr is UnityScript.Lang.Array))
				{
					nameArr = RuntimeServices.Coerce(nameArr, typeof(UnityScript.Lang.Array));
				}
				PubF.gMsgUSRName.Push(PubF.ArrayStr((UnityScript.Lang.Array)nameArr, lNo, true));
				lNo++;
			}
			if (msgCount > 0)
			{
				// Saves settings and data after new messages, so the stored update time and
				// message lists are written out.
				SaveDataF.SaveSetting();
				SaveDataF.DataSave();
			}
		}
		return lNo;
	}

	/// <summary>
	/// Sends MainScrF.gMsgSend, converted by gStrToUTF8 before encoding, together with the stored
	/// gMsgUpdateTime; unlike U10 and U11, it has no random short number field.
	/// </summary>
	public static void UserSendPublicMsg()
	{
		string request = string.Empty;
		request = "U12" + PubF.gSep;
		request = request + PubF.gVersion + PubF.gSep;
		request = request + PubF.CStr(PubF.gLang) + PubF.gSep;
		request = request + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		request = request + PubF.CStr(PubF.gUserID) + PubF.gSep;
		request = request + PubF.gPWD + PubF.gSep;
		request = request + PubF.gMsgUpdateTime + PubF.gSep;
		request = request + PubF.gStrToUTF8(MainScrF.gMsgSend) + PubF.gSep;
		request = request + PubF.gLoginCode + PubF.gSep;
		request = request + PubF.CStr(gTranNo) + PubF.gSep;
		request = request + gConnectCheckKey + PubF.gSep;
		request = request + gConnectTime + PubF.gSep;
		request = "U12" + PubF.gSep + PubF.EncodeStr(request) + PubF.gInd;
		NetF.NetConnect(gServerIP, gServerCurPort, request, 30);
	}
}
