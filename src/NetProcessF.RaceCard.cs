/*
 * Handles the race card detail exchange with the server: RaceCardStart builds and sends the
 * request, and Result_RaceCardDetail parses the reply into shared static state on PubF, RaceF,
 * RunV, RaceCardF, UserGroupF and MailF. The reply is a status field plus a separator-joined
 * payload read strictly by position, so every read advances one cursor, lCount, and the field
 * order must match the sender exactly. A reply may come in several parts: gRaceCardLastNo, written
 * by each reply, decides whether the next reply carries header fields and whether to ask again or
 * finish. Finishing saves the server number, computes bet payouts, checks race start and loads the
 * RaceCard scene.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

public partial class NetProcessF : MonoBehaviour
{
    /// <summary>
    /// Splits the reply into status and payload and acts on the status: "E" means a coded error,
    /// any other non-empty status goes to CheckStandardError, and an empty status means the payload
    /// holds race card data. Offsets are fixed, so adding, removing or reordering a read shifts
    /// every later field.
    /// </summary>
    public static void Result_RaceCardDetail (string lData)
    {
        string lStatus = string.Empty;
        int lCount = 0;
        // Index 0 of the split holds the status and index 1 the payload; lData is then reused to
        // hold just the payload.
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];
        if (lStatus == "E")
        {
            // The error payload is split again, and its first field is a numeric error code
            // followed, for code 3 only, by two more fields.
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lCount = 0;
            // Codes 1, 2 and 4 only show a message box, and any other code shows nothing. All
            // codes then fall through to the reset below.
            double lErrCode = PubF.ArrayNum(PubF.gArr, lCount);
            ++lCount;
            if (lErrCode == 1)
            {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("RaceCard_RaceCancel"), 1);
            }
            else
            {
                if (lErrCode == 2)
                {
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("RaceCard_NotReady"), 1);
                }
                else
                {
                    if (lErrCode == 3)
                    {
                        // Code 3 reads the action count and race number in that order before
                        // starting the recover flow, which runs with these two values already
                        // stored.
                        PubF.gActionCount = (long)PubF.ArrayNum(PubF.gArr, lCount);
                        ++lCount;
                        PubF.gActionRacNo = (int)PubF.ArrayNum(PubF.gArr, lCount);
                        ++lCount;
                        RecoverAPF.Start_RecoverAP();
                    }
                    else
                    {
                        if (lErrCode == 4)
                        {
                            MsgBoxF.Start_MsgBox(TxtF.getMsg("RaceCard_2DayReplay"), 1);
                        }
                    }
                }
            }
            // Every error reply, whatever its code, resets the race card selection to count 0,
            // group 1 and race number 0.
            RaceCardF.gRaceCardCount = 0;
            RaceCardF.gRaceCardGroup = 1;
            RaceCardF.gRaceCardRacNo = 0;
        }
        else
        {
            if (lStatus != string.Empty)
            {
                CheckStandardError(lStatus, lData);
            }
            else
            {
                // This test is always true at this point, because the outer branch already
                // excludes a non-empty status.
                if (lStatus == string.Empty)
                {
                    int i = 0;
                    // Tierce open and jackpot are zeroed before parsing, so a reply part without
                    // header fields leaves both at 0.
                    RaceF.gRaceTierceOpen = 0;
                    RaceF.gRaceTierceJackpot = 0;
                    PubF.gArr = PubF.getData2(lData, PubF.gSep);
                    lCount = 0;
                    // gRaceCardLastNo still holds the value left by the previous reply, since it
                    // is overwritten further down; a value of 0 means this reply starts with six
                    // header fields.
                    if (PubF.gRaceCardLastNo == 0)
                    {
                        // Starting a new race card clears racing data, the start flag and both
                        // seeds before the header repopulates them.
                        RaceF.ClearRacingData();
                        RaceF.gRaceStartCur = false;
                        PubF.gRndSeed = string.Empty;
                        PubF.gRndServerSeed = string.Empty;
                        i = 1;
                        // Results and win distances are cleared from index 1 up, so index 0 is
                        // never reset here.
                        while (i < RaceF.gRAC_Result.Length)
                        {
                            RaceF.gRAC_Result[i] = 0;
                            RaceF.gRAC_WinDistance[i] = 0;
                            i++;
                        }
                        // This header count of racing horses is separate from lHorCount read
                        // later, which counts only the horse records present in this reply.
                        RunV.gNoofRacingHorse = (int)PubF.ArrayNum(PubF.gArr, lCount);
                        ++lCount;
                        RaceF.gRaceWeather = (int)PubF.ArrayNum(PubF.gArr, lCount);
                        ++lCount;
                        RaceF.gRaceTierceOpen = (int)PubF.ArrayNum(PubF.gArr, lCount);
                        ++lCount;
                        RaceF.gRaceTierceJackpot = (long)PubF.ArrayNum(PubF.gArr, lCount);
                        ++lCount;
                        // gBetRndSeed and gRndServerSeed are filled from the reply, while gRndSeed
                        // stays empty after the reset above.
                        PubF.gBetRndSeed = (string)PubF.ArrayStr(PubF.gArr, lCount, false);
                        ++lCount;
                        PubF.gRndServerSeed = (string)PubF.ArrayStr(PubF.gArr, lCount, false);
                        ++lCount;
                        Debug.Log("PubF.gRndServerSeed=" + PubF.gRndServerSeed);
                    }
                    else
                    {
                        // When there is no header, the cursor skips the six header positions so
                        // the fields that follow are read at the same offsets as on the header
                        // path.
                        ++lCount;
                        ++lCount;
                        ++lCount;
                        ++lCount;
                        ++lCount;
                        ++lCount;
                    }
                    // From here on the fields are read on both paths: 17 positions from ServerNo
                    // to the horse count, so with the header skipped the horse count sits at index
                    // 22 and the first horse record begins at index 23.
                    RaceCardF.gRaceCardServerNo = (long)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    // This overwrites the value tested above, and it controls both the header
                    // check on the next reply and whether this reply ends the exchange.
                    PubF.gRaceCardLastNo = (int)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    PubF.gRaceCardSelectBak = (int)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    PubF.gActionCount = (long)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    PubF.gActionRacNo = (int)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    PubF.gGroupAction = (int)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    PubF.gGroupMsg = (int)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    UserGroupF.gGroupInfo_ChampIn_Count = (long)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    // Champion start times are recalculated only when the count from the server is
                    // above RaceF.gRAICount; otherwise the stored start time is left as it was.
                    if (UserGroupF.gGroupInfo_ChampIn_Count > RaceF.gRAICount)
                    {
                        UserGroupF.gGroupInfo_ChampIn_StartTime = RaceF.getDateTimeFromRacCount(UserGroupF.gGroupInfo_ChampIn_Count);
                    }
                    UserGroupF.gGroupInfo_ChampFight_Count = (long)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    if (UserGroupF.gGroupInfo_ChampFight_Count > RaceF.gRAICount)
                    {
                        UserGroupF.gGroupInfo_ChampFight_StartTime = RaceF.getDateTimeFromRacCount(UserGroupF.gGroupInfo_ChampFight_Count);
                    }
                    PubF.gFriendRequest = (int)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    PubF.gNewGift = (int)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    // Any new gift clears gUserGiftConnected; a count of 0 leaves the flag
                    // unchanged.
                    if (PubF.gNewGift > 0)
                    {
                        PubF.gUserGiftConnected = false;
                    }
                    PubF.gNewHorse = (int)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    PubF.gNewMail = (int)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    PubF.gNewUserMail = (int)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    PubF.gNewGroupMail = (int)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    // The mail counters mirror the three new-mail counts just read.
                    MailF.gMailQty = PubF.gNewMail;
                    MailF.gMailUserQty = PubF.gNewUserMail;
                    MailF.gMailGroupQty = PubF.gNewGroupMail;
                    RaceResultF.gResult_TPay = (long)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    Debug.Log("RunV.gNoofRacingHorse=" + RunV.gNoofRacingHorse.ToString());
                    // lHorCount is the number of horse records that follow; at 0 or below the loop
                    // is skipped and the else branch finishes at once.
                    int lHorCount = (int)PubF.ArrayNum(PubF.gArr, lCount);
                    ++lCount;
                    Debug.Log("lCount=" + lHorCount.ToString());
                    if (lHorCount > 0)
                    {
                        i = 1;
                        // Slots run from 1, and the loop stops at lHorCount or at the length of
                        // gRAC_No, whichever comes first. With a length of 15, for example, at
                        // most 14 records are read even if the server sends more.
                        while (i <= lHorCount && i < RaceF.gRAC_No.Length)
                        {
                            // The first field of each record is the horse's race number, which
                            // indexes every per-horse array below; the slot i only maps to it
                            // through gRAC_No.
                            int lRacNo = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            // A race number outside 0 to gRAC_Result.Length - 1 ends the loop
                            // before anything is written for that record, and the completion steps
                            // below still run.
                            if (lRacNo < 0 || lRacNo >= RaceF.gRAC_Result.Length)
                            {
                                break;
                            }
                            RaceF.gRAC_No[i] = lRacNo;
                            // The cursor moves past the race number only after it passes the range
                            // check.
                            ++lCount;
                            // Each record is 98 positions long, counting the race number, so with
                            // the header skipped the first record spans indexes 23 to 120 and the
                            // second starts at 121.
                            RaceF.gRAC_HOR_ID[RaceF.gRAC_No[i]] = (long)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_ID[RaceF.gRAC_No[i]] = (long)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_FBID[RaceF.gRAC_No[i]] = (string)PubF.ArrayStr(PubF.gArr, lCount, false);
                            ++lCount;
                            RaceF.gRAC_JOC_ID[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_BetPoint[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_DrawNo[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_Result[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            // The win distance is the only per-horse value stored as float; the
                            // other numeric fields are cast to int or long.
                            RaceF.gRAC_WinDistance[RaceF.gRAC_No[i]] = (float)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Adj1[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Adj2[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Adj3[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Adj4[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_Name[RaceF.gRAC_No[i]] = (string)PubF.ArrayStr(PubF.gArr, lCount, true);
                            ++lCount;
                            RaceF.gRAC_USR_BodyStyle[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_BodyColour0[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_BodyColour1[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_BodyColour2[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_SleeveStyle[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_SleeveColour0[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_SleeveColour1[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_SleeveColour2[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_CapStyle[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_CapColour0[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_CapColour1[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_CapColour2[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            // These user statistics are stored as long, while the horse and group
                            // statistics further down are cast to int.
                            RaceF.gRAC_USR_INT[RaceF.gRAC_No[i]] = (long)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_G1[RaceF.gRAC_No[i]] = (long)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_First[RaceF.gRAC_No[i]] = (long)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_NoofRace[RaceF.gRAC_No[i]] = (long)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_NoofTopTrainer[RaceF.gRAC_No[i]] = (long)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_NoofTopHorse[RaceF.gRAC_No[i]] = (long)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Name[RaceF.gRAC_No[i]] = (string)PubF.ArrayStr(PubF.gArr, lCount, true);
                            ++lCount;
                            RaceF.gRAC_HOR_WT[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Point[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Age[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_NoofRace[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Sex[RaceF.gRAC_No[i]] = (string)PubF.ArrayStr(PubF.gArr, lCount, false);
                            ++lCount;
                            RaceF.gRAC_HOR_Weight[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Starting[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Control[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_TurnRound[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_MaxSpeed[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_MinSpeed[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Condition[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_TopSpeed[RaceF.gRAC_No[i]] = (string)PubF.ArrayStr(PubF.gArr, lCount, false);
                            ++lCount;
                            RaceF.gRAC_HOR_Distance[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_RunningMethod[RaceF.gRAC_No[i]] = (string)PubF.ArrayStr(PubF.gArr, lCount, false);
                            ++lCount;
                            RaceF.gRAC_HOR_RMPos[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Green[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Dirt[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Rain[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_HR[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Hair[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_HA[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_HB[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_HC[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_HD[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_HE[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_HF[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_HG[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_HH[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_HI[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_HJ[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_HK[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_HL[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_HLColor[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_BodyMark[RaceF.gRAC_No[i]] = (string)PubF.ArrayStr(PubF.gArr, lCount, false);
                            ++lCount;
                            RaceF.gRAC_HOR_MarkColor1[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_MarkColor2[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Pattern[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_PatternColor[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_LineColor[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Father[RaceF.gRAC_No[i]] = (string)PubF.ArrayStr(PubF.gArr, lCount, true);
                            ++lCount;
                            RaceF.gRAC_HOR_Mother[RaceF.gRAC_No[i]] = (string)PubF.ArrayStr(PubF.gArr, lCount, true);
                            ++lCount;
                            RaceF.gRAC_HOR_NoofTrain1[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_NoofTrain2[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_Fire[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_TopHorse[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_INT[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_G1[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_First[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_HOR_ResultList[RaceF.gRAC_No[i]] = (string)PubF.ArrayStr(PubF.gArr, lCount, false);
                            ++lCount;
                            RaceF.gRAC_GRP_ID[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_GRP_Position[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_GRP_Name[RaceF.gRAC_No[i]] = (string)PubF.ArrayStr(PubF.gArr, lCount, true);
                            ++lCount;
                            RaceF.gRAC_GRP_NoofTopGroup[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_GRP_INT[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_GRP_G1[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_TopCup1[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_TopCup2[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_TopCup3[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_TopCup10[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_USR_TopCup13[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_GRP_TopCup5[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_GRP_TopCup6[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            RaceF.gRAC_GRP_TopCup12[RaceF.gRAC_No[i]] = (int)PubF.ArrayNum(PubF.gArr, lCount);
                            ++lCount;
                            // This field is read as a string and converted with PubF.Val instead
                            // of being read with ArrayNum like the other numbers.
                            RaceF.gRAC_HOR_ChangeRunningMethod[RaceF.gRAC_No[i]] = (int)PubF.Val((string)PubF.ArrayStr(PubF.gArr, lCount, false));
                            ++lCount;
                            // The rider colours and styles just parsed are copied into the RunV
                            // arrays at the same race number index, so both sets of arrays hold
                            // the same values after each record.
                            RunV.gRacUserBodyStyle[RaceF.gRAC_No[i]] = RaceF.gRAC_USR_BodyStyle[RaceF.gRAC_No[i]];
                            RunV.gRacUserBodyColour0[RaceF.gRAC_No[i]] = RaceF.gRAC_USR_BodyColour0[RaceF.gRAC_No[i]];
                            RunV.gRacUserBodyColour1[RaceF.gRAC_No[i]] = RaceF.gRAC_USR_BodyColour1[RaceF.gRAC_No[i]];
                            RunV.gRacUserBodyColour2[RaceF.gRAC_No[i]] = RaceF.gRAC_USR_BodyColour2[RaceF.gRAC_No[i]];
                            RunV.gRacUserSleeveStyle[RaceF.gRAC_No[i]] = RaceF.gRAC_USR_SleeveStyle[RaceF.gRAC_No[i]];
                            RunV.gRacUserSleeveColour0[RaceF.gRAC_No[i]] = RaceF.gRAC_USR_SleeveColour0[RaceF.gRAC_No[i]];
                            RunV.gRacUserSleeveColour1[RaceF.gRAC_No[i]] = RaceF.gRAC_USR_SleeveColour1[RaceF.gRAC_No[i]];
                            RunV.gRacUserSleeveColour2[RaceF.gRAC_No[i]] = RaceF.gRAC_USR_SleeveColour2[RaceF.gRAC_No[i]];
                            RunV.gRacUserCapStyle[RaceF.gRAC_No[i]] = RaceF.gRAC_USR_CapStyle[RaceF.gRAC_No[i]];
                            RunV.gRacUserCapColour0[RaceF.gRAC_No[i]] = RaceF.gRAC_USR_CapColour0[RaceF.gRAC_No[i]];
                            RunV.gRacUserCapColour1[RaceF.gRAC_No[i]] = RaceF.gRAC_USR_CapColour1[RaceF.gRAC_No[i]];
                            RunV.gRacUserCapColour2[RaceF.gRAC_No[i]] = RaceF.gRAC_USR_CapColour2[RaceF.gRAC_No[i]];
                            // The jockey guide flag is set when a horse belongs to the current
                            // user and has result 0; this loop only ever sets it to true and never
                            // clears it.
                            if (RaceF.gRAC_USR_ID[RaceF.gRAC_No[i]] == PubF.gUserID && RaceF.gRAC_Result[RaceF.gRAC_No[i]] == 0)
                            {
                                RaceCardF.gJockeyGuideOpen = true;
                            }
                            i++;
                        }
                        Debug.Log("Result_RaceCardDetail ok");
                        // A positive gRaceCardLastNo means the exchange is not finished:
                        // gConnectType becomes "R02" and gNetProcessStartAgain is raised, and the
                        // completion steps are left for a reply that sets gRaceCardLastNo to 0.
                        if (PubF.gRaceCardLastNo > 0)
                        {
                            gConnectType = "R02";
                            gNetProcessStartAgain = true;
                        }
                        else
                        {
                          // The server number is stored as long but narrowed to int for saving,
                          // and the save happens before bet payouts are calculated.
                          SaveDataF.SaveRaceServerNo(RaceCardF.gRaceCardCount, RaceCardF.gRaceCardRacNo, (int)RaceCardF.gRaceCardServerNo);
                          SaveDataF.DataSave();
                          RaceF.CalBetPay();
                          // gRaceStartCur is set only after CalBetPay, so CheckRacingStart runs
                          // with payouts already calculated.
                          RaceF.gRaceStartCur = RaceF.CheckRacingStart();
                          RaceCardF.gRaceCardRaceType = 1;
                          // When gNewUser equals 37 it moves to 38 and a betting message is shown,
                          // so the message appears only once for that value.
                          if (PubF.gNewUser == 37)
                          {
                             PubF.gNewUser = 38;
                             MsgBoxF.Start_MsgBox(TxtF.getMsg("NewUser_Betting1"), 1);
                          }
                          // The RaceCard scene is loaded first, and then the same "Matchreply"
                          // event is logged to both analytics services.
                          LoadingBoxF.GoScene("RaceCard");
                          FlurryF.Flurry_logEvent("Matchreply");
                          AppsFlyerF.AppsFlyer_Events("Matchreply");
                        }
                    }
                    else
                    {
                      // With no horse records this branch finishes without checking
                      // gRaceCardLastNo, running the same completion steps as the final reply part
                      // above.
                      SaveDataF.SaveRaceServerNo(RaceCardF.gRaceCardCount, RaceCardF.gRaceCardRacNo, (int)RaceCardF.gRaceCardServerNo);
                      SaveDataF.DataSave();
                      RaceF.CalBetPay();
                      RaceF.gRaceStartCur = RaceF.CheckRacingStart();
                      RaceCardF.gRaceCardRaceType = 1;
                      if (PubF.gNewUser == 37)
                      {
                         PubF.gNewUser = 38;
                         MsgBoxF.Start_MsgBox(TxtF.getMsg("NewUser_Betting1"), 1);
                      }
                      LoadingBoxF.GoScene("RaceCard");
                      FlurryF.Flurry_logEvent("Matchreply");
                      AppsFlyerF.AppsFlyer_Events("Matchreply");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds the race card request and sends it. The fields are joined with PubF.gSep in a fixed
    /// order that the server must read the same way: version, a short random string, language,
    /// device type, user ID, password, the current race card count, race number and server number,
    /// the backed-up selection, login code, connect check key and connect time. The whole string,
    /// with the "R03A" prefix included, is encoded, placed after a plain "R03A" prefix and ended
    /// with PubF.gInd. It goes to gServerIP on gRaceCurPort. The server number and selection sent
    /// here are the values written by the last reply.
    /// </summary>
    public static void RaceCardStart ()
    {
        string lSendData = string.Empty;
        // The prefix appears twice: once inside the encoded body and once in plain text in front
        // of it.
        lSendData = "R03A" + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.CStr(RaceCardF.gRaceCardCount) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(RaceCardF.gRaceCardRacNo) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(RaceCardF.gRaceCardServerNo) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gRaceCardSelectBak) + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        // The encoded body replaces the plain field list, so only the prefix and terminator stay
        // readable in the message that is sent.
        lSendData = "R03A" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gRaceCurPort, lSendData, 30);
    }
}
