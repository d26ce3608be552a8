/*
 * Handles two server exchanges plus one parsing helper, all through shared static state. For an
 * item upgrade or a bet result, the reply is split into a status and a body: "E" carries an error
 * code, "C" asks for a resend, any other non-empty status goes to CheckStandardError, and an empty
 * status carries the success fields. BetResult builds and sends the "E02A" request whose reply
 * Result_BetResult parses. AddHorseToRanchList reads one horse record from PubF.gArr at a given
 * offset into BuyHorseF and appends it to the RanchF lists, returning the next offset.
 */
using System;
using UnityEngine;

public partial class NetProcessF : MonoBehaviour
{
	/// <summary>
	/// Success fills 20 fields: credits, coin, two daily-event counters, then 16 values for the
	/// horse at MainScrF.gSelectHorseNo. An error reply updates only the balance it names.
	/// </summary>
	public static void Result_ItemUpgrade(string lData)
	{
		string lStatus = string.Empty;
		int i = 0;
		// gGDArr[0] is the status and gGDArr[1] is the body; later branches test only the status.
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];
		if (lStatus == "E")
		{
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			i = 0;
			double lErrCode = PubF.ArrayNum(PubF.gArr, i);
			i++;
			// Code 1 returns the current credits and code 2 the current coin, so the stored
			// balance is refreshed before it is shown in the message. Any other code shows
			// nothing.
			if (lErrCode == 1)
			{
				PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, i);
				i++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCredits", PubF.CStr(PubF.gCredits)), 1);
			}
			else if (lErrCode == 2)
			{
				PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, i);
				i++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin", PubF.CStr(PubF.gCoin)), 1);
			}
		}
		else if (lStatus != string.Empty)
		{
			// A "C" status schedules the request again by setting gConnectType and
			// gNetProcessStartAgain instead of failing. For example, with gTranRetry at 0, two "C"
			// replies give two resends and the third goes to CheckStandardError.
			if (lStatus == "C" && gTranRetry < 2)
			{
				gTranRetry++;
				gTranReset = false;
				gConnectType = "I01";
				gNetProcessStartAgain = true;
			}
			else
			{
				CheckStandardError(lStatus, lData);
			}
		}
		else if (lStatus == string.Empty)
		{
			// The field order must match the server's reply exactly, because each read moves i
			// on by one.
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			i = 0;
			PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, i);
			i++;
			// Only slots 4 and 6 of gDailyEventsCount come in this reply.
			PubF.gDailyEventsCount[4] = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gDailyEventsCount[6] = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			// The 12 HORH arrays and the four colour arrays are written only at the selected
			// horse's index, so gSelectHorseNo must still point to the upgraded horse when the
			// reply arrives.
			PubF.gHORHA[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORHB[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORHC[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORHD[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORHE[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORHF[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORHG[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORHH[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORHI[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORHJ[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORHK[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORHL[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORHLColor[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORLineColor[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORMarkColor1[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gHORMarkColor2[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i);
			i++;
			// Clearing gChangeItem ends the pending item change before the finish message is
			// shown.
			MainScrF.gChangeItem = 0;
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Item_UpgradeFinish"), 1);
			FlurryF.Flurry_logEvent("Euqipment Changed");
			AppsFlyerF.AppsFlyer_Events("Euqipment Changed");
		}
	}

	/// <summary>
	/// Each field is followed by gSep, so the server splits them by position, and the order must
	/// match what it expects. The whole string is then passed to PubF.EncodeStr.
	/// </summary>
	public static void BetResult()
	{
		string lSendData = string.Empty;
		lSendData = "E02A" + PubF.gSep;
		// RndShortStrNo adds a random value to the body before it is encoded.
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		// gTranNo, gConnectCheckKey and gConnectTime are shared connection state, so they must be
		// current before this runs.
		lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(MainScrF.gBetRaceCount) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(MainScrF.gBetRaceNo) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(MainScrF.gBetServerNo) + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;
		// The "E02A" tag stays readable ahead of the encoded body and also appears inside it. gInd
		// ends the message.
		lSendData = "E02A" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
		NetF.NetConnect(gServerIP, gRaceCurPort, lSendData, 30);
	}

	/// <summary>
	/// On every reply path except a "C" resend, gCheckBetting is cleared, ending the pending bet
	/// check.
	/// </summary>
	public static void Result_BetResult(string lData)
	{
		string lStatus = string.Empty;
		int i = 0;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];
		Debug.Log("lData=" + lData);
		if (lStatus == "E")
		{
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			i = 0;
			double lErrCode = PubF.ArrayNum(PubF.gArr, i);
			i++;
			// Codes 1 and 2 show the same message and change no balance. Codes 3, 4 and 5 all mark
			// this race's bet as paid through UpdateBettingPaid, with 3 also refreshing credits
			// and special points and 4 refreshing credits.
			if (lErrCode == 1)
			{
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Bet_PayNotConfirm"), 1);
			}
			else if (lErrCode == 2)
			{
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Bet_PayNotConfirm"), 1);
			}
			else if (lErrCode == 3)
			{
				PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, i);
				i++;
				PubF.gSpecialPoint = (int)PubF.ArrayNum(PubF.gArr, i);
				i++;
				MainScrF.UpdateBettingPaid(MainScrF.gBetRaceCount, MainScrF.gBetRaceNo);
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Bet_Already"), 1);
			}
			else if (lErrCode == 4)
			{
				PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, i);
				i++;
				MainScrF.UpdateBettingPaid(MainScrF.gBetRaceCount, MainScrF.gBetRaceNo);
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Bet_RaceCacnel"), 1);
			}
			else if (lErrCode == 5)
			{
				MainScrF.UpdateBettingPaid(MainScrF.gBetRaceCount, MainScrF.gBetRaceNo);
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Bet_NotWinPay"), 1);
			}
			// This runs after any error code, including codes not handled above.
			MainScrF.gCheckBetting = false;
		}
		else if (lStatus != string.Empty)
		{
			if (lStatus == "C" && gTranRetry < 2)
			{
				gTranRetry++;
				gTranReset = false;
				// "E02" is the connect type used for the resend, paired with the "E02A" tag that
				// BetResult sends.
				gConnectType = "E02";
				gNetProcessStartAgain = true;
			}
			else
			{
				CheckStandardError(lStatus, lData);
				MainScrF.gCheckBetting = false;
			}
		}
		else
		{
			if (!(lStatus == string.Empty))
			{
				return;
			}
			// The success body has 25 fields in fixed order: balances, finishing horse numbers,
			// payouts as floats, the tierce-open flag, then the amounts staked on each bet type.
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			i = 0;
			PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, i);
			i++;
			PubF.gSpecialPoint = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetSpecialPoint = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetResultNo1 = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetResultNo2 = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetResultNo3 = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetWinPay = (float)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetPlacePay1 = (float)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetPlacePay2 = (float)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetPlacePay3 = (float)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetQPay = (float)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetPQPay1 = (float)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetPQPay2 = (float)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetPQPay3 = (float)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetTierceOpen = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetTPay = (float)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetWinBet = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetPlaceBet1 = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetPlaceBet2 = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetPlaceBet3 = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetQBet = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetPQBet1 = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetPQBet2 = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetPQBet3 = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			MainScrF.gBetTBet = (int)PubF.ArrayNum(PubF.gArr, i);
			i++;
			// The bet is marked paid before switching to screen 6, and then the ranking view is
			// flagged ready to show.
			MainScrF.UpdateBettingPaid(MainScrF.gBetRaceCount, MainScrF.gBetRaceNo);
			MainScrF.gMainScreen = 6;
			MainScrF.gCheckBetting = false;
			AllRankingF.gReadyShowAllRanking = true;
		}
	}

	/// <summary>
	/// PubF.gArr must already hold the split reply. lNo is the index of this horse's first field,
	/// and the return value is lNo plus 16, so a caller can read several horses back to back.
	/// </summary>
	public static int AddHorseToRanchList(int lNo, int lHorseNo)
	{
		long lRanchID = (long)PubF.ArrayNum(PubF.gArr, lNo);
		lNo++;
		int lHHCNo = (int)PubF.ArrayNum(PubF.gArr, lNo);
		lNo++;
		// The record is stored in BuyHorseF slot lHorseNo first, and the ranch entry below is
		// copied from that slot.
		BuyHorseF.gBuyHorseGrade[lHorseNo] = (int)PubF.ArrayNum(PubF.gArr, lNo);
		lNo++;
		BuyHorseF.gBuyHorseGradePer[lHorseNo] = (int)PubF.ArrayNum(PubF.gArr, lNo);
		lNo++;
		BuyHorseF.gBuyHorseName[lHorseNo] = (string)PubF.ArrayStr(PubF.gArr, lNo, true);
		lNo++;
		BuyHorseF.gBuyHorseHR[lHorseNo] = (int)PubF.ArrayNum(PubF.gArr, lNo);
		lNo++;
		BuyHorseF.gBuyHorseHair[lHorseNo] = (int)PubF.ArrayNum(PubF.gArr, lNo);
		lNo++;
		Debug.Log("gBuyHorseHR=" + BuyHorseF.gBuyHorseHR[lHorseNo]);
		Debug.Log("gBuyHorseHair=" + BuyHorseF.gBuyHorseHair[lHorseNo]);
		BuyHorseF.gBuyHorseSex[lHorseNo] = (string)PubF.ArrayStr(PubF.gArr, lNo, false);
		lNo++;
		BuyHorseF.gBuyHorseMinDistance[lHorseNo] = (int)PubF.ArrayNum(PubF.gArr, lNo);
		lNo++;
		BuyHorseF.gBuyHorseMaxDistance[lHorseNo] = (int)PubF.ArrayNum(PubF.gArr, lNo);
		lNo++;
		BuyHorseF.gBuyHorseRunningMethod[lHorseNo] = (string)PubF.ArrayStr(PubF.gArr, lNo, false);
		lNo++;
		BuyHorseF.gBuyHorseFather[lHorseNo] = (string)PubF.ArrayStr(PubF.gArr, lNo, true);
		lNo++;
		BuyHorseF.gBuyHorseMother[lHorseNo] = (string)PubF.ArrayStr(PubF.gArr, lNo, true);
		lNo++;
		BuyHorseF.gBuyHorseBorn[lHorseNo] = (int)PubF.ArrayNum(PubF.gArr, lNo);
		lNo++;
		BuyHorseF.gBuyHorseNoofMonth[lHorseNo] = (int)PubF.ArrayNum(PubF.gArr, lNo);
		lNo++;
		BuyHorseF.gBuyHorseNotTransfer[lHorseNo] = (int)PubF.ArrayNum(PubF.gArr, lNo);
		lNo++;
		// Every write below targets index gRanchID.length - 1, so it relies on the push calls here
		// to make room for the new entry. On an empty list PushRanchList is called twice.
		if (RanchF.gRanchID.length <= 0)
		{
			RanchF.PushRanchList();
		}
		RanchF.PushRanchList();
		RanchF.gRanchID[RanchF.gRanchID.length - 1] = lRanchID;
		RanchF.gRanchHHCNo[RanchF.gRanchID.length - 1] = lHHCNo;
		// The new entry's sort number is its own index, which puts it last in the default order.
		RanchF.gRanchSortNo[RanchF.gRanchID.length - 1] = RanchF.gRanchID.length - 1;
		RanchF.gRanchName[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseName[lHorseNo];
		RanchF.gRanchGrade[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseGrade[lHorseNo];
		RanchF.gRanchGradePer[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseGradePer[lHorseNo];
		// The grade is weighted by 100 before the percent is added, so the grade always ranks
		// first. For example, grade 3 with 45 percent gives 345.
		RanchF.gRanchSortGrade[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseGrade[lHorseNo] * 100 + PubF.ObjVal(BuyHorseF.gBuyHorseGradePer[lHorseNo]);
		RanchF.gRanchSex[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseSex[lHorseNo];
		// Only the exact string "M" maps to 1, and every other value, including null, maps to 2.
		if (object.Equals(RanchF.gRanchSex[RanchF.gRanchID.length - 1], "M"))
		{
			RanchF.gRanchSexInt[RanchF.gRanchID.length - 1] = 1;
		}
		else
		{
			RanchF.gRanchSexInt[RanchF.gRanchID.length - 1] = 2;
		}
		RanchF.gRanchMinDistance[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseMinDistance[lHorseNo];
		RanchF.gRanchMaxDistance[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseMaxDistance[lHorseNo];
		// The distance key joins the two numbers as text, not by adding them. For example, min
		// 1000 and max 1600 give the text "10001600", which is then passed to PubF.Val.
		RanchF.gRanchDistance[RanchF.gRanchID.length - 1] = PubF.Val(PubF.CStr(RanchF.gRanchMinDistance[RanchF.gRanchID.length - 1]) + PubF.CStr(RanchF.gRanchMaxDistance[RanchF.gRanchID.length - 1]));
		RanchF.gRanchRunningMethod[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseRunningMethod[lHorseNo];
		RanchF.gRanchFather[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseFather[lHorseNo];
		RanchF.gRanchMother[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseMother[lHorseNo];
		RanchF.gRanchBorn[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseBorn[lHorseNo];
		RanchF.gRanchNoofMonth[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseNoofMonth[lHorseNo];
		// A newly added horse starts with no champion count, no transfer flag and status 0.
		RanchF.gRanchCoinChamp_Count[RanchF.gRanchID.length - 1] = 0;
		RanchF.gRanchHR[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseHR[lHorseNo];
		RanchF.gRanchHair[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseHair[lHorseNo];
		RanchF.gRanchNotTransfer[RanchF.gRanchID.length - 1] = BuyHorseF.gBuyHorseNotTransfer[lHorseNo];
		RanchF.gRanchTransferHorse[RanchF.gRanchID.length - 1] = 0;
		RanchF.gRanchStatus[RanchF.gRanchID.length - 1] = 0;
		RanchF.gRanchScrollPos.y = 100000f;
		// The new horse becomes the selected ranch entry.
		RanchF.gRanchSelect = RanchF.gRanchID.length - 1;
		return lNo;
	}
}
