/*
 * Handles the replies to race registration and race-card start, and builds the race-card detail
 * request. Result_RaceRegister splits the reply into a server code and a payload. Code "E" turns a
 * numeric error index into a message, and some indexes also update credits, coupons or action
 * counts. Code "C" asks for an R01 restart up to twice, other non-empty codes go to
 * CheckStandardError, and an empty code stores the new counters and the registration on the
 * selected horse. All three methods share static selection and data fields, so MainScrF, RaceListF
 * and RaceCardF selections must be set before a call.
 */
using UnityEngine;

public partial class NetProcessF : MonoBehaviour {

	public static void Result_RaceRegister(string lData) {
		string lServerCode = "";
		int i = 0;
		int lHorseNo = 0;
		string lJOCName = "";
	
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		// The payload is taken before the code; element 0 is the server code and element 1 is the
		// payload, which is split again below.
		lData = PubF.gGDArr[1];
		lServerCode = PubF.gGDArr[0];
	
		if ( lServerCode == "E" ) {
			// Every error reply closes jockey selection, whatever its index.
			SelectJockeyF.gCloseSelectJockey = true;
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
	
			i = 0;
			// i is the read position: each read takes the value at i and then advances it, so the
			// order of these statements must match the order of the payload.
			double lErrMsgInd = PubF.ArrayNum(PubF.gArr, i); i = i + 1;
			if ( lErrMsgInd == 22 ) {
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Register_RaceNotReady"), 1);
			} else if (lErrMsgInd == 23) {
				// Error 23 also carries the current credit balance, which is stored and shown in
				// the message.
				PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, i); i = i + 1;
				MsgBoxF.Start_MsgBox( TxtF.getMsg("User_NoCredits", PubF.CStr(PubF.gCredits) ), 1);
			} else if (lErrMsgInd == 24) {
				PubF.gUserJockeyCoupon = (int)PubF.ArrayNum(PubF.gArr, i); i = i + 1;
				MsgBoxF.Start_MsgBox( TxtF.getMsg("User_NoJockeyCoupon" ), 1);
			} else if (lErrMsgInd == 25) {
				// Error 25 carries two values, the action count and the action race number, which
				// are stored before the recovery screen opens.
				PubF.gActionCount = (long)PubF.ArrayNum(PubF.gArr, i); i = i + 1;
				PubF.gActionRacNo = (int)PubF.ArrayNum(PubF.gArr, i); i = i + 1;
				RecoverAPF.Start_RecoverAP();
			} else if (lErrMsgInd == 27) {
				// i is 1 here, the position just after the error index.
				ChangeHorseInfo(i, false, MainScrF.gSelectHorseNo);
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Register_HorseWaitNextMonth"), 1);
			} else if (lErrMsgInd == 1) {
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Register_Message" + PubF.CStr(lErrMsgInd)), 1);
			} else if ( lErrMsgInd==2 ) {
				ChangeHorseInfo(i, false, MainScrF.gSelectHorseNo);
				// The jockey name is used only if the stored ID is above zero and inside gJOCName;
				// otherwise lJOCName stays empty.
				if ( PubF.ObjVal(PubF.gHORRegisterJOC_ID[MainScrF.gSelectHorseNo])>0 && PubF.ObjVal(PubF.gHORRegisterJOC_ID[MainScrF.gSelectHorseNo]) < JockeyF.gJOCName.Length ) {
					lJOCName = JockeyF.gJOCName[System.Convert.ToInt32(PubF.gHORRegisterJOC_ID[MainScrF.gSelectHorseNo])];
				}
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Register_Message2", (string)PubF.gHORName[MainScrF.gSelectHorseNo], lJOCName), 1);
			} else if ( lErrMsgInd==3 ) {
				// Here lHorseNo comes from CheckUserRegister and is used as the horse index, not
				// gSelectHorseNo.
				lHorseNo = RaceF.CheckUserRegister(RaceListF.gSelectRacCount, RaceListF.gSelectRacNo);
				if ( PubF.ObjVal(PubF.gHORRegisterJOC_ID[lHorseNo])>0 && PubF.ObjVal(PubF.gHORRegisterJOC_ID[lHorseNo]) < JockeyF.gJOCName.Length ) {
					lJOCName = JockeyF.gJOCName[System.Convert.ToInt32(PubF.gHORRegisterJOC_ID[lHorseNo])];
				}
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Register_Message3", (string)PubF.gHORName[lHorseNo], lJOCName), 1);  
			} else if ( lErrMsgInd==13 ) {
				ChangeHorseInfo(i, false, MainScrF.gSelectHorseNo);
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Register_Message13"), 1);  
			} else if ( lErrMsgInd>=4 && lErrMsgInd <= 11 || lErrMsgInd>=16 && lErrMsgInd <= 26 ) {
				ChangeHorseInfo(i, false, MainScrF.gSelectHorseNo);
				if ( lErrMsgInd==4 || lErrMsgInd==5 ) {
					// Only messages 4 and 5 get the selected horse's points as an argument.
					MsgBoxF.Start_MsgBox( TxtF.getMsg("Register_Message" + PubF.CStr(lErrMsgInd), PubF.gHORPoint[MainScrF.gSelectHorseNo].ToString() ), 1); 
				} else {
					MsgBoxF.Start_MsgBox( TxtF.getMsg("Register_Message" + PubF.CStr(lErrMsgInd) ), 1); 
				}
			}
		} else if (lServerCode!="") {
			// gTranRetry is checked before it is incremented, so "C" restarts at counts 0 and 1,
			// two retries in all. A third "C" falls through to the error path.
			if ( lServerCode == "C" && gTranRetry < 2 ) {
				gTranRetry = gTranRetry + 1;
				gTranReset = false;
				gConnectType = "R01";
				gNetProcessStartAgain = true;
			} else {
				SelectJockeyF.gCloseSelectJockey = true;
				CheckStandardError(lServerCode, lData);
			}
		} else if (lServerCode == "") { //正常
			// A success payload holds six numbers in a fixed order: credits, jockey coupons,
			// action count, action race number, and two daily event counts.
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			
			i = 0;
			PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, i); i = i + 1;
			PubF.gUserJockeyCoupon = (int)PubF.ArrayNum(PubF.gArr, i); i = i + 1;
			PubF.gActionCount = (long)PubF.ArrayNum(PubF.gArr, i); i = i + 1;
			PubF.gActionRacNo = (int)PubF.ArrayNum(PubF.gArr, i); i = i + 1;
			PubF.gDailyEventsCount[26] = (int)PubF.ArrayNum(PubF.gArr, i); i = i + 1;
			PubF.gDailyEventsCount[27] = (int)PubF.ArrayNum(PubF.gArr, i); i = i + 1;
	
			PubF.gHORRegisterRaceCount[MainScrF.gSelectHorseNo] = RaceListF.gSelectRacCount;
			PubF.gHORRegisterGroup[MainScrF.gSelectHorseNo] = RaceF.CheckGroupFromRacCount(System.Convert.ToInt64(PubF.gHORRegisterRaceCount[MainScrF.gSelectHorseNo]) );
			// A new registration starts its month count at 1, and every field is keyed by the
			// selected horse.
			PubF.gHORRegisterMonth[MainScrF.gSelectHorseNo] = 1;
			PubF.gHORRegisterRaceNo[MainScrF.gSelectHorseNo] = RaceListF.gSelectRacNo;
			PubF.gHORRegisterJOC_ID[MainScrF.gSelectHorseNo] = RaceListF.gSelectJockeyID;
			SelectJockeyF.gCloseSelectJockey = true;
			// Unlike the error branches, the jockey name is indexed here by gSelectJockeyID
			// without a range check.
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Register_Success", (string)PubF.gHORName[MainScrF.gSelectHorseNo], JockeyF.gJOCName[RaceListF.gSelectJockeyID]), 1);  
			FlurryF.Flurry_logEvent("Join online match");
			AppsFlyerF.AppsFlyer_Events("Join online match");
			//通知登録
			long diffSec = PubF.DateBetweenToSecond(System.DateTime.Now, RaceF.gRaceStartTime[RaceListF.gSelectGroup, RaceListF.gSelectRacNo]);
			// A reminder is scheduled only when diffSec is positive. For example, a diffSec of 90
			// schedules the notice 90 seconds from now.
			if ( diffSec > 0 ) {
				string message = TxtF.getMsg("Register_Notice", (string)PubF.gHORName[MainScrF.gSelectHorseNo]);
				EtceteraF.ScheduleNotification(diffSec, LangF.gFBDspName, message);
				Debug.Log("RaceF.gRaceStartTime[z]=" + diffSec.ToString() + "/" + message);
			}
		}
	}

	/// <summary>
	/// Builds and sends the race-card detail request. Every field ends in gSep, so the receiver can
	/// split on gSep in this same order.
	/// </summary>
	public static void RaceCardDetail() {
		// ==============================
		//	出走カード詳細
		//	gRaceCardCount / gRaceCardRacNo / gRaceCardServerNo 指定
		// ==============================
		string lSendData = string.Empty;
	
		lSendData = "R02C" + PubF.gSep;
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		lSendData = lSendData + PubF.CStr(RaceCardF.gRaceCardCount) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(RaceCardF.gRaceCardRacNo) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(RaceCardF.gRaceCardServerNo) + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
		lSendData = lSendData + FBF.gFBMeID + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gRaceCardLastNo) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gRaceCardSelectBak)+ PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserTCPRecLen)+ PubF.gSep;
		lSendData = lSendData + gConnectCheckKey+ PubF.gSep;  
		lSendData = lSendData + gConnectTime+ PubF.gSep;  
		// The whole string, including its own "R02C" prefix, is encoded. It is then put behind a
		// plain "R02C" prefix and closed with gInd.
		lSendData = "R02C" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
	
		NetF.NetConnect(gServerIP, gRaceCurPort, lSendData, 30);
	}

	/// <summary>
	/// R03 reply. Success carries the server seed and, for each runner that has finished, its race
	/// number, result and winning distance, indexed by race number as in the R02 reply. The race on
	/// the card then runs.
	/// </summary>
	public static void Result_RaceCardStart(string lData) {
		// The branches below read their values from PubF.gArr, not from lData.
		string lServerCode = SplitReply(ref lData, string.Empty);
		int i = 0;
		if ( lServerCode == "E" ) {
			// Only error codes 1 and 2 show a message; any other code is ignored.
			double lErrCode = PubF.ArrayNum(PubF.gArr, 0);
			if ( lErrCode == 1 ) MsgBoxF.Start_MsgBox(TxtF.getMsg("RaceCard_RaceCancel"), 1);
			else if ( lErrCode == 2 ) MsgBoxF.Start_MsgBox(TxtF.getMsg("RaceCard_NotReady"), 1);
		} else if ( lServerCode == "" ) {
			PubF.gRndServerSeed = (string)PubF.ArrayStr(PubF.gArr, i, false); i = i + 1;
			// After the seed comes a count, then three values for each runner. For example, a
			// count of 2 reads six values, and i ends at 8.
			int lCount = (int)PubF.ArrayNum(PubF.gArr, i); i = i + 1;
			for ( int j = 1; j <= lCount; j++ ) {
				int lRacNo = (int)PubF.ArrayNum(PubF.gArr, i); i = i + 1;
				RaceF.gRAC_Result[lRacNo] = (int)PubF.ArrayNum(PubF.gArr, i); i = i + 1;
				RaceF.gRAC_WinDistance[lRacNo] = (float)PubF.ArrayNum(PubF.gArr, i); i = i + 1;
			}
			// The race start flag is raised only after every result and distance has been stored.
			RaceF.gRaceStartCur = true;
		}
	}
}
