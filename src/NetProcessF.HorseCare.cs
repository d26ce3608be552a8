/*
 * Builds the H07, H08 and H09 horse-care requests for the horse at MainScrF.gSelectHorseNo and
 * parses the H07 and H08 replies into PubF globals. Each request joins fields with PubF.gSep,
 * encodes that body, and puts the code and PubF.gInd around it before NetF.NetConnect sends it.
 * Each reply is split into a status and a payload. Status "E" carries a numbered reason, "C"
 * triggers a retry, any other non-empty status goes to CheckStandardError, and an empty status
 * means success. Payload fields are read by an index that moves up after each read, so the read
 * order must match the order the server sends. gSelectHorseNo must still point at the same horse
 * when the reply arrives.
 */
using UnityEngine;

public partial class NetProcessF : MonoBehaviour{

	/// <summary>
	/// Sends H07 for the selected horse; the horse's gHORID is the only horse-specific field.
	/// </summary>
	public static void  HorseToBorn (){
		string lSendData = string.Empty;
		
		// H07 appears twice: once as the first field inside the encoded body and once unencoded in
		// front of it at the wrapping step.
		lSendData = "H07" + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
		// gSelectHorseNo must be a valid index into gHORID, or this line throws before anything is
		// sent.
		lSendData = lSendData + PubF.CStr(PubF.gHORID[MainScrF.gSelectHorseNo]) + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;
		
		lSendData = "H07" + PubF.gSep + PubF.EncodeStr( lSendData ) + PubF.gInd;
		
		// Unlike H08 and H09, which use gTrainingCurPort, this request goes to gOtherCurPort.
		NetF.NetConnect(gServerIP, gOtherCurPort, lSendData, 30 );
	}

	/// <summary>
	/// getData splits the reply so that element 0 is the status and element 1 is the payload;
	/// getData2 then splits that payload into fields.
	/// </summary>
	public static void  Result_HorseToBorn( string lData ){
		int i = 0;
		string lStatus = string.Empty;
		double lErrCode;
		PubF.gGDArr = PubF.getData( lData, PubF.gSep );
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];
		if(lStatus == "E"){
			PubF.gArr = PubF.getData2( lData, PubF.gSep );
			i = 0;
			// The reason code is always field 0, and any extra fields for that reason start at
			// index 1.
			lErrCode = PubF.ArrayNum( PubF.gArr, i );
			i++;
			// Reason 1 returns the horse's race count, race number and jockey ID, in that order.
			// The group is worked out from the count, and Convert.ToInt64 rounds the double to the
			// nearest whole number, for example 12.0 becomes 12.
			if(lErrCode == 1){
				PubF.gHORRegisterRaceCount[MainScrF.gSelectHorseNo] = PubF.ArrayNum( PubF.gArr, i );
				i++;
				PubF.gHORRegisterGroup[MainScrF.gSelectHorseNo] = RaceF.CheckGroupFromRacCount(System.Convert.ToInt64(PubF.gHORRegisterRaceCount[MainScrF.gSelectHorseNo]));
				PubF.gHORRegisterRaceNo[MainScrF.gSelectHorseNo] = PubF.ArrayNum( PubF.gArr, i );
				i++;
				PubF.gHORRegisterJOC_ID[MainScrF.gSelectHorseNo] = PubF.ArrayNum( PubF.gArr, i );
				i++;
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Horse_RetireRegistered", "" + PubF.gHORName[MainScrF.gSelectHorseNo] )  , 1);
			}else if(lErrCode == 2){
				// Reason 2 returns the current and the maximum count, and only the maximum is
				// shown in the message. Reasons 3 to 5 carry no fields.
				PubF.gBornHorse = (int)PubF.ArrayNum( PubF.gArr, i );
				i++; 
				PubF.gMaxBornHorse = (int)PubF.ArrayNum( PubF.gArr, i );
				i++; 
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Breed_Full", PubF.CStr(PubF.gMaxBornHorse))  , 1);
			}else if(lErrCode == 3){
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Breed_HorseToBornOnly")  , 1); 
			}else if(lErrCode == 4){
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Breed_Win1G1ToRecover")  , 1);
			}else if(lErrCode == 5){
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Breed_CoinChamp")  , 1);
			}				
					
		}else if(lStatus != string.Empty){
			// gTranRetry < 2 allows a retry when it is 0 or 1. The first two "C" replies restart
			// the H07 request, and a third one goes to CheckStandardError.
			if( lStatus == "C" && gTranRetry < 2 ){
				gTranRetry ++;
				gTranReset = false;
				gConnectType = "H07";
				gNetProcessStartAgain = true;
			}else{
				CheckStandardError( lStatus, lData );
			}

		}else if(lStatus == string.Empty){
			PubF.gArr = PubF.getData2( lData, PubF.gSep );
			
			i = 0;
			// Success fields come in this order: gHorse, gBornHorse, then daily-events slot 32.
			PubF.gHorse = (int)PubF.ArrayNum( PubF.gArr, i );
			i++;
			PubF.gBornHorse = (int)PubF.ArrayNum( PubF.gArr, i );
			i++;
			PubF.gDailyEventsCount[32   ] = (int)PubF.ArrayNum( PubF.gArr, i );
			i++;
			// ChangeBornHorseInfo reads on from index 3 and is called only when the born-horse
			// list is connected.
			if(PubF.gBornHorseListConnected) i = ChangeBornHorseInfo(i, true , 0);
			// The selected horse's local info is deleted only after its fields have been read, and
			// the stable camera is flagged for an update.
			MainScrF.DeleteHorseInfo(MainScrF.gSelectHorseNo);
			MainScrF.gUpdateStableCam = true;
		}

	}

	/// <summary>
	/// Same layout as H07, with the eat option and gMsgUpdateTime added; sent to the training port
	/// as H08.
	/// </summary>
	public static void  HorseEat (){
		string lSendData = string.Empty;
		
		lSendData = "H08" + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gHORID[MainScrF.gSelectHorseNo]) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(MainScrF.gTrainingNew_Eat) + PubF.gSep;
		lSendData = lSendData + PubF.gMsgUpdateTime + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;
		
		lSendData = "H08" + PubF.gSep + PubF.EncodeStr( lSendData ) + PubF.gInd;
		NetF.NetConnect(gServerIP, gTrainingCurPort, lSendData, 30 );
	}

	public static void  Result_HorseEat( string lData ){
		
		string lStatus = string.Empty;
		int i = 0;
		double lErrCode;
		
		PubF.gGDArr = PubF.getData( lData, PubF.gSep );
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];
		if(lStatus == "E"){
			PubF.gArr = PubF.getData2( lData, PubF.gSep );
			
			i = 0;
			lErrCode = PubF.ArrayNum( PubF.gArr, i );
			i++;
			// These reason checks are separate ifs rather than else-ifs, but lErrCode can match only
			// one of them. Codes 4, 6 and 7 have no handling here.
			if(lErrCode == 1){
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Horse_AlreadyEat", "" + PubF.gHORName[MainScrF.gSelectHorseNo] ) , 1);
			}
			if(lErrCode == 2){
				// Reason 2 reads the same three register fields, and derives the group the same
				// way, as reason 1 of H07.
				PubF.gHORRegisterRaceCount[MainScrF.gSelectHorseNo] =  PubF.ArrayNum( PubF.gArr, i ) ;
				i++;
				PubF.gHORRegisterGroup[MainScrF.gSelectHorseNo] = RaceF.CheckGroupFromRacCount(System.Convert.ToInt64(PubF.gHORRegisterRaceCount[MainScrF.gSelectHorseNo]));
				PubF.gHORRegisterRaceNo[MainScrF.gSelectHorseNo] =  PubF.ArrayNum( PubF.gArr, i ) ;
				i++;
				PubF.gHORRegisterJOC_ID[MainScrF.gSelectHorseNo] =  PubF.ArrayNum( PubF.gArr, i ) ;
				i++;
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Horse_RacingNow", ""+PubF.gHORName[MainScrF.gSelectHorseNo]) , 1);
			}
			if(lErrCode == 3){
				PubF.gCredits = (long)PubF.ArrayNum( PubF.gArr, i ) ;
				i++;
				MsgBoxF.Start_MsgBox( TxtF.getMsg("User_NoCredits", PubF.CStr(PubF.gCredits) ) , 1);
			}
			if(lErrCode == 5){
				PubF.gHORSpecialTrain1[MainScrF.gSelectHorseNo] =  PubF.ArrayNum( PubF.gArr, i ) ;
				i++;
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Horse_SpecialItemExpired")  , 1);
			}
			
			if(lErrCode == 8){
				// Reason 8 reads no field; it just marks the horse's Food1 flag as 1.
				PubF.gHORUseFood1[MainScrF.gSelectHorseNo] = 1;
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Horse_Food1EatOne")  , 1);
			}
			
			if(lErrCode == 9){
				// Reasons 9, 10 and 11 each refresh one food stock, and name the item from
				// TrainingNew_Eat at index 3, 4 and 5.
				PubF.gUserFood1 = (int)PubF.ArrayNum( PubF.gArr, i ) ;
				i++;
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Horse_SpecialItemNoStock" , ""+TxtF.TrainingNew_Eat[3]) , 1);
			}						
			
			if(lErrCode == 10){
				PubF.gUserFood15 = (int)PubF.ArrayNum( PubF.gArr, i ) ;
				i++;
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Horse_SpecialItemNoStock" , ""+TxtF.TrainingNew_Eat[4]) , 1);
			}
			
			if(lErrCode == 11){
				PubF.gUserFood16 = (int)PubF.ArrayNum( PubF.gArr, i ) ;
				i++;
				MsgBoxF.Start_MsgBox( TxtF.getMsg("Horse_SpecialItemNoStock" , ""+TxtF.TrainingNew_Eat[5]) , 1);
			}
		}else if(lStatus != string.Empty){
			if( lStatus == "C" && gTranRetry < 2 ){
				gTranRetry ++;
				gTranReset = false;
				gConnectType = "H08";
				gNetProcessStartAgain = true;
			}else{
				CheckStandardError( lStatus, lData );
			}
			
		}else if(lStatus == string.Empty){
			Debug.Log("Result_HorseEat");
			PubF.gArr = PubF.getData2( lData, PubF.gSep );
			
			i = 0;
			
			// Fields 0 to 14 are numbers read in this fixed order: weight through daily-events
			// slot 31. Field 15 is the period string, and the public messages start at field 16.
			PubF.gHORWeight[MainScrF.gSelectHorseNo] =  PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			PubF.gHORAllowTrain[MainScrF.gSelectHorseNo] =  PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			PubF.gHORMinDistance[MainScrF.gSelectHorseNo] =  PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			PubF.gHORMaxDistance[MainScrF.gSelectHorseNo] =  PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			PubF.gHORFit[MainScrF.gSelectHorseNo] =  PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			PubF.gHORFitNo[MainScrF.gSelectHorseNo] =  PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			PubF.gHORNoofTrain2[MainScrF.gSelectHorseNo] =  PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			PubF.gHOREatMonth[MainScrF.gSelectHorseNo] =  PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			PubF.gHORUseFood1[MainScrF.gSelectHorseNo] = PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			PubF.gUserFood1 = (int)PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			
			PubF.gUserFood15 = (int)PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			PubF.gUserFood16 = (int)PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			PubF.gCredits = (long)PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			PubF.gHORSpecialTrain1[MainScrF.gSelectHorseNo] = PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			PubF.gDailyEventsCount[31] = (int)PubF.ArrayNum( PubF.gArr, i ) ;
			i++;
			
			// gHORPeriod is the only field in this reply read as a string rather than a number.
			PubF.gHORPeriod[MainScrF.gSelectHorseNo] = PubF.ArrayStr( PubF.gArr, i , false);
			i++;
			// PushPublicMsg reads on from index 16 and returns the index after the last field it
			// used.
			i = PushPublicMsg(PubF.gArr , i);
			// The finish message appears only when the eat option sent was 3.
			if(MainScrF.gTrainingNew_Eat == 3 ) MsgBoxF.Start_MsgBox( TxtF.getMsg("Hospital_Food1_Finish")  , 1);
			
			// The new-user step moves from 14 to 15 or from 22 to 221; any other value is left
			// unchanged.
			if (PubF.gNewUser == 14)
			{
				MsgBoxF.Start_MsgBox( TxtF.getMsg("NewUser_StableIntro3_1") , 1);
				PubF.gNewUser = 15;
			}
			else if (PubF.gNewUser == 22) {
				MsgBoxF.Start_MsgBox( TxtF.getMsg("NewUser_StableIntro4") , 1);
				PubF.gNewUser = 221;
			}

		}
	}

	/// <summary>
	/// Same as HorseEat except for the code H09 and the field it sends, gTrainingNew_Hospital in
	/// place of the eat option.
	/// </summary>
	public static void  HorseItem (){
		string lSendData = string.Empty;
		
		lSendData = "H09" + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gHORID[MainScrF.gSelectHorseNo]) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(MainScrF.gTrainingNew_Hospital) + PubF.gSep;
		lSendData = lSendData + PubF.gMsgUpdateTime + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;
		
		lSendData = "H09" + PubF.gSep + PubF.EncodeStr( lSendData ) + PubF.gInd;
		NetF.NetConnect(gServerIP, gTrainingCurPort, lSendData, 30 );
		
	}
}
