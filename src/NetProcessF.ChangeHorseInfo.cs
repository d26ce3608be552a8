/*
 * Unpacks one record at a time from the flat value array PubF.gArr into parallel per-slot arrays:
 * racing-horse fields in PubF and bred-horse fields in BreedF. Each method starts reading at index
 * lNo and writes into slot lArrayID. It returns the index just past its last field, so a caller
 * can decode several records back to back from the same array. With lAdd set, the target arrays
 * are grown first, the newest slot is used instead of the lArrayID argument, and that slot becomes
 * the current selection. Field order is positional, so adding, removing or reordering any read
 * shifts every later field.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

public partial class NetProcessF : MonoBehaviour
{
    // 競走馬情報設定
    public static int ChangeHorseInfo(int lNo, bool lAdd, int lArrayID)
    {
        // When adding, the incoming lArrayID is discarded and replaced by the index of the newest
        // slot, so callers can pass any value in that case.
        if (lAdd)
        {
            // An empty horse list gets an extra PushHorseInfo call before the usual one. lArrayID
            // is then computed from gHORID's length after both calls, so the record always goes
            // into the last slot.
            if (PubF.gHORID.length <= 0) MainScrF.PushHorseInfo();
            MainScrF.PushHorseInfo();
            lArrayID = PubF.gHORID.length - 1;
        }

        // Fields are consumed strictly in sequence from lNo, one per lNo++. The ID comes first.
        PubF.gHORID[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        // Name, father, mother and comment are the only fields read with ArrayStr's third argument
        // set to true. Every other string field passes false.
        PubF.gHORName[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, true);
        lNo++;
        PubF.gHORRegisterRaceCount[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        // Group is derived rather than read: it uses the register race count stored just above and
        // does not advance lNo. It must stay after that assignment, and UnboxInt64 expects the
        // stored value to be a boxed 64-bit integer.
        PubF.gHORRegisterGroup[lArrayID] = RaceF.CheckGroupFromRacCount(RuntimeServices.UnboxInt64(PubF.gHORRegisterRaceCount[lArrayID]));
        PubF.gHORRegisterRaceNo[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORRegisterJOC_ID[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORLastRaceCount[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORLastRaceNo[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORPoint[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORAge[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORAgeCount[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORNoofRace[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        // Sex, period, top speed, running methods, body mark and the list fields are stored as
        // strings. The surrounding fields are numbers, so swapping ArrayStr and ArrayNum here
        // changes the stored type.
        PubF.gHORSex[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHORPeriod[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHORWeight[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORBWeight1[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORBWeight2[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORBornFlag[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMaxSpeed[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORBMaxSpeed[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMinSpeed[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORBMinSpeed[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORTopSpeed[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHORAllowTrain[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORBAllowTrain[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORDistance[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMinDistance[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMaxDistance[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORRunningMethod[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHORBRunningMethod[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHORRMPos[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORGoodRM[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHORSpeedPer[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORPower[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORGreen[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORDirt[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORRain[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORStarting[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORControl[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORTurnRound[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHeart[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORClockwise[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORCounterClock[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHOROblique[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORFit[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORFitNo[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMaxSpeedPer[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMaxPower[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMaxGreen[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMaxDirt[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMaxRain[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMaxStarting[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMaxControl[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMaxTurnRound[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMaxHeart[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMaxClockwise[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMaxCounterClock[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMaxOblique[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORSpeedPerFlag[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORPowerFlag[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORGreenFlag[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORDirtFlag[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORRainFlag[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORStartingFlag[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORControlFlag[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORTurnRoundFlag[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHeartFlag[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORClockwiseFlag[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORCounterClockFlag[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORObliqueFlag[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHR[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHair[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHA[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHB[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHC[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHD[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHE[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHF[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHG[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHH[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHI[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHJ[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHK[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHL[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHLColor[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORItemALevel[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORItemBLevel[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORItemCLevel[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORItemDLevel[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORBodyMark[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHORMarkColor1[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORMarkColor2[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORPattern[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORPatternColor[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORLineColor[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORFather[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, true);
        lNo++;
        PubF.gHORMother[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, true);
        lNo++;
        PubF.gHORTrain1[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORNoofTrain1[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORNoofTrain2[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORSpecialTrain1[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORTrainRaceCount[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORTrainRaceNo[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORTrainTime1[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORTrainTime2[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORTrainMonth[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHOREatMonth[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORRegisterMonth[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        // Stable comment is read as free text, like the name and parents, and can be edited.
        PubF.gHORComment[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, true);
        lNo++;   // 2015/03/05 厩舎コメント編集可
        PubF.gHORGrade[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORGradePer[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORCurRaceCount[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORCurRecord[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHORCurPoint[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORINT[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORG1[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORG2[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORG3[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORFirst[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORSecond[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORThird[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORFourth[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORLost[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORWinAmount[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORCupINT[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORCupG1[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORCupG2[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORCupG3[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORResultList[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHORSpecialList[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHORSpecialList2[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHOROneRaceNo[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHORUseFood1[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORUseItem1[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORUseItem2[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORUseItem3[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORUseItem4[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORJockeyTime[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHORBornDate[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHORBorn[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORBreedPoint[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORHHCNo[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORCoinChamp_Count[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        PubF.gHORSkill[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        PubF.gHORTransferHorse[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        // 2015/12/15 予防接種済み
        PubF.gHORStatus[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        // Status is the final field of a horse record. The method reads 145 fields in total,
        // because every lNo++ consumes exactly one array element and the group value consumes
        // none.
        lNo++;


        // CalDisplayRatio runs only after every field of the slot is filled, so it sees the
        // complete record for lArrayID whether the slot is new or updated.
        PubF.CalDisplayRatio(lArrayID);

        // Only a newly added horse gets an initial sort position and number equal to its own index
        // and becomes the selected horse. Updating an existing slot leaves sort order and
        // selection untouched.
        if (lAdd)
        {
            PubF.gHORSortID[lArrayID] = lArrayID;       // 開始
            PubF.gHORNo[lArrayID] = lArrayID;
            MainScrF.gSelectHorseNo = lArrayID;
        }

        // Returns the index of the next unread element. For example, lNo = 0 returns 145, and lNo
        // = 10 returns 155, ready for the next record in gArr.
        return lNo;
    }


    // 生産馬ID設定
    public static int ChangeBornHorseInfo(int lNo, bool lAdd, int lArrayID)
    {
        if (lAdd)
        {
            // Same growth rule as for racing horses: an empty gBHO_ID list gets an extra
            // PushBornHorseList call. The record then goes to the last index after the pushes.
            if (BreedF.gBHO_ID.length <= 0) BreedF.PushBornHorseList();
            BreedF.PushBornHorseList();
            lArrayID = BreedF.gBHO_ID.length - 1;
        }

        // Bred-horse records use their own, shorter field order, starting with the ID. The two
        // record layouts are not interchangeable.
        BreedF.gBHO_ID[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        // The name is the only field in this record read with the third ArrayStr argument set to
        // true.
        BreedF.gBHO_Name[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, true);
        lNo++;
        BreedF.gBHO_Age[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_Sex[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        BreedF.gBHO_BornFlag[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_MinDistance[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_MaxDistance[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        // Distance is not read from the array. CStr turns the min and max distance into text, the
        // two texts are joined, and Val parses the result. For example, 1200 and 2400 give
        // "12002400", which becomes 12002400. This relies on both bounds assigned above and does
        // not advance lNo.
        BreedF.gBHO_Distance[lArrayID] = PubF.Val(PubF.CStr(BreedF.gBHO_MinDistance[lArrayID]) + PubF.CStr(BreedF.gBHO_MaxDistance[lArrayID]));
        // Reading resumes at the index left after max distance, since the distance step consumed
        // nothing.
        BreedF.gBHO_BRunningMethod[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        BreedF.gBHO_SpeedPer[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_Power[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_Green[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_Dirt[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_Rain[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_Starting[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_Control[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_TurnRound[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_Heart[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_Clockwise[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_CounterClock[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_Oblique[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        // HR, hair, HHC_No and HOR_ID are stored exactly as read, with no conversion.
        BreedF.gBHO_HR[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_Hair[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_HHC_No[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_HOR_ID[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_Grade[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_GradePer[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        // The next statement builds a sort key from the two values just read, Grade * 100 +
        // GradePer. For example, grade 3 with GradePer 45 gives 345. This orders by grade first
        // only while GradePer stays below 100, and no array element is consumed.
        lNo++;
        // 2016/02/08 位置角解消後の暫定処理
        BreedF.gBHO_SortGrade[lArrayID] = PubF.ObjVal(BreedF.gBHO_Grade[lArrayID]) * 100 + PubF.ObjVal(BreedF.gBHO_GradePer[lArrayID]);
        // Reading resumes right after GradePer, because the sort key took no field.
        BreedF.gBHO_INT[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_G1[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_G2[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_G3[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_SpecialList[lArrayID] = PubF.ArrayStr(PubF.gArr, lNo, false);
        lNo++;
        BreedF.gBHO_Born[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        BreedF.gBHO_BreedPoint[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        // Recover is the final field of a bred-horse record. This method reads 34 fields in total;
        // distance and the sort key are computed and take no slot.
        BreedF.gBHO_Recover[lArrayID] = PubF.ArrayNum(PubF.gArr, lNo);
        lNo++;
        // Only a new entry gets an initial sort number equal to its index and becomes the selected
        // bred horse. Updates keep the existing order and selection.
        if (lAdd)
        {
            BreedF.gBHO_SortNo[lArrayID] = lArrayID;       // 開始
            // 新しい競走馬を表示
            BreedF.gBreedScrollPos.y = 100000;
            BreedF.gBHO_Select = lArrayID;
        }

        // Returns the next unread index. For example, lNo = 145 returns 179, which lets a horse
        // record and a bred-horse record be decoded in sequence from one array.
        return lNo;
    }
}
