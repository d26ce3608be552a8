/*
 * Client side of the world race exchange. W01 asks for the open world races, and its reply fills
 * RaceF.gRAW_No and gRAW_Weather. W02 then enters the selected horse in race gRAW_No[1]. Both
 * Result_ methods parse PubF.gArr in a fixed field order kept by the running index jj, so every
 * read must match the order the server sends. On a W02 error, the code drives messages, user
 * counters or RaceListF.gRefreshWorldRaceList. On success, the selected horse is saved into
 * MainScrF.gOld_*, its new stats and the whole field are loaded into RaceF and RunV, and the
 * RaceCard scene is opened. All state is shared through static fields, so MainScrF.gSelectHorseNo
 * must keep its value from WorldRaceDetail until its reply is handled.
 */
using UnityEngine;

public partial class NetProcessF : MonoBehaviour
{
	/// <summary>
	/// Asks for the world races now open. The reply is a count, then each race's number and
	/// weather, kept from slot 1 in RaceF.gRAW_No and gRAW_Weather as far as they hold (one
	/// race); a refresh asked for by W02 is then done.
	/// </summary>
	public static void WorldRaceList(){
		// W01 sends only the code with no extra fields, to gServerIP on gRaceCurPort, the same
		// address W02 uses.
		SendRequest("W01",string.Empty,false,gServerIP,gRaceCurPort);
	}

	/// <summary>
	/// Parses the W01 reply. Nothing in RaceF or the refresh flag changes unless SplitReply returns
	/// an empty status. The fields are then read from PubF.gArr, which this method does not fill
	/// itself.
	/// </summary>
	public static void Result_WorldRaceList(string lData){
		if(SplitReply(ref lData,string.Empty)!=string.Empty) return;
		int jj = 0;
		int lCount = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
		// Slots start at 1, and slot 0 is never written. The loop stops at lCount or at the array
		// end, whichever comes first: with a count of 3 and gRAW_No of length 2, only race 1 is
		// kept and the rest of the reply is not read. With a count of 0 nothing is written, so
		// gRAW_No[1] keeps its earlier value and WorldRaceDetail uses that.
		for(int i=1;i<=lCount&&i<RaceF.gRAW_No.Length;i++){
			RaceF.gRAW_No[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
			// gRAW_Weather shares the index of gRAW_No, but the bound only checks gRAW_No.Length,
			// so gRAW_Weather needs at least that many slots.
			RaceF.gRAW_Weather[i] = PubF.ArrayNum(PubF.gArr,jj);jj++;
		}
		// This is reached only on a good reply, and it clears the flag that Result_WorldRaceDetail
		// sets on error codes 22 and 27.
		RaceListF.gRefreshWorldRaceList=false;
	}

	/// <summary>
	/// Enters the selected horse with jockey gSelectJockeyID in world race gRAW_No[1]. The six
	/// other jockeys of the field come from JockeyF.PrepareRaceWorldJockey, which keeps them for the
	/// race.
	/// </summary>
	public static void WorldRaceDetail(){
		// The field jockeys are picked before the request string is built. Index 0 of the returned
		// array is skipped by the loop below.
		int[] lJOC = JockeyF.PrepareRaceWorldJockey();
		// The field order is horse id, race number, selected jockey, then each field jockey, with
		// every value followed by PubF.gSep, including the last. For horse id 501, race 12, jockey
		// 3 and field jockeys 4 and 5, the string is those five values in that order as PubF.CStr
		// renders them, each with a separator after it.
		string lExtra = PubF.CStr(PubF.gHORID[MainScrF.gSelectHorseNo])+PubF.gSep;
		// Only slot 1 of gRAW_No is used, so the race entered is the first one kept by
		// Result_WorldRaceList.
		lExtra = lExtra+PubF.CStr(RaceF.gRAW_No[1])+PubF.gSep;
		lExtra = lExtra+PubF.CStr(RaceListF.gSelectJockeyID)+PubF.gSep;
		for(int i=1;i<lJOC.Length;i++) lExtra = lExtra+PubF.CStr(lJOC[i])+PubF.gSep;
		SendRequest("W02",lExtra,false,gServerIP,gRaceCurPort);
	}

	/// <summary>
	/// The raw reply is split once with getData: element 0 is the status and element 1 the payload,
	/// which is split again with getData2 in the branches that read it. Status "E" carries a
	/// numeric error code, any other non-empty status goes to CheckStandardError, and an empty
	/// status is the success path.
	/// </summary>
	public static void Result_WorldRaceDetail(string lData){
		string lStatus = string.Empty;
		int jj = 0;
		string lJOCName = string.Empty;
		PubF.gGDArr = PubF.getData(lData,PubF.gSep);
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];
		if(lStatus=="E"){
			PubF.gArr = PubF.getData2(lData,PubF.gSep);
			jj = 0;
			// The code is read as a double and compared with whole numbers. jj is left at 1, so
			// the branches below continue reading right after the code.
			double lErrCode = PubF.ArrayNum(PubF.gArr,jj);jj++;
			// Codes 22 and 27 do the same thing: they show the country-change message and set the
			// flag that Result_WorldRaceList clears on its next good reply.
			if(lErrCode==22){
				MsgBoxF.Start_MsgBox(TxtF.getMsg("WorldRace_ChangeCountry"),1);
				RaceListF.gRefreshWorldRaceList=true;
			}
			else if(lErrCode==23){
				// The reply carries the current credit balance, and it replaces PubF.gCredits
				// before the message is built, so the message shows the new amount.
				PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr,jj);jj++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCredits",PubF.CStr(PubF.gCredits)),1);
			}
			else if(lErrCode==24){
				// The coupon count from the reply replaces the stored one, and the message itself
				// takes no value.
				PubF.gUserJockeyCoupon = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoJockeyCoupon"),1);
			}
			else if(lErrCode==25){
				// Two fields follow the code here, the action count and then the race number, and
				// both are stored before RecoverAPF.Start_RecoverAP is called. No message box is
				// shown for this code.
				PubF.gActionCount = (long)PubF.ArrayNum(PubF.gArr,jj);jj++;
				PubF.gActionRacNo = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RecoverAPF.Start_RecoverAP();
			}
			else if(lErrCode==1) MsgBoxF.Start_MsgBox(TxtF.getMsg("Register_Message"+PubF.CStr(lErrCode)),1);
			else if(lErrCode==2){
				// ChangeHorseInfo starts reading at index jj, which is 1 here, just after the
				// error code, for the selected horse. The message below is built after it runs.
				ChangeHorseInfo(jj,false,MainScrF.gSelectHorseNo);
				// The jockey name is filled in only for ids from 1 to gJOCName.Length - 1. For id
				// 0 or an id out of range, lJOCName stays empty and the message shows no name.
				if(PubF.ObjVal(PubF.gHORRegisterJOC_ID[MainScrF.gSelectHorseNo])>0 &&
				   PubF.ObjVal(PubF.gHORRegisterJOC_ID[MainScrF.gSelectHorseNo])<JockeyF.gJOCName.Length) 
					lJOCName = JockeyF.gJOCName[System.Convert.ToInt32(PubF.gHORRegisterJOC_ID[MainScrF.gSelectHorseNo])];
				// The horse name is cast directly from gHORName, so that slot must hold a string
				// or null.
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Register_Message2",
				                                 (string)PubF.gHORName[MainScrF.gSelectHorseNo],lJOCName),1);
			}
			else if((lErrCode>=4 && lErrCode<=11) || (lErrCode>=16 && lErrCode<=19)){
				// Codes 4 to 11 and 16 to 19 all refresh the selected horse from the reply first.
				// Codes not named anywhere in this chain, such as 3, 12 to 15, 20, 21 or 26,
				// change nothing and show no message.
				ChangeHorseInfo(jj,false,MainScrF.gSelectHorseNo);
				// Only codes 4 and 5 pass the horse's point value, read after ChangeHorseInfo has
				// run, into the message. The message key is the prefix plus the code as PubF.CStr
				// renders it.
				if(lErrCode==4 || lErrCode==5) MsgBoxF.Start_MsgBox(TxtF.getMsg("Register_Message"+PubF.CStr(lErrCode),
				                                                     PubF.gHORPoint[MainScrF.gSelectHorseNo].ToString()),1);
				else MsgBoxF.Start_MsgBox(TxtF.getMsg("Register_Message"+PubF.CStr(lErrCode)),1);
			}
			else if(lErrCode==27){
				MsgBoxF.Start_MsgBox(TxtF.getMsg("WorldRace_ChangeCountry"),1);
				RaceListF.gRefreshWorldRaceList=true;
			}

		}
		else if(lStatus!=string.Empty) CheckStandardError(lStatus,lData);
		else if(lStatus==string.Empty){
			// Every stat of the selected horse is copied into MainScrF.gOld_* before the reply
			// overwrites the same slots further down. Moving this block after those reads would
			// make old and new values equal. Convert throws if a slot holds a value it cannot
			// convert, such as a non-numeric string.
			MainScrF.gOld_HORAge = System.Convert.ToInt32(PubF.gHORAge[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORAgeCount = System.Convert.ToInt64(PubF.gHORAgeCount[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORPoint = System.Convert.ToInt32(PubF.gHORPoint[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORWeight = System.Convert.ToInt32(PubF.gHORWeight[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORStarting = System.Convert.ToInt32(PubF.gHORStarting[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORControl = System.Convert.ToInt32(PubF.gHORControl[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORTurnRound = System.Convert.ToInt32(PubF.gHORTurnRound[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORBornFlag = System.Convert.ToInt32(PubF.gHORBornFlag[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORMaxSpeed = System.Convert.ToInt32(PubF.gHORMaxSpeed[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORMinSpeed = System.Convert.ToInt32(PubF.gHORMinSpeed[MainScrF.gSelectHorseNo]);
			// TopSpeed and RunningMethod are kept as strings and cast directly, so those slots
			// must hold strings or null.
			MainScrF.gOld_HORTopSpeed = (string)PubF.gHORTopSpeed[MainScrF.gSelectHorseNo];
			MainScrF.gOld_HORAllowTrain = System.Convert.ToInt32(PubF.gHORAllowTrain[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORRunningMethod = (string)PubF.gHORRunningMethod[MainScrF.gSelectHorseNo];
			MainScrF.gOld_HORFit = System.Convert.ToInt32(PubF.gHORFit[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORSpeedPer = System.Convert.ToInt32(PubF.gHORSpeedPer[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORPower = System.Convert.ToInt32(PubF.gHORPower[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORHeart = System.Convert.ToInt32(PubF.gHORHeart[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORClockwise = System.Convert.ToInt32(PubF.gHORClockwise[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORCounterClock = System.Convert.ToInt32(PubF.gHORCounterClock[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HOROblique = System.Convert.ToInt32(PubF.gHOROblique[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORGreen = System.Convert.ToInt32(PubF.gHORGreen[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORDirt = System.Convert.ToInt32(PubF.gHORDirt[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORRain = System.Convert.ToInt32(PubF.gHORRain[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORRMPos = System.Convert.ToInt32(PubF.gHORRMPos[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORItemALevel = System.Convert.ToInt32(PubF.gHORItemALevel[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORItemBLevel = System.Convert.ToInt32(PubF.gHORItemBLevel[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORItemCLevel = System.Convert.ToInt32(PubF.gHORItemCLevel[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORItemDLevel = System.Convert.ToInt32(PubF.gHORItemDLevel[MainScrF.gSelectHorseNo]);	
			// The six ratio values are converted to float, unlike the whole-number stats above.
			MainScrF.gOld_HORSpeedRatio = System.Convert.ToSingle(PubF.gHORSpeedRatio[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORPowerRatio = System.Convert.ToSingle(PubF.gHORPowerRatio[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORStartingRatio = System.Convert.ToSingle(PubF.gHORStartingRatio[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORTurnRoundRatio = System.Convert.ToSingle(PubF.gHORTurnRoundRatio[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORControlRatio = System.Convert.ToSingle(PubF.gHORControlRatio[MainScrF.gSelectHorseNo]);
			MainScrF.gOld_HORBornFlagRatio = System.Convert.ToSingle(PubF.gHORBornFlagRatio[MainScrF.gSelectHorseNo]);
					
			// Race card and result counters are zeroed, and the result race number is set to the
			// race entered, gRAW_No[1], before any reply field is read.
			RaceCardF.gRaceCardCount = 0;
			RaceCardF.gRaceCardGroup = 0;
			RaceCardF.gRaceCardRacNo = 0;
			
			MainScrF.gResult_RacCount = 0;
			MainScrF.gResult_Group = 0;
			MainScrF.gResult_RacNo = System.Convert.ToInt32(RaceF.gRAW_No[1]);			
			
			/// 경마 카드 데이답을 수신해서 리턴값이 E 가 아니면 여기를 통과한다.
			PubF.gArr = PubF.getData2(lData,PubF.gSep);
			// jj restarts at 0 because the success payload has no error code in front of it.
			jj=0;
			
			// Racing state is reset and gRaceStartCur stays false while the field is loaded. It is
			// set true only at the end, after every field has been read.
			RaceF.ClearRacingData();
			RaceF.gRaceStartCur=false;
			// Both seeds are cleared so a seed from an earlier race cannot carry over. The server
			// seed is read again further down.
			PubF.gRndSeed = string.Empty;
			PubF.gRndServerSeed = string.Empty;
			// Results and winning distances are zeroed from slot 1 up, and slot 0 is left as it
			// is.
			for(int i=1;i<RaceF.gRAC_Result.Length;i++){
				RaceF.gRAC_Result[i]=0;
				RaceF.gRAC_WinDistance[i]=0;
			}
			// The reply order is fixed: user balances and totals, this run's result values, the
			// selected horse's stats and record, daily counts, the server seed, weather, and then
			// the field. Each read moves jj by one, so one missing or extra read shifts every
			// later value.
			PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gUserJockeyCoupon = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gExpiredRace = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gActionCount = (long)PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gActionRacNo = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gUserNoofRace = (long)PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gUserCupFull = (long)PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gUserCupINT = (long)PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gUserCupG1 = (long)PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gUserCupG2 = (long)PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gUserCupG3 = (long)PubF.ArrayNum(PubF.gArr,jj);jj++;
			MainScrF.gResult_RunNo = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
			MainScrF.gResult_WinCredits = (long)PubF.ArrayNum(PubF.gArr,jj);jj++;
			MainScrF.gResult_WinCoin = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
			MainScrF.gResult_ReduceJockeyCredits = (long)PubF.ArrayNum(PubF.gArr,jj);jj++;
			// These four result values are not in the reply and are set to zero here.
			MainScrF.gResult_SpecialCredits=0;
			MainScrF.gResult_FullWinCredits=0;
			MainScrF.gResult_GroupCredits=0;
			MainScrF.gResult_ReduceGroupCredits=0;
			// One reply field is skipped without being read. Removing this step would shift all of
			// the horse's stats below by one position.
			jj++;
			
			// These writes go into the slots saved to gOld_* above. ArrayNum's result is stored as
			// it is, without the conversions used for gOld_*.
			PubF.gHORAge[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORPoint[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORWeight[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORStarting[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORControl[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORTurnRound[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORBornFlag[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORMaxSpeed[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORMinSpeed[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORTopSpeed[MainScrF.gSelectHorseNo] = PubF.ArrayStr(PubF.gArr,jj,false);jj++;
			PubF.gHORGreen[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORDirt[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORRain[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORSpeedPer[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORPower[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORHeart[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORClockwise[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORCounterClock[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHOROblique[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORFit[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			// The flag fields follow the base stats. Nothing but their position identifies them,
			// so their order here must match the server's.
			PubF.gHORStartingFlag[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORControlFlag[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORTurnRoundFlag[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORGreenFlag[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORDirtFlag[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORRainFlag[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORHeartFlag[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORClockwiseFlag[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORCounterClockFlag[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORObliqueFlag[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORAllowTrain[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORRunningMethod[MainScrF.gSelectHorseNo] = PubF.ArrayStr(PubF.gArr,jj,false);jj++;
			PubF.gHORRMPos[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORItemALevel[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORItemBLevel[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORItemCLevel[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORItemDLevel[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			
			// The horse's race record and cup totals come next, then its result list and jockey
			// time as strings.
			PubF.gHORNoofRace[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORINT[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORG1[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORG2[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORG3[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORFirst[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORSecond[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORThird[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORFourth[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORLost[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORCupINT[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORCupG1[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORCupG2[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gHORCupG3[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,jj);jj++;			
			PubF.gHORResultList[MainScrF.gSelectHorseNo] = PubF.ArrayStr(PubF.gArr,jj,false);jj++;
			PubF.gHORJockeyTime[MainScrF.gSelectHorseNo] = PubF.ArrayStr(PubF.gArr,jj,false);jj++;
			// Only daily event slots 1, 6, 26 and 28 are updated, and all other slots keep their
			// values.
			PubF.gDailyEventsCount[1]=(int)PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gDailyEventsCount[6]=(int)PubF.ArrayNum(PubF.gArr,jj);jj++;
			PubF.gDailyEventsCount[26]=(int)PubF.ArrayNum(PubF.gArr,jj);jj++;
			
			PubF.gDailyEventsCount[28]=(int)PubF.ArrayNum(PubF.gArr,jj);jj++;
			
			// This is set locally rather than read from the reply, and jj does not move.
			PubF.gHORRegisterMonth[MainScrF.gSelectHorseNo]=1;
			
			PubF.gRndServerSeed =(string)PubF.ArrayStr(PubF.gArr,jj,false);jj++;
			// When the server sends no seed, a local one is made with PubF.RndSeed(200) and
			// logged, so gRndServerSeed is not left empty past this point.
			if(PubF.gRndServerSeed==string.Empty){
				PubF.gRndServerSeed = PubF.RndSeed(200);
				Debug.Log(" PubF.gRndServerSeed="+PubF.gRndServerSeed);
			}
			
			// The weather of race 1 is replaced by the value in this reply, overriding what
			// Result_WorldRaceList stored.
			RaceF.gRAW_Weather[1] = PubF.ArrayNum(PubF.gArr,jj);jj++;
			RunV.gNoofRacingHorse = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
			// The slot number read first in each entry replaces the loop counter, so entries land
			// in the slots the reply names and the next pass starts at that slot plus one. For
			// gNoofRacingHorse 3 with slots 1, 2, 3 in order, three entries are read; if the first
			// entry named slot 3, the loop would end after that one entry. The slot must fit every
			// RaceF and RunV array written below.
			for(int i=1;i<=RunV.gNoofRacingHorse;i++){
				i = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				// Fields set to 0 or empty in this loop are not sent for the field. Only the
				// player's own entry gets them filled from local data further down.
				RaceF.gRAC_HOR_ID[i] = 0;
				RaceF.gRAC_USR_ID[i] = (long)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_FBID[i] = string.Empty;
				RaceF.gRAC_JOC_ID[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_BetPoint[i] = 0;
				RaceF.gRAC_DrawNo[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_Result[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				// Each horse's result and win distance are read here, replacing the zeros set
				// before the loop.
				RaceF.gRAC_WinDistance[i] = (float)PubF.ArrayNum(PubF.gArr,jj);jj++; 
Debug.Log("RaceF.gRAC_Result[x] =" + RaceF.gRAC_Result[i].ToString() );
				RaceF.gRAC_HOR_Adj1[i] =(int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Adj2[i] =(int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Adj3[i] =(int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Adj4[i] =(int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Fire[i] =(int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				
				
				// The user name is not in the reply, so it stays empty for every entry except the
				// player's own.
				RaceF.gRAC_USR_Name[i] = string.Empty;
				// The silks come as twelve fields: a style and then three colours each for body,
				// sleeves and cap, in that order.
				RaceF.gRAC_USR_BodyStyle[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_USR_BodyColour0[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_USR_BodyColour1[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_USR_BodyColour2[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_USR_SleeveStyle[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_USR_SleeveColour0[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_USR_SleeveColour1[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_USR_SleeveColour2[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_USR_CapStyle[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_USR_CapColour0[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_USR_CapColour1[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_USR_CapColour2[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_USR_INT[i] =  0;
				RaceF.gRAC_USR_G1[i] =  0;
				RaceF.gRAC_USR_First[i] =  0;
				RaceF.gRAC_USR_NoofRace[i] =  0;
				RaceF.gRAC_USR_NoofTopTrainer[i] =  0;
				RaceF.gRAC_USR_NoofTopHorse[i] =  0;
				
				// Horse and parent names are read with ArrayStr's third argument set to true,
				// unlike the other string fields.
				RaceF.gRAC_HOR_Name[i] = (string)PubF.ArrayStr(PubF.gArr,jj,true);jj++;
				RaceF.gRAC_HOR_WT[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Point[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Age[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_NoofRace[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Sex[i] = (string)PubF.ArrayStr(PubF.gArr,jj,false);jj++;
				RaceF.gRAC_HOR_Weight[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Starting[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Control[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_TurnRound[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_MaxSpeed[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_MinSpeed[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Condition[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_TopSpeed[i] = (string)PubF.ArrayStr(PubF.gArr,jj,false);jj++;
				RaceF.gRAC_HOR_Distance[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_RunningMethod[i] = (string)PubF.ArrayStr(PubF.gArr,jj,false);jj++;
				RaceF.gRAC_HOR_ChangeRunningMethod[i] = 0;
				RaceF.gRAC_HOR_RMPos[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Green[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Dirt[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Rain[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_HR[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Hair[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_HA[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_HB[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_HC[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_HD[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_HE[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_HF[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_HG[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_HH[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_HI[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_HJ[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_HK[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_HL[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_HLColor[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_BodyMark[i] = (string)PubF.ArrayStr(PubF.gArr,jj,false);jj++;
				RaceF.gRAC_HOR_MarkColor1[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_MarkColor2[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Pattern[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_PatternColor[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_LineColor[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_Father[i] = (string)PubF.ArrayStr(PubF.gArr,jj,true);jj++;
				RaceF.gRAC_HOR_Mother[i] = (string)PubF.ArrayStr(PubF.gArr,jj,true);jj++;
				RaceF.gRAC_HOR_NoofTrain1[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
				RaceF.gRAC_HOR_NoofTrain2[i] = (int)PubF.ArrayNum(PubF.gArr,jj);jj++;
			
				// Record, group and cup fields are not in the reply and are zeroed for each entry.
				RaceF.gRAC_HOR_TopHorse[i] =  0;
				RaceF.gRAC_HOR_INT[i] =  0;
				RaceF.gRAC_HOR_G1[i] =  0;
				RaceF.gRAC_HOR_First[i] =  0;
				RaceF.gRAC_HOR_ResultList[i] =  string.Empty;
				
				RaceF.gRAC_GRP_ID[i] =  0;
				RaceF.gRAC_GRP_Position[i] =  0;
				RaceF.gRAC_GRP_Name[i] =  string.Empty;
				
				RaceF.gRAC_USR_TopCup1[i] =  0;
				RaceF.gRAC_USR_TopCup2[i] =  0;
				RaceF.gRAC_GRP_TopCup5[i] =  0;
				RaceF.gRAC_GRP_TopCup6[i] =  0;
				// This is set on each pass, so it ends false whenever at least one entry is read.
				// With gNoofRacingHorse at 0 it keeps its old value.
				RaceCardF.gJockeyGuideOpen=false;
				/// 내 말을 등록한 넘을 발견했다면 해당 데이타 넣어주기
				if(RaceF.gRAC_USR_ID[i]==PubF.gUserID){
					RaceF.gRAC_USR_Name[i] = PubF.gUserName;
					RaceF.gRAC_USR_BodyStyle[i] = PubF.gBodyStyle;
					RaceF.gRAC_USR_BodyColour0[i] = PubF.gBodyColour0;
					RaceF.gRAC_USR_BodyColour1[i] = PubF.gBodyColour1;
					RaceF.gRAC_USR_BodyColour2[i] = PubF.gBodyColour2;
					RaceF.gRAC_USR_SleeveStyle[i] = PubF.gSleeveStyle;
					RaceF.gRAC_USR_SleeveColour0[i] = PubF.gSleeveColour0;
					RaceF.gRAC_USR_SleeveColour1[i] = PubF.gSleeveColour1;
					RaceF.gRAC_USR_SleeveColour2[i] = PubF.gSleeveColour2;
					RaceF.gRAC_USR_CapStyle[i] = PubF.gCapStyle;
					RaceF.gRAC_USR_CapColour0[i] = PubF.gCapColour0;
					RaceF.gRAC_USR_CapColour1[i] = PubF.gCapColour1;
					RaceF.gRAC_USR_CapColour2[i] = PubF.gCapColour2;
					
					// The horse id is filled only here; every other entry keeps 0.
					RaceF.gRAC_HOR_ID[i] =  System.Convert.ToInt64(PubF.gHORID[MainScrF.gSelectHorseNo]);
					RaceF.gRAC_HOR_Name[i] =  (string)PubF.gHORName[MainScrF.gSelectHorseNo];
					RaceF.gRAC_HOR_Sex[i] = (string)PubF.gHORSex[MainScrF.gSelectHorseNo];
					RaceF.gRAC_HOR_HR[i] = System.Convert.ToInt32(PubF.gHORHR[MainScrF.gSelectHorseNo]);
					RaceF.gRAC_HOR_Hair[i] = System.Convert.ToInt32(PubF.gHORHair[MainScrF.gSelectHorseNo]);
					RaceF.gRAC_HOR_BodyMark[i] = (string)PubF.gHORBodyMark[MainScrF.gSelectHorseNo];
					RaceF.gRAC_HOR_MarkColor1[i] = System.Convert.ToInt32(PubF.gHORMarkColor1[MainScrF.gSelectHorseNo]);
					RaceF.gRAC_HOR_MarkColor2[i] = System.Convert.ToInt32(PubF.gHORMarkColor2[MainScrF.gSelectHorseNo]);
					RaceF.gRAC_HOR_Pattern[i] = System.Convert.ToInt32(PubF.gHORPattern[MainScrF.gSelectHorseNo]);
					RaceF.gRAC_HOR_PatternColor[i] = System.Convert.ToInt32(PubF.gHORPatternColor[MainScrF.gSelectHorseNo]);
					RaceF.gRAC_HOR_LineColor[i] = System.Convert.ToInt32(PubF.gHORLineColor[MainScrF.gSelectHorseNo]);
					RaceF.gRAC_HOR_Father[i] = (string)PubF.gHORFather[MainScrF.gSelectHorseNo];
					RaceF.gRAC_HOR_Mother[i] = (string)PubF.gHORMother[MainScrF.gSelectHorseNo];
					
					RaceF.gRAC_USR_INT[i] = PubF.gUserINT;
					RaceF.gRAC_USR_G1[i] = PubF.gUserG1;
					RaceF.gRAC_USR_First[i] = PubF.gUserFirst;
					RaceF.gRAC_USR_NoofRace[i] = PubF.gUserNoofRace;
					RaceF.gRAC_USR_NoofTopTrainer[i] = PubF.gUserNoofTopTrainer;
					RaceF.gRAC_USR_NoofTopHorse[i] = PubF.gUserNoofTopHorse;
					
					RaceF.gRAC_HOR_Fire[i] =  0;
					RaceF.gRAC_HOR_TopHorse[i] =  0;
					RaceF.gRAC_HOR_INT[i] =  System.Convert.ToInt32(PubF.gHORINT[MainScrF.gSelectHorseNo]);
					RaceF.gRAC_HOR_G1[i] =  System.Convert.ToInt32(PubF.gHORG1[MainScrF.gSelectHorseNo]);
					RaceF.gRAC_HOR_First[i] =  System.Convert.ToInt32(PubF.gHORFirst[MainScrF.gSelectHorseNo]);
					RaceF.gRAC_HOR_ResultList[i] =  (string)PubF.gHORResultList[MainScrF.gSelectHorseNo];
				}
				// RunV copies the silks after the override above, so the player's entry carries
				// the local silks. Copying before the override would keep the reply's values.
				RunV.gRacUserBodyStyle[i] = RaceF.gRAC_USR_BodyStyle[i];
				RunV.gRacUserBodyColour0[i] = RaceF.gRAC_USR_BodyColour0[i];
				RunV.gRacUserBodyColour1[i] = RaceF.gRAC_USR_BodyColour1[i];
				RunV.gRacUserBodyColour2[i] = RaceF.gRAC_USR_BodyColour2[i];
				RunV.gRacUserSleeveStyle[i] = RaceF.gRAC_USR_SleeveStyle[i];
				RunV.gRacUserSleeveColour0[i] = RaceF.gRAC_USR_SleeveColour0[i];
				RunV.gRacUserSleeveColour1[i] = RaceF.gRAC_USR_SleeveColour1[i];
				RunV.gRacUserSleeveColour2[i] = RaceF.gRAC_USR_SleeveColour2[i];
				RunV.gRacUserCapStyle[i] = RaceF.gRAC_USR_CapStyle[i];
				RunV.gRacUserCapColour0[i] = RaceF.gRAC_USR_CapColour0[i];
				RunV.gRacUserCapColour1[i] = RaceF.gRAC_USR_CapColour1[i];
				RunV.gRacUserCapColour2[i] = RaceF.gRAC_USR_CapColour2[i];
Debug.Log("RaceF.gRAC_HOR_HR[x] =" + RaceF.gRAC_HOR_HR[i].ToString() );
Debug.Log("RaceF.gRAC_HOR_Hair[x] =" + RaceF.gRAC_HOR_Hair[i].ToString() );	
Debug.Log("RaceF.gRAC_HOR_Father[x] =" + RaceF.gRAC_HOR_Father[i] );	
Debug.Log("RaceF.gRAC_HOR_Mother[x] =" + RaceF.gRAC_HOR_Mother[i] );
			}
			Debug.Log("Result_WorldRaceDetail ok");
			
			// FlurryF and AppsFlyerF each get the same event name once per successful W02 reply.
			FlurryF.Flurry_logEvent("Join single match");
			AppsFlyerF.AppsFlyer_Events("Join single match");
			
			// These are set only after the whole field is loaded. gRaceCardRaceType is set to 2
			// and gWorldRaceResultOn to true before GoScene is called.
			RaceF.gRaceStartCur=true;
			RaceCardF.gRaceCardRaceType=2;
			MainScrF.gWorldRaceResultOn=true;
			LoadingBoxF.GoScene("RaceCard");
			
			
			
		}		
	}	
	

}
