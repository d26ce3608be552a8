/*
 * Sends three requests to the race server and applies their replies to shared game state: R04
 * fetches the result of the race the selected horse is registered in, R05 sends a running-method
 * change from the race card, and R06 fetches the current race events. Each Result_ handler splits
 * the reply into a status and a payload. It then reads the payload field by field with a running
 * index into PubF, MainScrF and RaceF globals, so the field order must match the reply exactly.
 * MainScrF.gSelectHorseNo picks the horse slot in every per-horse array, and gNetProcessStartAgain
 * is set when the R04 handler asks for the request to be sent again.
 */
using System;
using UnityEngine;

public partial class NetProcessF : MonoBehaviour
{
    /// <summary>
    /// Asks for the result of the race the selected horse is registered in. The handler below
    /// reads the same registration again, so it must not change before the reply.
    /// </summary>
    public static void RaceHorseResult()
    {
        // Fields go out as horse ID, registered race count and registered race number, each closed
        // by gSep. All three come from the slot at MainScrF.gSelectHorseNo.
        SendRequest("R04", PubF.CStr(PubF.gHORID[MainScrF.gSelectHorseNo]) + PubF.gSep
            + PubF.CStr(PubF.gHORRegisterRaceCount[MainScrF.gSelectHorseNo]) + PubF.gSep
            + PubF.CStr(PubF.gHORRegisterRaceNo[MainScrF.gSelectHorseNo]) + PubF.gSep, true, gServerIP, gRaceCurPort);
    }

    /// <summary>
    /// Branches on the reply status. "E" carries a numeric error code, "C" sets up a resend up to a
    /// limit, any other non-empty status goes to CheckStandardError, and an empty status is
    /// success. Every branch except the resend clears MainScrF.gResult_Process.
    /// </summary>
    public static void Result_RaceHorseResult(string lData)
    {
        // get result
        string lStatus = string.Empty;
        int i = 0;
        // getData splits on gSep. Element 0 is the status and element 1 the payload, which each
        // branch splits again with getData2 before reading any field.
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];

        if (lStatus == "E")
        {
            // check old coin credits
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            i = 0;
            // The error code is the first payload field. After it, i points at the first value
            // that follows, which only code 3 reads.
            double lErrCode = PubF.ArrayNum(PubF.gArr, i); i++;
            // Codes 1 and 2 show the same message. Any code other than 1, 2 or 3 shows nothing,
            // but still ends the result process below.
            if (lErrCode == 1)
            {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("RacingResult_RaceNoResult"), 1);
            }
            else if (lErrCode == 2)
            {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("RacingResult_RaceNoResult"), 1);
            }
            else if (lErrCode == 3)
            {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("RacingResult_HorseCancel"), 1);
                // Field order after code 3 is coin, credits, action count, action race number,
                // jockey coupon, then the two champion group IDs.
                PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, i); i++;
                PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, i); i++;
                PubF.gActionCount = (long)PubF.ArrayNum(PubF.gArr, i); i++;
                PubF.gActionRacNo = (int)PubF.ArrayNum(PubF.gArr, i); i++;
                PubF.gUserJockeyCoupon = (int)PubF.ArrayNum(PubF.gArr, i); i++;
                PubF.gUSR_Champ_GRP_ID = (int)PubF.ArrayNum(PubF.gArr, i); i++;
                PubF.gUSR_ChampG1_GRP_ID = (int)PubF.ArrayNum(PubF.gArr, i); i++;
                // The horse is no longer registered: count and race number go to 0, and the group
                // is recomputed from count 0. The success branch does the same reset.
                PubF.gHORRegisterRaceCount[MainScrF.gSelectHorseNo] = 0;
                PubF.gHORRegisterGroup[MainScrF.gSelectHorseNo] = RaceF.CheckGroupFromRacCount(Convert.ToInt64(PubF.gHORRegisterRaceCount[MainScrF.gSelectHorseNo]));
                PubF.gHORRegisterRaceNo[MainScrF.gSelectHorseNo] = 0;
            }
            // Runs for every error code, so the result process ends even when no message was
            // shown.
            MainScrF.gResult_Process = false;
        }
        else if (lStatus != string.Empty)
        {
            // A gTranRetry of 0 or 1 each leads to one resend, so a third "C" in a row, with
            // gTranRetry at 2, falls through to CheckStandardError. gResult_Process stays set
            // while a resend is pending.
            if (lStatus == "C" && gTranRetry < 2)
            {
                gTranRetry += 1;
                gTranReset = false;
                // gConnectType is set to this request's own code, R04, together with
                // gNetProcessStartAgain, for the resend.
                gConnectType = "R04";
                gNetProcessStartAgain = true;
            }
            else
            {
                CheckStandardError(lStatus, lData);
                MainScrF.gResult_Process = false;
            }
        }
        else if (lStatus == string.Empty)
        {
            // lFlag holds each flag field below in turn. The block that
            // follows copies the selected horse's current stats into the gOld_ fields before the
            // reply overwrites them, so the result screen can compare old and new values.
            int lFlag = 0;

            // save horse old id
            MainScrF.gOld_HORAge = Convert.ToInt32(PubF.gHORAge[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORAgeCount = Convert.ToInt64(PubF.gHORAgeCount[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORPoint = Convert.ToInt32(PubF.gHORPoint[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORWeight = Convert.ToInt32(PubF.gHORWeight[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORStarting = Convert.ToInt32(PubF.gHORStarting[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORControl = Convert.ToInt32(PubF.gHORControl[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORTurnRound = Convert.ToInt32(PubF.gHORTurnRound[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORBornFlag = Convert.ToInt32(PubF.gHORBornFlag[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORMaxSpeed = Convert.ToInt32(PubF.gHORMaxSpeed[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORMinSpeed = Convert.ToInt32(PubF.gHORMinSpeed[MainScrF.gSelectHorseNo]);
            // Top speed and running method are strings and are copied as they are. The other stats
            // go through Convert, so the ratio fields keep their fractions as float.
            MainScrF.gOld_HORTopSpeed = (string)PubF.gHORTopSpeed[MainScrF.gSelectHorseNo];
            MainScrF.gOld_HORAllowTrain = Convert.ToInt32(PubF.gHORAllowTrain[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORRunningMethod = (string)PubF.gHORRunningMethod[MainScrF.gSelectHorseNo];
            MainScrF.gOld_HORFit = Convert.ToInt32(PubF.gHORFit[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORSpeedPer = Convert.ToInt32(PubF.gHORSpeedPer[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORPower = Convert.ToInt32(PubF.gHORPower[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORHeart = Convert.ToInt32(PubF.gHORHeart[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORClockwise = Convert.ToInt32(PubF.gHORClockwise[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORCounterClock = Convert.ToInt32(PubF.gHORCounterClock[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HOROblique = Convert.ToInt32(PubF.gHOROblique[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORGreen = Convert.ToInt32(PubF.gHORGreen[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORDirt = Convert.ToInt32(PubF.gHORDirt[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORRain = Convert.ToInt32(PubF.gHORRain[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORRMPos = Convert.ToInt32(PubF.gHORRMPos[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORItemALevel = Convert.ToInt32(PubF.gHORItemALevel[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORItemBLevel = Convert.ToInt32(PubF.gHORItemBLevel[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORItemCLevel = Convert.ToInt32(PubF.gHORItemCLevel[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORItemDLevel = Convert.ToInt32(PubF.gHORItemDLevel[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORSpeedRatio = Convert.ToSingle(PubF.gHORSpeedRatio[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORPowerRatio = Convert.ToSingle(PubF.gHORPowerRatio[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORStartingRatio = Convert.ToSingle(PubF.gHORStartingRatio[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORTurnRoundRatio = Convert.ToSingle(PubF.gHORTurnRoundRatio[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORControlRatio = Convert.ToSingle(PubF.gHORControlRatio[MainScrF.gSelectHorseNo]);
            MainScrF.gOld_HORBornFlagRatio = Convert.ToSingle(PubF.gHORBornFlagRatio[MainScrF.gSelectHorseNo]);

            // Race count, group and race number are captured here, before the registration is
            // cleared further down. The save at the end keys the result by these captured values,
            // so this must stay ahead of that reset.
            MainScrF.gResult_RacCount = Convert.ToInt64(PubF.gHORRegisterRaceCount[MainScrF.gSelectHorseNo]);
            MainScrF.gResult_Group = RaceF.CheckGroupFromRacCount(MainScrF.gResult_RacCount);
            MainScrF.gResult_RacNo = Convert.ToInt32(PubF.gHORRegisterRaceNo[MainScrF.gSelectHorseNo]);

            // From here each field is read at index i, and i then advances by one. Inserting,
            // dropping or reordering a line shifts every later field. Account totals come first,
            // then the user's race and cup record, then the daily event counts.
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            i = 0;
            PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gSpecialPoint = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gMaxHorse = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gExpiredRace = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gActionCount = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gActionRacNo = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserNoofRace = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserINT = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserG1 = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserG2 = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserG3 = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserFirst = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserSecond = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserThird = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserFourth = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserLost = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserSpecialList = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gUserSpecialList2 = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gUserSpecialList3 = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gUserSpecialList4 = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gUserFullWin = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gUserFullWin2 = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gUserFullWin3 = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gUserFullWin4 = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gUserNoofFullWin = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserNoofFullWin2 = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserNoofFullWin3 = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserNoofFullWin4 = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserCupINT = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserCupG1 = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserCupG2 = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserCupG3 = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserNoofTopTrainer = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserNoofTopHorse = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            // Only slots 2, 3, 6, 9, 10, 15, 16 and 17 of gDailyEventsCount are filled from the
            // reply. Other slots keep their earlier values.
            PubF.gDailyEventsCount[2] = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gDailyEventsCount[3] = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gDailyEventsCount[6] = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gDailyEventsCount[9] = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gDailyEventsCount[10] = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gDailyEventsCount[15] = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gDailyEventsCount[16] = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gDailyEventsCount[17] = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUserRecordRank = (long)PubF.ArrayNum(PubF.gArr, i); i++;

            // Per-race payouts follow: run number, then credits and coin for win, special and full
            // win, then group credits and the two reductions.
            MainScrF.gResult_RunNo = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            MainScrF.gResult_WinCredits = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            MainScrF.gResult_WinCoin = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            MainScrF.gResult_SpecialCredits = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            MainScrF.gResult_SpecialCoin = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            MainScrF.gResult_FullWinCredits = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            MainScrF.gResult_FullWinCoin = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            MainScrF.gResult_GroupCredits = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            MainScrF.gResult_ReduceJockeyCredits = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            MainScrF.gResult_ReduceGroupCredits = (long)PubF.ArrayNum(PubF.gArr, i); i++;
            // One field is skipped without being read. Without this step, every horse stat below
            // would be read one position early.
            i++;

            // The selected horse's stats are overwritten in reply order. The gOld_ copies taken
            // above keep the values from before this reply.
            PubF.gHORAge[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORAgeCount[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORPoint[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORWeight[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORStarting[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORControl[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORTurnRound[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORBornFlag[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORMaxSpeed[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORMinSpeed[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORTopSpeed[MainScrF.gSelectHorseNo] = PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gHORAllowTrain[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORRunningMethod[MainScrF.gSelectHorseNo] = PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gHORFit[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORSpeedPer[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORPower[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORHeart[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORClockwise[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORCounterClock[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHOROblique[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORGreen[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORDirt[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORRain[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            // Each flag is set to 1 only when its field is 1. A 0 leaves the stored flag as it
            // was, so this reply can raise a flag but never clear one. The ten flag fields must be
            // read in this order.
            lFlag = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            if (lFlag == 1) { PubF.gHORHeartFlag[MainScrF.gSelectHorseNo] = 1; }
            lFlag = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            if (lFlag == 1) { PubF.gHORClockwiseFlag[MainScrF.gSelectHorseNo] = 1; }
            lFlag = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            if (lFlag == 1) { PubF.gHORCounterClockFlag[MainScrF.gSelectHorseNo] = 1; }
            lFlag = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            if (lFlag == 1) { PubF.gHORObliqueFlag[MainScrF.gSelectHorseNo] = 1; }
            lFlag = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            if (lFlag == 1) { PubF.gHORGreenFlag[MainScrF.gSelectHorseNo] = 1; }
            lFlag = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            if (lFlag == 1) { PubF.gHORDirtFlag[MainScrF.gSelectHorseNo] = 1; }
            lFlag = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            if (lFlag == 1) { PubF.gHORRainFlag[MainScrF.gSelectHorseNo] = 1; }
            lFlag = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            if (lFlag == 1) { PubF.gHORStartingFlag[MainScrF.gSelectHorseNo] = 1; }
            lFlag = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            if (lFlag == 1) { PubF.gHORControlFlag[MainScrF.gSelectHorseNo] = 1; }
            lFlag = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            if (lFlag == 1) { PubF.gHORTurnRoundFlag[MainScrF.gSelectHorseNo] = 1; }

            // Item levels, race record, win amount and current-race data follow. gHORCurRecord,
            // gHORResultList, the special lists, gHOROneRaceNo and gHORJockeyTime are read as
            // strings.
            PubF.gHORRMPos[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORItemALevel[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORItemBLevel[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORItemCLevel[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORItemDLevel[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORNoofRace[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORINT[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORG1[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORG2[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORG3[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORFirst[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORSecond[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORThird[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORFourth[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORLost[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORWinAmount[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORCurRaceCount[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORCurRecord[MainScrF.gSelectHorseNo] = PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gHORCurPoint[MainScrF.gSelectHorseNo] = PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gHORResultList[MainScrF.gSelectHorseNo] = PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gHORSpecialList[MainScrF.gSelectHorseNo] = PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gHORSpecialList2[MainScrF.gSelectHorseNo] = PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gHOROneRaceNo[MainScrF.gSelectHorseNo] = PubF.ArrayStr(PubF.gArr, i, false); i++;
            PubF.gHORJockeyTime[MainScrF.gSelectHorseNo] = PubF.ArrayStr(PubF.gArr, i, false); i++;

            // The two champion group IDs close the payload, the same two fields that end the code
            // 3 error reply.
            PubF.gUSR_Champ_GRP_ID = (int)PubF.ArrayNum(PubF.gArr, i); i++;
            PubF.gUSR_ChampG1_GRP_ID = (int)PubF.ArrayNum(PubF.gArr, i); i++;

            Debug.Log("PubF.gHORCurRecord[MainScrF.gSelectHorseNo]=" +
                PubF.gHORCurRecord[MainScrF.gSelectHorseNo]);

            // Runs after every stat above is stored, so it only sees post-race values for this
            // horse slot.
            PubF.CalDisplayRatio(MainScrF.gSelectHorseNo);

            RaceCardF.gRaceCardRaceType = 1;
            // Same registration reset as error code 3. It must come after the captures at the top
            // of this branch, whose source fields it zeroes.
            PubF.gHORRegisterRaceCount[MainScrF.gSelectHorseNo] = 0;
            PubF.gHORRegisterGroup[MainScrF.gSelectHorseNo] =
                RaceF.CheckGroupFromRacCount(Convert.ToInt64(PubF.gHORRegisterRaceCount[MainScrF.gSelectHorseNo]));
            PubF.gHORRegisterRaceNo[MainScrF.gSelectHorseNo] = 0;

            string lSaveData = string.Empty;
            // save race result: run no|horse name
            lSaveData = PubF.CStr(MainScrF.gResult_RunNo) + PubF.gSep;
            lSaveData = lSaveData + PubF.gStrToUTF8((string)PubF.gHORName[MainScrF.gSelectHorseNo]) + PubF.gSep;
            // Keyed by the race count and number captured before the reset, because the horse's
            // own registration fields are 0 by now. DataSave is called right after.
            SaveDataF.SaveRaceResult(MainScrF.gResult_RacCount, MainScrF.gResult_RacNo, lSaveData);
            SaveDataF.DataSave();

            // The screen switch and the ranking flag come only after every reply field is stored
            // and the result is saved.
            MainScrF.gMainScreen = 4;
            MainScrF.gResult_Process = false;
            AllRankingF.gReadyShowAllRanking = true;
        }
    }

    /// <summary>
    /// Builds the R05 request as plain fields, each followed by gSep. The order is command, random
    /// short string, version, language, device type, user ID, gPWD, then the race card's count,
    /// race number, server number and running-method change. After those come the login code,
    /// transaction number, check key and connect time.
    /// </summary>
    public static void RaceJockeyGuide()
    {
        string lSendData = string.Empty;
        // send param
        lSendData = "R05" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.CStr(RaceCardF.gRaceCardCount) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(RaceCardF.gRaceCardRacNo) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(RaceCardF.gRaceCardServerNo) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(RaceCardF.gRaceCardChangeRM) + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;

        lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;

        // The whole built string, including its own leading "R05", goes through EncodeStr. Only a
        // second plain "R05" prefix and the trailing gInd stay outside the encoding.
        lSendData = "R05" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gRaceCurPort, lSendData, 30);
    }

    /// <summary>
    /// R05 reply. On success the player's own runner on the card takes the running method sent in
    /// gRaceCardChangeRM. The guide closes on every reply but a resend.
    /// </summary>
    public static void Result_RaceJockeyGuide(string lData)
    {
        // The code below reads the error code from PubF.gArr at index 0, so that array must hold
        // this reply's fields once SplitReply returns.
        string lStatus = SplitReply(ref lData, "R05");
        if (lStatus == "E")
        {
            // Only error code 1 shows a message; other error codes are passed over here.
            if (PubF.ArrayNum(PubF.gArr, 0) == 1) MsgBoxF.Start_MsgBox(TxtF.getMsg("RaceCard_RaceCancel"), 1);
        }
        else if (lStatus == string.Empty)
        {
            // Starts at index 1, so slot 0 of gRAC_USR_ID is never checked. Every slot that holds
            // the player's user ID is updated, not just the first.
            for (int i = 1; i < RaceF.gRAC_USR_ID.Length; i++)
            {
                if (RaceF.gRAC_USR_ID[i] == PubF.gUserID) RaceF.gRAC_HOR_ChangeRunningMethod[i] = (int)PubF.ObjVal(RaceCardF.gRaceCardChangeRM);
            }
        }
        if (!gNetProcessStartAgain) RaceCardF.gJockeyGuideOpen = false;
    }

    /// <summary>
    /// Asks for the race events now on. "E" is dropped.
    /// </summary>
    public static void RaceEvents()
    {
        // R06 sends an empty payload, passes false where R04 passes true, and targets the same
        // server and race port.
        SendRequest("R06", string.Empty, false, gServerIP, gRaceCurPort);
    }

    /// <summary>
    /// Each event (bet amount, double prize, double item, series) comes as its value, start date,
    /// end date and gift; the series then gives two horses, each as number, grade, born and name.
    /// </summary>
    public static void Result_RaceEvents(string lData)
    {
        // Any non-empty status, including an error, returns before reading, so the stored event
        // fields keep their earlier values.
        if (SplitReply(ref lData, string.Empty) != string.Empty) return;
        int i = 0;
        // Fields are read by a running index in the order given above, so shifting one line moves
        // every later field.
        PubF.gEVE_BetAmt = (int)PubF.ArrayNum(PubF.gArr, i); i++;
        PubF.gEVE_BetAmt_StartDate = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
        PubF.gEVE_BetAmt_EndDate = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
        PubF.gEVE_BetAmt_Gift = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
        PubF.gEVE_DoublePrize = (int)PubF.ArrayNum(PubF.gArr, i); i++;
        PubF.gEVE_DoublePrize_StartDate = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
        PubF.gEVE_DoublePrize_EndDate = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
        PubF.gEVE_DoublePrize_Gift = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
        PubF.gEVE_DoubleItem = (int)PubF.ArrayNum(PubF.gArr, i); i++;
        PubF.gEVE_DoubleItem_StartDate = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
        PubF.gEVE_DoubleItem_EndDate = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
        PubF.gEVE_DoubleItem_Gift = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
        PubF.gEVE_Series = (int)PubF.ArrayNum(PubF.gArr, i); i++;
        PubF.gEVE_Series_StartDate = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
        PubF.gEVE_Series_EndDate = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
        PubF.gEVE_Series_Gift = (string)PubF.ArrayStr(PubF.gArr, i, false); i++;
        PubF.gEVE_Series_No1 = (int)PubF.ArrayNum(PubF.gArr, i); i++;
        PubF.gEVE_Series_HHC_Grade1 = (int)PubF.ArrayNum(PubF.gArr, i); i++;
        PubF.gEVE_Series_HHC_Born1 = (int)PubF.ArrayNum(PubF.gArr, i); i++;
        // The two horse names are the only fields in this reply read with ArrayStr's third
        // argument set to true.
        PubF.gEVE_Series_HHC_Name1 = (string)PubF.ArrayStr(PubF.gArr, i, true); i++;
        PubF.gEVE_Series_No2 = (int)PubF.ArrayNum(PubF.gArr, i); i++;
        PubF.gEVE_Series_HHC_Grade2 = (int)PubF.ArrayNum(PubF.gArr, i); i++;
        PubF.gEVE_Series_HHC_Born2 = (int)PubF.ArrayNum(PubF.gArr, i); i++;
        PubF.gEVE_Series_HHC_Name2 = (string)PubF.ArrayStr(PubF.gArr, i, true); i++;
    }
}
