/*
 * Handles the server's replies to a horse item (hospital) request and to a race-history request,
 * and builds and sends the history and race-registration requests. Each reply is first split on
 * PubF.gSep into a status code and a payload. Payload fields are then read in a fixed order
 * through a running index c. They are written into PubF's per-horse arrays at slot
 * MainScrF.gSelectHorseNo. Both the result handlers and the request builders rely on
 * MainScrF.gSelectHorseNo, and on MainScrF.gTrainingNew_Hospital for item results, still holding
 * the values set when the request went out.
 */
using System;
using UnityEngine;

public partial class NetProcessF : MonoBehaviour
{
    /// <summary>
    /// Branches on the status code. An empty code means success and the full payload is applied.
    /// "E" means a handled game result whose kind is given by the first payload field. "C" triggers
    /// a limited retry, and any other non-empty code goes to CheckStandardError.
    /// </summary>
    public static void Result_HorseItem(string lData) {
        var lCode = "";
        int c = 0;

        // gGDArr[0] is taken as the status code and gGDArr[1] as the rest of the reply, so the
        // reply must contain at least one separator for index 1 to exist.
        PubF.gGDArr = PubF.getData(lData,PubF.gSep);
        lData = PubF.gGDArr[1];
        lCode = PubF.gGDArr[0];
        if (lCode == "E") {
            PubF.gArr = PubF.getData2(lData,PubF.gSep);
            c = 0;
            // The result kind is read first and c moves to 1. Kinds 1 to 4 each read their own
            // trailing fields, and any other value reads nothing more and shows no message.
            var lHorseResultType = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            if(lHorseResultType == 1){
                // Kind 1 carries an item id and then a new use count. The count is stored only in
                // the use-item array matching gTrainingNew_Hospital. If that value is outside 1 to
                // 4, the count is not read and no message appears.
                var lUseItemID = (int)PubF.ArrayNum(PubF.gArr,c);
                c = c+1;
                if(MainScrF.gTrainingNew_Hospital == 1){
                    PubF.gHORUseItem1[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
                    c = c+1;
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Hospital_UseItem",TxtF.Horse_Item[1],PubF.CStr(lUseItemID)),1);
                }else if(MainScrF.gTrainingNew_Hospital == 2){
                    PubF.gHORUseItem2[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
                    c = c+1;
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Hospital_UseItem",TxtF.Horse_Item[2],PubF.CStr(lUseItemID)),1);

                }else if(MainScrF.gTrainingNew_Hospital == 3){
                    PubF.gHORUseItem3[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
                    c = c+1;
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Hospital_UseItem",TxtF.Horse_Item[3],PubF.CStr(lUseItemID)),1);

                }else if(MainScrF.gTrainingNew_Hospital == 4){
                    PubF.gHORUseItem4[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
                    c = c+1;
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Hospital_UseItem",TxtF.Horse_Item[4],PubF.CStr(lUseItemID)),1);
                }
            }
            if(lHorseResultType == 2){
                // Kind 2 carries three fields in order: race count, race number, jockey id.
                PubF.gHORRegisterRaceCount[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
                c = c+1;
                // The group is derived from the race count just stored, so this line has to stay
                // after the race-count assignment or it would use the previous value.
                PubF.gHORRegisterGroup[MainScrF.gSelectHorseNo] = RaceF.CheckGroupFromRacCount(Convert.ToInt64(PubF.gHORRegisterRaceCount[MainScrF.gSelectHorseNo]));
                PubF.gHORRegisterRaceNo[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
                c = c+1;
                PubF.gHORRegisterJOC_ID[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
                c = c+1;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Horse_RacingNow",Convert.ToString(PubF.gHORName[MainScrF.gSelectHorseNo])),1);
            }

            // Kind 3 carries the user's current stock of the item chosen by gTrainingNew_Hospital.
            // Only that one gUserItem slot is updated before the not-enough message is shown.
            if(lHorseResultType == 3){
                if(MainScrF.gTrainingNew_Hospital == 1){
                    PubF.gUserItem[1] = (int)PubF.ArrayNum(PubF.gArr,c);
                    c = c+1;
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Hospital_ItemNotEnough",TxtF.Horse_Item[1]),1);
                }else if(MainScrF.gTrainingNew_Hospital == 2){
                    PubF.gUserItem[2] = (int)PubF.ArrayNum(PubF.gArr,c);
                    c = c+1;
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Hospital_ItemNotEnough",TxtF.Horse_Item[2]),1);
                }else if(MainScrF.gTrainingNew_Hospital == 3){
                    PubF.gUserItem[3] = (int)PubF.ArrayNum(PubF.gArr,c);
                    c = c+1;
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Hospital_ItemNotEnough",TxtF.Horse_Item[3]),1);
                }else if(MainScrF.gTrainingNew_Hospital == 4){
                    PubF.gUserItem[4] = (int)PubF.ArrayNum(PubF.gArr,c);
                    c = c+1;
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Hospital_ItemNotEnough",TxtF.Horse_Item[4]),1);
                }
            }

            if(lHorseResultType == 4){
                // Kind 4 reads no further field and reports the coin balance already held in
                // PubF.gCoin.
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin",PubF.CStr(PubF.gCoin)),1);
            }
        } else if (lCode != "") {
            // A "C" code is retried while gTranRetry is below 2. Starting from 0, the first C sets
            // it to 1 and the second to 2, and a third C falls through to CheckStandardError. Each
            // retry marks connection type "H09" and sets gNetProcessStartAgain so the network loop
            // sends the request again.
            if ((lCode=="C")&&(gTranRetry<2)) {
                       gTranRetry=gTranRetry+1;
                       gTranReset=false;
                       gConnectType = "H09";
                       gNetProcessStartAgain = true;
            }else {
                 CheckStandardError(lCode,lData);
            }
         } else if (lCode == "") {

            Debug.Log("Result_HorseItem");
            PubF.gArr = PubF.getData2(lData,PubF.gSep);
            c = 0;
            // The current stats, maximums, distances and born flag are copied into the MainScrF
            // gOld_ fields before anything is overwritten. If this snapshot moved below the
            // assignments that follow, the change checks further down would compare each value
            // with itself and no flag would ever be set.
            MainScrF.gOld_HORSpeedPer = Convert.ToInt32(PubF.gHORSpeedPer[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORPower = Convert.ToInt32(PubF.gHORPower[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORGreen = Convert.ToInt32(PubF.gHORGreen[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORDirt = Convert.ToInt32(PubF.gHORDirt[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORRain = Convert.ToInt32(PubF.gHORRain[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORStarting = Convert.ToInt32(PubF.gHORStarting[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORControl = Convert.ToInt32(PubF.gHORControl[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORTurnRound = Convert.ToInt32(PubF.gHORTurnRound[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORHeart = Convert.ToInt32(PubF.gHORHeart[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORClockwise = Convert.ToInt32(PubF.gHORClockwise[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORCounterClock = Convert.ToInt32(PubF.gHORCounterClock[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HOROblique = Convert.ToInt32(PubF.gHOROblique[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_gHORMaxSpeedPer = Convert.ToInt32(PubF.gHORMaxSpeedPer[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_gHORMaxPower = Convert.ToInt32(PubF.gHORMaxPower[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_gHORMaxGreen = Convert.ToInt32(PubF.gHORMaxGreen[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_gHORMaxDirt = Convert.ToInt32(PubF.gHORMaxDirt[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_gHORMaxRain = Convert.ToInt32(PubF.gHORMaxRain[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_gHORMaxStarting = Convert.ToInt32(PubF.gHORMaxStarting[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_gHORMaxControl = Convert.ToInt32(PubF.gHORMaxControl[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_gHORMaxTurnRound = Convert.ToInt32(PubF.gHORMaxTurnRound[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_gHORMaxHeart = Convert.ToInt32(PubF.gHORMaxHeart[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_gHORMaxClockwise = Convert.ToInt32(PubF.gHORMaxClockwise[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_gHORMaxCounterClock = Convert.ToInt32(PubF.gHORMaxCounterClock[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_gHORMaxOblique = Convert.ToInt32(PubF.gHORMaxOblique[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_gHORMinDistance = Convert.ToInt32(PubF.gHORMinDistance[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_gHORMaxDistance = Convert.ToInt32(PubF.gHORMaxDistance[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORBornFlag = Convert.ToInt32(PubF.gHORBornFlag[MainScrF.gSelectHorseNo]);

            // The success payload has a fixed layout. Indexes 0 to 3 hold the four user item
            // counts and 4 to 7 the horse's four use counts. Indexes 8 to 19 hold the twelve
            // stats, 20 to 31 the twelve maximums, and 32 and 33 the min and max distance. Index
            // 34 is the born flag and 35 a daily event count, and public messages begin at 36.
            // Reordering any read shifts every later field.
            PubF.gUserItem[1] = (int)PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gUserItem[2] = (int)PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gUserItem[3] = (int)PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gUserItem[4] = (int)PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORUseItem1[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORUseItem2[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORUseItem3[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORUseItem4[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            // These twelve stat reads must finish before the flag checks below, because each check
            // compares the snapshot with the value just stored.
            PubF.gHORSpeedPer[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORPower[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORGreen[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORDirt[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORRain[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORStarting[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORControl[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORTurnRound[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORHeart[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORClockwise[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORCounterClock[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHOROblique[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            // A change flag is set to 1 only when a stat differs from its snapshot. The int
            // snapshot is widened to double for the comparison. Flags are never cleared here, so
            // one set by an earlier update stays 1 even if this update leaves the stat unchanged.
            if(MainScrF.gOld_HORSpeedPer != Convert.ToDouble(PubF.gHORSpeedPer[MainScrF.gSelectHorseNo])) PubF.gHORSpeedPerFlag[MainScrF.gSelectHorseNo] = 1;
            if(MainScrF.gOld_HORPower != Convert.ToDouble(PubF.gHORPower[MainScrF.gSelectHorseNo])) PubF.gHORPowerFlag[MainScrF.gSelectHorseNo] = 1;
            if(MainScrF.gOld_HORGreen != Convert.ToDouble(PubF.gHORGreen[MainScrF.gSelectHorseNo])) PubF.gHORGreenFlag[MainScrF.gSelectHorseNo] = 1;
            if(MainScrF.gOld_HORDirt != Convert.ToDouble(PubF.gHORDirt[MainScrF.gSelectHorseNo])) PubF.gHORDirtFlag[MainScrF.gSelectHorseNo] = 1;
            if(MainScrF.gOld_HORRain != Convert.ToDouble(PubF.gHORRain[MainScrF.gSelectHorseNo])) PubF.gHORRainFlag[MainScrF.gSelectHorseNo] = 1;
            if(MainScrF.gOld_HORStarting != Convert.ToDouble(PubF.gHORStarting[MainScrF.gSelectHorseNo])) PubF.gHORStartingFlag[MainScrF.gSelectHorseNo] = 1;
            if(MainScrF.gOld_HORControl != Convert.ToDouble(PubF.gHORControl[MainScrF.gSelectHorseNo])) PubF.gHORControlFlag[MainScrF.gSelectHorseNo] = 1;
            if(MainScrF.gOld_HORTurnRound != Convert.ToDouble(PubF.gHORTurnRound[MainScrF.gSelectHorseNo])) PubF.gHORTurnRoundFlag[MainScrF.gSelectHorseNo] = 1;
            if(MainScrF.gOld_HORHeart != Convert.ToDouble(PubF.gHORHeart[MainScrF.gSelectHorseNo])) PubF.gHORHeartFlag[MainScrF.gSelectHorseNo] = 1;
            if(MainScrF.gOld_HORClockwise != Convert.ToDouble(PubF.gHORClockwise[MainScrF.gSelectHorseNo])) PubF.gHORClockwiseFlag[MainScrF.gSelectHorseNo] = 1;
            if(MainScrF.gOld_HORCounterClock != Convert.ToDouble(PubF.gHORCounterClock[MainScrF.gSelectHorseNo])) PubF.gHORCounterClockFlag[MainScrF.gSelectHorseNo] = 1;
            if(MainScrF.gOld_HOROblique != Convert.ToDouble(PubF.gHOROblique[MainScrF.gSelectHorseNo])) PubF.gHORObliqueFlag[MainScrF.gSelectHorseNo] = 1;
            // The maximums, distances and born flag are stored after the change checks, and no
            // flag is derived from them, even though they were also snapshotted above.
            PubF.gHORMaxSpeedPer[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORMaxPower[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORMaxGreen[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORMaxDirt[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORMaxRain[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORMaxStarting[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORMaxControl[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORMaxTurnRound[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORMaxHeart[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORMaxClockwise[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORMaxCounterClock[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORMaxOblique[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORMinDistance[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORMaxDistance[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            PubF.gHORBornFlag[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            // Only slot 30 of the daily events array is refreshed by this reply.
            PubF.gDailyEventsCount[30] = (int)PubF.ArrayNum(PubF.gArr,c);
            c = c+1;
            // PushPublicMsg reads the message fields starting at c and returns the index after
            // them. The returned value is assigned but not read again in this method.
            c = PushPublicMsg(PubF.gArr,c);

            // The hospital selection is cleared only on the success path, so after an "E" or error
            // reply gTrainingNew_Hospital keeps its value. The result flag is raised last, after
            // all arrays are updated.
            MainScrF.gTrainingNew_Hospital =0;

            MainScrF.gTrainingNew_Hospital_Result = true;

        }
    }

    /// <summary>
    /// Builds the "H10" request for the selected horse's history. The body holds the tag, version,
    /// language, device type, horse id, check key and connect time, each followed by gSep. The
    /// whole body, tag included, is encoded and then prefixed with a plain "H10" tag and ended with
    /// gInd, so the tag appears both in clear and inside the encoded part. The message goes to the
    /// record server address and port.
    /// </summary>
    public static void HorseHistory(){
        var lSendData = "";

        lSendData = "H10" + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gHORID[MainScrF.gSelectHorseNo]) + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        Debug.Log("lSendData="+lSendData);
        lSendData = "H10" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gRecordIP,gRecordCurPort,lSendData,30);
    }

    /// <summary>
    /// An "E" code is ignored without any message, and other non-empty codes go to
    /// CheckStandardError.
    /// </summary>
    public static void Result_HorseHistory(string lData) {
        var lCode = "";

        PubF.gGDArr = PubF.getData(lData,PubF.gSep);
        lData = PubF.gGDArr[1];
        lCode = PubF.gGDArr[0];
        if (lCode == "E") {
            return;
        } else if (lCode != "") {
                 CheckStandardError(lCode,lData);
        } else if (lCode == "") {

            Debug.Log("Result_HorseHistory");

            // On success the payload is stored whole, unparsed, as the horse's cup list. The
            // detail screen is then switched to 2 and gCupList_Update is set so the list is
            // rebuilt from that string.
            PubF.gHORCupList[MainScrF.gSelectHorseNo] = lData;
            MainScrF.gHorseDetailScreen = 2;
            MainScrF.gCupList_Update = true;

        }
    }

    /// <summary>
    /// Builds the "R01" race-registration request. It sends login data (user id, a random short
    /// string, password, login code and transaction number), then the selected horse's id and the
    /// race count, race number and jockey id chosen in RaceListF. The message is encoded and framed
    /// the same way as HorseHistory, but it goes to gServerIP on the race port instead of the
    /// record server.
    /// </summary>
    public static void RaceRegister(){
        var lSendData = "";

        lSendData = "R01" + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gHORID[MainScrF.gSelectHorseNo]) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(RaceListF.gSelectRacCount) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(RaceListF.gSelectRacNo) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(RaceListF.gSelectJockeyID) + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        lSendData = "R01" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP,gRaceCurPort,lSendData,30);
    }
}
