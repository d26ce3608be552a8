/*
 * Builds the stable requests sent to the game server and applies their replies to shared global
 * state: loading the stable list, training, retiring a horse, buying stable space, buying a
 * special item and saving a horse note. Each request method joins fields with gSep, wraps the
 * encoded body as command name, gSep, EncodeStr(body), gInd, and hands it to NetF.NetConnect. Each
 * Result_ method splits the reply into an error code and a payload, then reads payload values in
 * order with a moving index. Most values go into gHOR arrays at MainScrF.gSelectHorseNo, so the
 * selected horse must stay the same between a request and its reply.
 */
using UnityEngine;
using Boo.Lang;
using Runtime = Boo.Lang.Runtime;
using static PubF;

public partial class NetProcessF : MonoBehaviour
{
//=============================================================================
	public static void HorseInfo()
	{
		// The stable list comes in chunks, like the ranch and foal lists: gHorseInfoLastNo is 0 on
		// the first request and then the cursor the previous reply returned.
		var lSendData = string.Empty;
		// The command name appears twice: once inside the body that EncodeStr encodes, and once in
		// plain form in front of the encoded body when it is wrapped.
		lSendData = "H01" + gSep;					//	電文名稱
		lSendData = lSendData + gVersion + gSep;			//	版本號
		lSendData = lSendData + CStr(gLang) + gSep;		//	語言
		lSendData = lSendData + CStr(gDeviceType) + gSep;	//	裝置別
		lSendData = lSendData + CStr(gUserID) + gSep;		//	會員編號
		lSendData = lSendData + RndShortStrNo() + gSep;	//	電文唯一辨識碼
		lSendData = lSendData + gPWD + gSep;				//	密碼(PIZZA三角編碼)
		lSendData = lSendData + gLoginCode + gSep;		//	登入代碼
		// The chunk cursor; Result_HorseInfo replaces it with the value each reply returns.
		lSendData = lSendData + CStr(gHorseInfoLastNo) + gSep;
		lSendData = lSendData + CStr(gUserTCPRecLen) + gSep;
		lSendData = lSendData + gConnectCheckKey + gSep;
		lSendData = lSendData + gConnectTime + gSep;

		lSendData = "H01" + gSep + EncodeStr(lSendData) + gInd;
		NetF.NetConnect(gServerIP, gOtherCurPort, lSendData, 30);
	}

	public static void Result_HorseInfo(string lData)
	{
		var lErr = string.Empty;
		var i = 0;
		var lCount = 0;
		// getData splits the reply at gSep into the error code at index 0 and the payload at index
		// 1. An empty code means success.
		gGDArr = getData(lData, gSep);
		lData = gGDArr[1];
		lErr = gGDArr[0];
		// A list request: "E" is dropped and any other error goes to CheckStandardError.
		if(lErr == "E") return;
		if(lErr != string.Empty) CheckStandardError(lErr, lData);
		else if(lErr == string.Empty)
		{
			// Only the first chunk clears the stable; later chunks append to it.
			if(gHorseInfoLastNo == 0) MainScrF.ClearHorseInfo();
			// The payload is read as numbers in reply order: the count of active horses, the
			// number of horses in this chunk, the next cursor, and then the horse records.
			gArr = getData2(lData, gSep);
			i = 0;
			gHorse = (int)ArrayNum(gArr, i); i ++;				//尚未退休的馬匹數
			lCount = (int)ArrayNum(gArr, i); i ++;
			gHorseInfoLastNo = (int)ArrayNum(gArr, i); i ++;
			// ChangeHorseInfo reads one horse record starting at i and returns the index just past
			// it, so the loop walks consecutive records. For example, a payload starting 5,3,12
			// sets gHorse to 5, reads three horses and stores 12 as the next cursor.
			for(var n = 1; n <= lCount; n ++) i = ChangeHorseInfo(i, true, 0);
			if(gHorseInfoLastNo > 0)	// Still get next chunk
			{
				// The next chunk is not requested directly; the handler names the command in
				// gConnectType and raises gNetProcessStartAgain, the same path the C retry
				// branches below use.
				gConnectType = "H01";
				gNetProcessStartAgain = true;
			}
			else
			{
				// A cursor of 0 marks the last chunk, so the stable is marked as loaded and the
				// main scene is opened.
				gHorseInfoConnected = true;
				LoadingBoxF.GoMainScene();
			}
		}
	}

	public static void HorseTraining()
	{
		var lSendData = string.Empty;
		// Each command has its own field order. Here the unique ID comes before the version,
		// unlike H01, so fields cannot be moved between builders.
		lSendData = "H02C" + gSep;					//	電文名稱
		lSendData = lSendData + RndShortStrNo() + gSep;	//	電文唯一辨識碼
		lSendData = lSendData + gVersion + gSep;			//	版本號
		lSendData = lSendData + CStr(gLang) + gSep;		//	語言
		lSendData = lSendData + CStr(gDeviceType) + gSep;	//	裝置別
		lSendData = lSendData + CStr(gUserID) + gSep;		//	會員編號
		lSendData = lSendData + gPWD + gSep;				//	密碼(PIZZA三角編碼)
		lSendData = lSendData + gLoginCode + gSep;			//	登入代碼
		lSendData = lSendData + CStr(gTranNo) + gSep;		//	交易序號
		// The horse sent is the one at MainScrF.gSelectHorseNo, and the three training options
		// come from the training screen's current selection.
		lSendData = lSendData + CStr(gHORID[MainScrF.gSelectHorseNo]) + gSep;
		lSendData = lSendData + CStr(MainScrF.gTrainingNew_Train) + gSep;
		lSendData = lSendData + CStr(MainScrF.gTrainingNew_SingleDouble) + gSep;
		lSendData = lSendData + CStr(MainScrF.gTrainingNew_NormalHard) + gSep;
		lSendData = lSendData + gMsgUpdateTime + gSep;
		lSendData = lSendData + gConnectCheckKey + gSep;
		lSendData = lSendData + gConnectTime + gSep;

		lSendData = "H02C" + gSep + EncodeStr(lSendData) + gInd;
		NetF.NetConnect(gServerIP, gTrainingCurPort, lSendData, 30);
	}
		
	public static void Result_HorseTraining(string lData)
	{
		var lErr = string.Empty;
		var i = 0;
		gGDArr = getData(lData, gSep);
		lData = gGDArr[1];
		lErr = gGDArr[0];
		if(lErr == "E")
		{
			// Code E carries a numbered reason as the first payload value, followed by values that
			// depend on that reason.
			gArr = getData2(lData, gSep);
			i = 0;
			var lErrorNo = ArrayNum(gArr, i); i ++;
			if(lErrorNo == 1)
			{
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Horse_AlreadyTraining", (string)Runtime.RuntimeServices.Coerce(gHORName[MainScrF.gSelectHorseNo], typeof(string))), 1);
			}
			if(lErrorNo == 2)
			{
				// Reason 2 means the horse is entered in a race. Its registration fields are
				// refreshed from the reply before the message is shown, with the group derived
				// from the race count by RaceF.CheckGroupFromRacCount.
				gHORRegisterRaceCount[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
				gHORRegisterGroup[MainScrF.gSelectHorseNo] = RaceF.CheckGroupFromRacCount(Runtime.RuntimeServices.UnboxInt64(gHORRegisterRaceCount[MainScrF.gSelectHorseNo]));
				gHORRegisterRaceNo[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;	// 已報名賽事編號(SRC)
				gHORRegisterJOC_ID[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i);	i ++;	// 報名的錦標賽暨冠軍賽序號
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Horse_RacingNow", (string)Runtime.RuntimeServices.Coerce(gHORName[MainScrF.gSelectHorseNo], typeof(string))), 1);
			}
			if(lErrorNo == 3)
			{
				// Reason 3 refreshes the action count and its race number, then opens the recovery
				// screen.
				gActionCount = (long)ArrayNum(gArr, i); i ++;
				gActionRacNo = (int)ArrayNum(gArr, i); i ++;
				RecoverAPF.Start_RecoverAP();
			}
		}
		else if(lErr != string.Empty)
		{
			// Code C is retried only while gTranRetry is 0 or 1, which allows at most two retries.
			// On a third C, or on any other code, the reply goes to CheckStandardError.
			if(lErr == "C" && gTranRetry < 2)
			{
				gTranRetry ++;
				gTranReset = false;
				gConnectType = "H02";
				gNetProcessStartAgain = true;
			}
			else CheckStandardError(lErr, lData);
		}
		else if(lErr == string.Empty)
		{
			Debug.Log("Result_HorseTraining");
			// The success payload starts with notification counts. The three mail counts are also
			// copied into MailF.
			gArr = getData2(lData, gSep);
			i = 0;
			gGroupAction = (int)ArrayNum(gArr, i); i ++;	//當日官方賽事動態(  0)
			gGroupMsg = (int)ArrayNum(gArr, i); i ++;	//當日俱樂部訊息筆數(  0)
			gFriendRequest = (int)ArrayNum(gArr, i); i ++;	//未審核的好友申請(  2)
			gNewGift = (int)ArrayNum(gArr, i); i ++;	//獎金(  0)
			if(gNewGift > 0) gUserGiftConnected = false;

			gNewHorse = (int)ArrayNum(gArr, i); i ++;		//訓練獲得新的馬匹(0)
			gNewMail = (int)ArrayNum(gArr, i); i ++;		//收到系統郵件(=0)
			gNewUserMail = (int)ArrayNum(gArr, i); i ++;	//收到個人郵件(=0)
			gNewGroupMail = (int)ArrayNum(gArr, i); i ++;	//收到俱樂部郵件(=0)
			MailF.gMailQty = gNewMail;
			MailF.gMailUserQty = gNewUserMail;
			MailF.gMailGroupQty = gNewGroupMail;
			
			// From here on, the values belong to the selected horse. Their order must match the
			// reply exactly, because each read advances i by one, so a missing or extra field
			// shifts every later value.
			gHORWeight[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORAllowTrain[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORMinDistance[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORMaxDistance[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;

			gHORSpeedPer[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORPower[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORGreen[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORDirt[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;

			gHORRain[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORStarting[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORTurnRound[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORControl[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;

			gHORHeart[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHOROblique[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORClockwise[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORCounterClock[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;

			gHORGreenFlag[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORDirtFlag[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORRainFlag[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORStartingFlag[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;

			gHORTurnRoundFlag[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORControlFlag[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORHeartFlag[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORObliqueFlag[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;

			gHORClockwiseFlag[MainScrF.gSelectHorseNo] =ArrayNum(gArr, i); i ++;
			gHORCounterClockFlag[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
			gHORFit[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;				//是否為適配馬(0：否 1：是)
			gHORFitNo[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;			//適配類型編號(名稱請至TMHR04-01_TABLE3.適配設定，沒有就=0)
			gHORNoofTrain1[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;		//馬匹當月單項訓練次數
			gHORTrainMonth[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;		//紀錄現在單項訓練月份
			// This value comes from the local training choice, not from the reply, so it does not
			// advance i.
			gHORTrain1[MainScrF.gSelectHorseNo] = MainScrF.gTrainingNew_Train;	//訓練項目編號
			gActionCount = (long)ArrayNum(gArr, i); i ++;
			gActionRacNo = (int)ArrayNum(gArr, i); i ++;
			// PushPublicMsg takes the rest of the payload from i and returns the index after what
			// it read.
			i = PushPublicMsg(gArr, i);
			MainScrF.gTrainingActionStart = true;
			// Tutorial steps: state 10 moves to 11 and shows the next stable intro message, while
			// state 18 moves to 19 without a message.
			if(gNewUser==10)
			{
				gNewUser=11;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("NewUser_StableIntro3"),1);
			}
			if(gNewUser==18)
			{
				gNewUser=19;
			}
			
				
		}
	}
		
	public static void HorseRetire()
	{
		var lSendData = string.Empty;
		lSendData = "H03" + gSep;					//	電文名稱
		lSendData = lSendData + gVersion + gSep;			//	版本號
		lSendData = lSendData + CStr(gLang) + gSep;		//	語言
		lSendData = lSendData + CStr(gDeviceType) + gSep;	//	裝置別
		lSendData = lSendData + RndShortStrNo() + gSep;	//	電文唯一辨識碼
//		電文參數10~19@
		lSendData = lSendData + CStr(gUserID) + gSep;		//	會員編號
		lSendData = lSendData + gPWD + gSep;				//	密碼(PIZZA三角編碼)
		lSendData = lSendData + gLoginCode + gSep;		//	登入代碼
		lSendData = lSendData + CStr(gTranNo) + gSep;		//	交易序號
		// Only the selected horse's ID identifies what to retire.
		lSendData = lSendData + CStr(gHORID[MainScrF.gSelectHorseNo]) + gSep;		//	馬匹ID

		lSendData = lSendData + gConnectCheckKey + gSep;
		lSendData = lSendData + gConnectTime + gSep;

		lSendData = "H03" + gSep + EncodeStr(lSendData) + gInd;
		NetF.NetConnect(gServerIP, gOtherCurPort, lSendData, 30);
	}
		
	public static void Result_HorseRetire(string lData)
	{
		var lErr = string.Empty;
		var i = 0;
		gGDArr = getData(lData, gSep);
		lData = gGDArr[1];
		lErr = gGDArr[0];
		if(lErr == "E")
		{
			gArr = getData2(lData, gSep);
			i = 0;
			var lErrorNo = ArrayNum(gArr, i); i ++;
			if(lErrorNo == 1)	//已在比賽賽事中(官方賽或俱樂部賽	已在比賽中)
			{
				// Reason 1 refreshes the horse's race registration the same way the training
				// reason 2 does, and then shows the retire message.
				gHORRegisterRaceCount[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;
				gHORRegisterGroup[MainScrF.gSelectHorseNo] = RaceF.CheckGroupFromRacCount(Runtime.RuntimeServices.UnboxInt64(gHORRegisterRaceCount[MainScrF.gSelectHorseNo]));
				gHORRegisterRaceNo[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;	// 已報名賽事編號(SRC)
				gHORRegisterJOC_ID[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;	// 報名的錦標賽暨冠軍賽序號
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Horse_RetireRegistered", (string)Runtime.RuntimeServices.Coerce(gHORName[MainScrF.gSelectHorseNo], typeof(string))), 1);
			}
		}
		else if(lErr != string.Empty)
		{
			// Same retry rule as training: code C is retried up to twice under command H03.
			if(lErr == "C" && gTranRetry < 2)
			{
				gTranRetry ++;
				gTranReset = false;
				gConnectType = "H03";
				gNetProcessStartAgain = true;
			}
			else CheckStandardError(lErr, lData);
		}
		else if(lErr == string.Empty)
		{
			gArr = getData2(lData, gSep);
			i = 0;
			// On success the reply gives, in order, the new count of active horses, the credit
			// balance after retiring and today's used retire count.
			gHorse = (int)ArrayNum(gArr, i); i ++;		//尚未退休的馬匹數[gHorse]
			gCredits = (long)ArrayNum(gArr, i); i ++;			//退休後的馬幣數
			gDailyEventsCount[(int)DataControl.DailyEventsLimitEnum.RetireHorse] = (int)ArrayNum(gArr, i); i ++;		//已使用退休次數
			
			// The local horse record is removed only after the server confirms the retirement.
			// gUpdateStableCam is then raised for the stable view.
			MainScrF.DeleteHorseInfo(MainScrF.gSelectHorseNo);
			MainScrF.gUpdateStableCam = true;
		}
	}
	
	public static void HorseAddSpace()
	{
		var lSendData = string.Empty;
		lSendData = "H04" + gSep;					//	電文名稱
		lSendData = lSendData + RndShortStrNo() + gSep;	//	電文唯一辨識碼
		lSendData = lSendData + gVersion + gSep;			//	版本號
		lSendData = lSendData + RndShortStrNo() + gSep;	//	電文唯一辨識碼
		lSendData = lSendData + CStr(gLang) + gSep;		//	語言
		lSendData = lSendData + CStr(gDeviceType) + gSep;	//	裝置別
//		電文參數10~19@
		lSendData = lSendData + CStr(gUserID) + gSep;		//	會員編號
		lSendData = lSendData + gPWD + gSep;				//	密碼(PIZZA三角編碼)
		lSendData = lSendData + gLoginCode + gSep;		//	登入代碼
		// The space plan comes from the selection stored in AddSpaceF.
		lSendData = lSendData + CStr(AddSpaceF.gHorseAddSpacePlan) + gSep;		//	增加馬位配套
		lSendData = lSendData + CStr(gTranNo) + gSep;		//	交易序號
		lSendData = lSendData + gConnectCheckKey + gSep;
		lSendData = lSendData + gConnectTime + gSep;

		lSendData = "H04" + gSep + EncodeStr(lSendData) + gInd;
		NetF.NetConnect(gServerIP, gOtherCurPort, lSendData, 30);
		Debug.Log("gConnectCheckKey=" + gConnectCheckKey);
	}
		
	public static void Result_HorseAddSpace(string lData)
	{
		var lErr = string.Empty;
		var i = 0;
		gGDArr = getData(lData, gSep);
		lData = gGDArr[1];
		lErr = gGDArr[0];
		if(lErr == "E")
		{
			gArr = getData2(lData, gSep);
			i = 0;
			var lErrorNo = ArrayNum(gArr, i); i ++;
			if(lErrorNo == 1)	//金錢不足
			{
				// Reason 1 returns the current coin balance, which replaces gCoin before it is
				// shown in the message.
				gCoin = (long)ArrayNum(gArr, i); i ++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin", CStr(gCoin)), 1);
				AddSpaceF.gCloseAddSpace = true;
			}
			else if(lErrorNo == 2)	//已最大數量
			{
				// Reason 2 refreshes the stable capacity and the expired race count from the
				// reply.
				gMaxHorse = (int)ArrayNum(gArr, i); i ++;		//俱模樂部目前最大馬匹數量
				gExpiredRace = (int)ArrayNum(gArr, i); i ++;		//已過期的賽事數量
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Horse_SpaceFull"), 1);
				AddSpaceF.gCloseAddSpace = true;
			}
		}
		else if(lErr != string.Empty)
		{
			if(lErr == "C" && gTranRetry < 2)
			{
				gTranRetry ++;
				gTranReset = false;
				gConnectType = "H04";
				gNetProcessStartAgain = true;
			}
			else
			{
				// Every outcome except a pending C retry sets AddSpaceF.gCloseAddSpace. This
				// includes both E reasons, standard errors and success.
				CheckStandardError(lErr, lData);
				AddSpaceF.gCloseAddSpace = true;
			}
		}
		else if(lErr == string.Empty)
		{
			gArr = getData2(lData, gSep);
			// i still holds 0 from its declaration, so the success payload is read from its start:
			// coins, then maximum horses, then expired races.
			gCoin = (long)ArrayNum(gArr, i); i ++;		//個人馬幣
			gMaxHorse = (int)ArrayNum(gArr, i); i ++;		//俱模樂部目前最大馬匹數量
			gExpiredRace = (int)ArrayNum(gArr, i); i ++;		//已過期的賽事數量
			AddSpaceF.gCloseAddSpace = true;
		}
	}
	
	public static void HorseSpecialItem()
	{
		var lSendData = string.Empty;
		lSendData = "H05" + gSep;					//	電文名稱
		lSendData = lSendData + gVersion + gSep;			//	版本號
		lSendData = lSendData + CStr(gLang) + gSep;		//	語言
		lSendData = lSendData + CStr(gDeviceType) + gSep;	//	裝置別
		lSendData = lSendData + RndShortStrNo() + gSep;	//	電文唯一辨識碼
//		電文參數10~19@
		lSendData = lSendData + CStr(gUserID) + gSep;		//	會員編號
		lSendData = lSendData + gPWD + gSep;				//	密碼(PIZZA三角編碼)
		lSendData = lSendData + gLoginCode + gSep;		//	登入代碼
		lSendData = lSendData + CStr(gTranNo) + gSep;		//	交易序號
		lSendData = lSendData + CStr(gHORID[MainScrF.gSelectHorseNo]) + gSep;		//	馬匹ID
		lSendData = lSendData + gConnectCheckKey + gSep;
		lSendData = lSendData + gConnectTime + gSep;

		lSendData = "H05" + gSep + EncodeStr(lSendData) + gInd;
		NetF.NetConnect(gServerIP, gOtherCurPort, lSendData, 30);
	}
		
	public static void Result_HorseSpecialItem(string lData)
	{
		var lErr = string.Empty;
		var i = 0;
		gGDArr = getData(lData, gSep);
		lData = gGDArr[1];
		lErr = gGDArr[0];
		if(lErr == "E")	
		{
			gArr = getData2(lData, gSep);
			i = 0;
			var lErrorNo = ArrayNum(gArr, i); i ++;
			if(lErrorNo == 1)	//購買項目	烈日午憩劑	水銀溫泉城	訓練傢俱特訓設備	俱樂部訊息	點數不足(gSpecialPoint)
			{
				// Reason 1 returns the current point balance, which replaces gSpecialPoint before
				// the shortage message is shown.
				gSpecialPoint = (int)ArrayNum(gArr, i); i ++;		//俱樂部目前的點數
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoSpecialPoint"), 1);
			}
		}
		else if(lErr != string.Empty)
		{
			if(lErr == "C" && gTranRetry < 2)
			{
				gTranRetry ++;
				gTranReset = false;
				gConnectType = "H05";
				gNetProcessStartAgain = true;
			}
			else CheckStandardError(lErr, lData);
		}
		else if(lErr == string.Empty)
		{
			gArr = getData2(lData, gSep);
			i = 0;
			// On success, only the remaining points and the selected horse's special training
			// total are read.
			gSpecialPoint = (int)ArrayNum(gArr, i); i ++;		//剩下的點數
			gHORSpecialTrain1[MainScrF.gSelectHorseNo] = ArrayNum(gArr, i); i ++;	//使用馬的有特別訓練次數(總和)
		}
	}
	
	public static void HorseComment()
	{
		var lSendData = string.Empty;
		lSendData = "H06" + gSep;					//	電文名稱
		lSendData = lSendData + gVersion + gSep;			//	版本號
		lSendData = lSendData + CStr(gLang) + gSep;		//	語言
		lSendData = lSendData + CStr(gDeviceType) + gSep;	//	裝置別
		// Unlike the other requests here, this body carries no user ID, password, login code or
		// transaction number.
		lSendData = lSendData + CStr(gHORID[MainScrF.gSelectHorseNo]) + gSep;	//	馬匹ID
		// The note text passes through gStrToUTF8 before it is placed in the body.
		lSendData = lSendData + gStrToUTF8(MainScrF.gHorseComment) + gSep;	//	馬匹備註
		lSendData = lSendData + gConnectCheckKey + gSep;
		lSendData = lSendData + gConnectTime + gSep;
		Debug.Log("lSendData=" + lSendData);

		lSendData = "H06" + gSep + EncodeStr(lSendData) + gInd;
		NetF.NetConnect(gServerIP, gOtherCurPort, lSendData, 30);
	}
		
	public static void Result_HorseComment(string lData)
	{
		var lErr = string.Empty;
		var i = 0;
		gGDArr = getData(lData, gSep);
		lData = gGDArr[1];
		lErr = gGDArr[0];
		// Code E is ignored here: it shows no message and changes no state.
		if(lErr == "E")	
		{
			//E:發生錯誤(M	查無此馬訓練備註)
		}
		else if(lErr != string.Empty)	CheckStandardError(lErr, lData);
		else if(lErr == string.Empty)
		{
			// The reply carries no data. The stored note is copied from MainScrF.gHorseComment, so
			// that field must still hold the sent text when the reply arrives.
			gHORComment[MainScrF.gSelectHorseNo] = MainScrF.gHorseComment;
		}
	}
}
