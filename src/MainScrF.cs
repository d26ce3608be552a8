/*
 * Holds the main scene's shared screen state as static fields and keeps PubF's per-horse data,
 * which is a set of parallel lists where one index across every list describes one horse.
 * PushHorseInfo appends a default entry to each list. DeleteHorseInfo removes one index from each
 * list and then pulls gSelectHorseNo back into range, and ClearHorseInfo empties every list and
 * resets the selection. The three methods must touch the same set of lists so that all lengths
 * stay equal and an index keeps naming one horse. The gOld_, gResult_ and gBet fields are only
 * declared here with their defaults, and UpdateBettingPaid flags one saved bet as paid in
 * PlayerPrefs and then saves through SaveDataF.
 */
using System;
using UnityEngine;

public partial class MainScrF : MonoBehaviour
{
    /// <summary>
    /// Index of the selected horse in the per-horse PubF.gHOR lists.
    /// </summary>
    [NonSerialized] public static int gSelectHorseNo;
    /// <summary>
    /// These fields are static, so a single copy of each is shared by every MainScrF instance and
    /// by any class that reads MainScrF directly, and the values live on across scene loads for as
    /// long as the app domain runs. Unity never serializes static fields, so NonSerialized changes
    /// nothing for them here.
    /// </summary>
    [NonSerialized] public static int gMainScreen;
    [NonSerialized] public static int gHorseDetailScreen;
    [NonSerialized] public static int gChangeItem;
    [NonSerialized] public static int gFirstDispEvents;
    [NonSerialized] public static int gNextMonthInterval;
    [NonSerialized] public static int gSelectEventNo;
    /// <summary>
    /// These two strings start as empty strings rather than null, so string operations on them
    /// before their first assignment do not throw.
    /// </summary>
    [NonSerialized] public static string gHorseComment = "";
    [NonSerialized] public static string gMsgSend = "";
    /// <summary>
    /// The chat room chosen in the room screen (a number of PubF.gMsgRoomNo), that MSG04 and MSG05
    /// send.
    /// </summary>
    [NonSerialized] public static int gSelectRoomNo;
    /// <summary>
    /// These bools start as false, and nothing in this file sets them.
    /// </summary>
    [NonSerialized] public static bool gInitTrainingShirt;
    [NonSerialized] public static bool gCupList_Update;
    [NonSerialized] public static bool gUpdateStableCam;
    [NonSerialized] public static bool gWorldRaceResultOn;
    /// <summary>
    /// The look picked in the item screen, that I01 (ItemUpgrade) sends.
    /// </summary>
    [NonSerialized] public static string gSelectItemHA = "";
    /// <summary>
    /// The look choices are kept as strings, while PushHorseInfo seeds PubF.gHORHB and the other
    /// look lists with the number 0.
    /// </summary>
    [NonSerialized] public static string gSelectItemHB = "";
    [NonSerialized] public static string gSelectItemHC = "";
    [NonSerialized] public static string gSelectItemHD = "";
    [NonSerialized] public static string gSelectItemHE = "";
    [NonSerialized] public static string gSelectItemHF = "";
    [NonSerialized] public static string gSelectItemHG = "";
    [NonSerialized] public static string gSelectItemHH = "";
    [NonSerialized] public static string gSelectItemHI = "";
    [NonSerialized] public static string gSelectItemHJ = "";
    [NonSerialized] public static string gSelectItemHK = "";
    [NonSerialized] public static string gSelectItemHL = "";
    /// <summary>
    /// The colour choices are strings with an empty-string default, like the gSelectItemH fields
    /// above.
    /// </summary>
    [NonSerialized] public static string gSelectFaceColour1 = "";
    [NonSerialized] public static string gSelectFaceColour2 = "";
    [NonSerialized] public static string gSelectLegColour = "";
    [NonSerialized] public static string gSelectLineColour = "";
    /// <summary>
    /// Training picked for H02 (train, single or double, normal or hard), feeding (H08) and the
    /// hospital (H09).
    /// </summary>
    [NonSerialized] public static bool gTrainingActionStart;
    [NonSerialized] public static bool gTrainingNew_Hospital_Result;
    /// <summary>
    /// The choice fields are ints that start at 0, and no method here assigns them.
    /// </summary>
    [NonSerialized] public static int gTrainingNew_Train;
    [NonSerialized] public static int gTrainingNew_SingleDouble;
    [NonSerialized] public static int gTrainingNew_NormalHard;
    [NonSerialized] public static int gTrainingNew_Eat;
    [NonSerialized] public static int gTrainingNew_Hospital;
    /// <summary>
    /// The selected horse as it was before a training, race or result changed it, to show the change.
    /// </summary>
    [NonSerialized] public static int gOld_HORAge;
    [NonSerialized] public static int gOld_HORAllowTrain;
    [NonSerialized] public static int gOld_HORFit;
    [NonSerialized] public static int gOld_HORItemALevel;
    [NonSerialized] public static int gOld_HORItemBLevel;
    [NonSerialized] public static int gOld_HORItemCLevel;
    [NonSerialized] public static int gOld_HORItemDLevel;
    [NonSerialized] public static int gOld_HORMaxSpeed;
    [NonSerialized] public static int gOld_HORMinSpeed;
    [NonSerialized] public static int gOld_HORPoint;
    [NonSerialized] public static int gOld_HORRMPos;
    [NonSerialized] public static int gOld_HORWeight;
    [NonSerialized] public static int gOld_HORBornFlag;
    /// <summary>
    /// gOld_HORAgeCount is a long, unlike the int snapshots around it, so it can hold a count above
    /// int.MaxValue (2,147,483,647).
    /// </summary>
    [NonSerialized] public static long gOld_HORAgeCount;
    [NonSerialized] public static int gOld_HORSpeedPer;
    [NonSerialized] public static int gOld_HORPower;
    [NonSerialized] public static int gOld_HORGreen;
    [NonSerialized] public static int gOld_HORDirt;
    [NonSerialized] public static int gOld_HORRain;
    [NonSerialized] public static int gOld_HORStarting;
    [NonSerialized] public static int gOld_HORControl;
    [NonSerialized] public static int gOld_HORTurnRound;
    [NonSerialized] public static int gOld_HORHeart;
    [NonSerialized] public static int gOld_HORClockwise;
    [NonSerialized] public static int gOld_HORCounterClock;
    [NonSerialized] public static int gOld_HOROblique;
    /// <summary>
    /// The ratio snapshots are floats, matching the 0.0f values that PushHorseInfo seeds into the
    /// gHOR…Ratio lists.
    /// </summary>
    [NonSerialized] public static float gOld_HORSpeedRatio;
    [NonSerialized] public static float gOld_HORPowerRatio;
    [NonSerialized] public static float gOld_HORStartingRatio;
    [NonSerialized] public static float gOld_HORTurnRoundRatio;
    [NonSerialized] public static float gOld_HORControlRatio;
    [NonSerialized] public static float gOld_HORBornFlagRatio;
    /// <summary>
    /// These are string snapshots, matching the String.Empty entries that PushHorseInfo gives
    /// gHORRunningMethod and gHORTopSpeed.
    /// </summary>
    [NonSerialized] public static string gOld_HORRunningMethod = "";
    [NonSerialized] public static string gOld_HORTopSpeed = "";
    /// <summary>
    /// Each field is named after one PubF list: one of the twelve gHORMax… lists, gHORMinDistance
    /// or gHORMaxDistance.
    /// </summary>
    [NonSerialized] public static int gOld_gHORMaxSpeedPer;
    [NonSerialized] public static int gOld_gHORMaxPower;
    [NonSerialized] public static int gOld_gHORMaxGreen;
    [NonSerialized] public static int gOld_gHORMaxDirt;
    [NonSerialized] public static int gOld_gHORMaxRain;
    [NonSerialized] public static int gOld_gHORMaxStarting;
    [NonSerialized] public static int gOld_gHORMaxControl;
    [NonSerialized] public static int gOld_gHORMaxTurnRound;
    [NonSerialized] public static int gOld_gHORMaxHeart;
    [NonSerialized] public static int gOld_gHORMaxClockwise;
    [NonSerialized] public static int gOld_gHORMaxCounterClock;
    [NonSerialized] public static int gOld_gHORMaxOblique;
    [NonSerialized] public static int gOld_gHORMinDistance;
    [NonSerialized] public static int gOld_gHORMaxDistance;
    /// <summary>
    /// The last race result (R04) of the selected horse.
    /// </summary>
    [NonSerialized] public static bool gResult_Process;
    /// <summary>
    /// RacCount is a long and RacNo an int, the same pairing that UpdateBettingPaid takes as (long
    /// lRacCount, int lRacNo) and that gBetRaceCount and gBetRaceNo use.
    /// </summary>
    [NonSerialized] public static long gResult_RacCount;
    [NonSerialized] public static int gResult_RacNo;
    [NonSerialized] public static int gResult_RunNo;
    [NonSerialized] public static int gResult_Group;
    /// <summary>
    /// Coin amounts are ints and credit amounts are longs, so credit sums can pass int.MaxValue
    /// (2,147,483,647) without overflowing.
    /// </summary>
    [NonSerialized] public static int gResult_WinCoin;
    [NonSerialized] public static int gResult_FullWinCoin;
    [NonSerialized] public static int gResult_SpecialCoin;
    [NonSerialized] public static long gResult_WinCredits;
    [NonSerialized] public static long gResult_FullWinCredits;
    [NonSerialized] public static long gResult_GroupCredits;
    [NonSerialized] public static long gResult_ReduceGroupCredits;
    [NonSerialized] public static long gResult_ReduceJockeyCredits;
    [NonSerialized] public static long gResult_SpecialCredits;
    /// <summary>
    /// The bet being settled by E02 (race count, race number, server) and what E02 answered:
    /// the placings, the payouts per bet type and the amounts bet.
    /// </summary>
    [NonSerialized] public static bool gCheckBetting;
    /// <summary>
    /// gBetRaceCount and gBetServerNo are longs, and gBetRaceNo is an int.
    /// </summary>
    [NonSerialized] public static long gBetRaceCount;
    [NonSerialized] public static int gBetRaceNo;
    [NonSerialized] public static long gBetServerNo;
    [NonSerialized] public static int gBetSpecialPoint;
    /// <summary>
    /// Each bet amount field below has a payout field with the same suffix, for example
    /// gBetPlaceBet2 with gBetPlacePay2 and gBetPQBet3 with gBetPQPay3.
    /// </summary>
    [NonSerialized] public static int gBetResultNo1;
    [NonSerialized] public static int gBetResultNo2;
    [NonSerialized] public static int gBetResultNo3;
    [NonSerialized] public static int gBetTierceOpen;
    [NonSerialized] public static int gBetWinBet;
    [NonSerialized] public static int gBetPlaceBet1;
    [NonSerialized] public static int gBetPlaceBet2;
    [NonSerialized] public static int gBetPlaceBet3;
    [NonSerialized] public static int gBetQBet;
    [NonSerialized] public static int gBetPQBet1;
    [NonSerialized] public static int gBetPQBet2;
    [NonSerialized] public static int gBetPQBet3;
    [NonSerialized] public static int gBetTBet;
    /// <summary>
    /// Payouts are floats, so they can carry fractional values such as 2.5, while the amounts bet
    /// are ints.
    /// </summary>
    [NonSerialized] public static float gBetWinPay;
    [NonSerialized] public static float gBetPlacePay1;
    [NonSerialized] public static float gBetPlacePay2;
    [NonSerialized] public static float gBetPlacePay3;
    [NonSerialized] public static float gBetQPay;
    [NonSerialized] public static float gBetPQPay1;
    [NonSerialized] public static float gBetPQPay2;
    [NonSerialized] public static float gBetPQPay3;
    [NonSerialized] public static float gBetTPay;

    /// <summary>
    /// Appends one default entry (0, 0.0f or String.Empty) to every per-horse list, so the new
    /// horse takes the index equal to the old length. For example, with 4 horses the new entry sits
    /// at index 4 in every list. gSelectHorseNo is left unchanged. Any list added here must also be
    /// added to DeleteHorseInfo and ClearHorseInfo, or the lengths drift apart and an index stops
    /// naming one horse.
    /// </summary>
    public static void PushHorseInfo()
    {
        // Each list is changed on its own, so only membership in this set matters, not the order
        // of the calls. The order still mirrors the other two methods, which makes a missing list
        // easy to spot.
        PubF.gHORSortID.Push(0);
        PubF.gHORID.Push(0);
        PubF.gHORNo.Push(0);
        PubF.gHORName.Push(String.Empty);
        PubF.gHORRegisterRaceCount.Push(0);
        PubF.gHORRegisterGroup.Push(0);
        PubF.gHORRegisterRaceNo.Push(0);
        PubF.gHORRegisterJOC_ID.Push(0);
        PubF.gHORLastRaceCount.Push(0);
        PubF.gHORLastRaceNo.Push(0);
        PubF.gHORPoint.Push(0);
        PubF.gHORAge.Push(0);
        // gHORAgeCount is given the int 0 here, while the matching snapshot gOld_HORAgeCount is a
        // long.
        PubF.gHORAgeCount.Push(0);
        PubF.gHORNoofRace.Push(0);
        PubF.gHORSex.Push(String.Empty);
        PubF.gHORPeriod.Push(String.Empty);
        PubF.gHORWeight.Push(0);
        PubF.gHORBWeight1.Push(0);
        PubF.gHORBWeight2.Push(0);
        PubF.gHORBornFlag.Push(0);
        PubF.gHORMaxSpeed.Push(0);
        PubF.gHORBMaxSpeed.Push(0);
        PubF.gHORMinSpeed.Push(0);
        PubF.gHORBMinSpeed.Push(0);
        PubF.gHORTopSpeed.Push(String.Empty);
        PubF.gHORAllowTrain.Push(0);
        PubF.gHORBAllowTrain.Push(0);
        PubF.gHORDistance.Push(0);
        PubF.gHORMinDistance.Push(0);
        PubF.gHORMaxDistance.Push(0);
        PubF.gHORRunningMethod.Push(String.Empty);
        PubF.gHORBRunningMethod.Push(String.Empty);
        PubF.gHORRMPos.Push(0);
        PubF.gHORGoodRM.Push(String.Empty);
        PubF.gHORSpeedPer.Push(0);
        PubF.gHORPower.Push(0);
        PubF.gHORGreen.Push(0);
        PubF.gHORDirt.Push(0);
        PubF.gHORRain.Push(0);
        PubF.gHORStarting.Push(0);
        PubF.gHORControl.Push(0);
        PubF.gHORTurnRound.Push(0);
        PubF.gHORHeart.Push(0);
        PubF.gHORClockwise.Push(0);
        PubF.gHORCounterClock.Push(0);
        PubF.gHOROblique.Push(0);
        PubF.gHORFit.Push(0);
        PubF.gHORFitNo.Push(0);
        PubF.gHORMaxSpeedPer.Push(0);
        PubF.gHORMaxPower.Push(0);
        PubF.gHORMaxGreen.Push(0);
        PubF.gHORMaxDirt.Push(0);
        PubF.gHORMaxRain.Push(0);
        PubF.gHORMaxStarting.Push(0);
        PubF.gHORMaxControl.Push(0);
        PubF.gHORMaxTurnRound.Push(0);
        PubF.gHORMaxHeart.Push(0);
        PubF.gHORMaxClockwise.Push(0);
        PubF.gHORMaxCounterClock.Push(0);
        PubF.gHORMaxOblique.Push(0);
        PubF.gHORSpeedPerFlag.Push(0);
        PubF.gHORPowerFlag.Push(0);
        PubF.gHORGreenFlag.Push(0);
        PubF.gHORDirtFlag.Push(0);
        PubF.gHORRainFlag.Push(0);
        PubF.gHORStartingFlag.Push(0);
        PubF.gHORControlFlag.Push(0);
        PubF.gHORTurnRoundFlag.Push(0);
        PubF.gHORHeartFlag.Push(0);
        PubF.gHORClockwiseFlag.Push(0);
        PubF.gHORCounterClockFlag.Push(0);
        PubF.gHORObliqueFlag.Push(0);
        PubF.gHORHR.Push(0);
        PubF.gHORHair.Push(0);
        PubF.gHORHA.Push(0);
        PubF.gHORHB.Push(0);
        PubF.gHORHC.Push(0);
        PubF.gHORHD.Push(0);
        PubF.gHORHE.Push(0);
        PubF.gHORHF.Push(0);
        PubF.gHORHG.Push(0);
        PubF.gHORHH.Push(0);
        PubF.gHORHI.Push(0);
        PubF.gHORHJ.Push(0);
        PubF.gHORHK.Push(0);
        PubF.gHORHL.Push(0);
        PubF.gHORHLColor.Push(0);
        PubF.gHORItemALevel.Push(0);
        PubF.gHORItemBLevel.Push(0);
        PubF.gHORItemCLevel.Push(0);
        PubF.gHORItemDLevel.Push(0);
        PubF.gHORBodyMark.Push(String.Empty);
        PubF.gHORMarkColor1.Push(0);
        PubF.gHORMarkColor2.Push(0);
        PubF.gHORPattern.Push(0);
        PubF.gHORPatternColor.Push(0);
        PubF.gHORLineColor.Push(0);
        PubF.gHORTrain1.Push(0);
        PubF.gHORNoofTrain1.Push(0);
        PubF.gHORNoofTrain2.Push(0);
        PubF.gHORSpecialTrain1.Push(0);
        PubF.gHORTrainRaceCount.Push(0);
        PubF.gHORTrainRaceNo.Push(0);
        PubF.gHORTrainTime1.Push(0);
        PubF.gHORTrainTime2.Push(0);
        PubF.gHORTrainMonth.Push(0);
        PubF.gHOREatMonth.Push(0);
        PubF.gHORRegisterMonth.Push(0);
        PubF.gHORComment.Push(String.Empty);
        PubF.gHORGrade.Push(0);
        PubF.gHORGradePer.Push(0);
        PubF.gHORCurRaceCount.Push(0);
        PubF.gHORCurRecord.Push(String.Empty);
        PubF.gHORCurPoint.Push(0);
        PubF.gHORINT.Push(0);
        PubF.gHORG1.Push(0);
        PubF.gHORG2.Push(0);
        PubF.gHORG3.Push(0);
        PubF.gHORFirst.Push(0);
        PubF.gHORSecond.Push(0);
        PubF.gHORThird.Push(0);
        PubF.gHORFourth.Push(0);
        PubF.gHORLost.Push(0);
        PubF.gHORCupINT.Push(0);
        PubF.gHORCupG1.Push(0);
        PubF.gHORCupG2.Push(0);
        PubF.gHORCupG3.Push(0);
        PubF.gHORWinAmount.Push(0);
        PubF.gHORResultList.Push(String.Empty);
        PubF.gHORCupList.Push(String.Empty);
        PubF.gHORSpecialList.Push(String.Empty);
        PubF.gHORSpecialList2.Push(String.Empty);
        PubF.gHORKingHorseList.Push(String.Empty);
        PubF.gHORTopHorse.Push(0);
        PubF.gHOROneRaceNo.Push(String.Empty);
        PubF.gHORUseFood1.Push(0);
        PubF.gHORUseItem1.Push(0);
        PubF.gHORUseItem2.Push(0);
        PubF.gHORUseItem3.Push(0);
        PubF.gHORUseItem4.Push(0);
        PubF.gHORJockeyTime.Push(String.Empty);
        PubF.gHORBornDate.Push(String.Empty);
        PubF.gHORBorn.Push(0);
        PubF.gHORBreedPoint.Push(0);
        PubF.gHORHHCNo.Push(0);
        PubF.gHORCoinChamp_Count.Push(0);
        PubF.gHORSkill.Push(String.Empty);
        PubF.gHORTransferHorse.Push(0);
        PubF.gHORStatus.Push(0);
        PubF.gHORFather.Push(String.Empty);
        PubF.gHORMother.Push(String.Empty);
        // The ratio lists get 0.0f rather than 0, so their default entries are floats.
        PubF.gHORSpeedRatio.Push(0.0f);
        PubF.gHORPowerRatio.Push(0.0f);
        PubF.gHORSortSPRatio.Push(0.0f);
        PubF.gHORStartingRatio.Push(0.0f);
        PubF.gHORTurnRoundRatio.Push(0.0f);
        PubF.gHORControlRatio.Push(0.0f);
        PubF.gHORSortSTCRatio.Push(0.0f);
        PubF.gHORBornFlagRatio.Push(0.0f);
        PubF.gHORCondition.Push(0);
        // This slot receives the System.Type object for Texture2D, not a Texture2D instance, so
        // reading this entry before it is replaced yields a Type rather than a texture.
        PubF.gHORTexture.Push(typeof(Texture2D));
    }

    /// <summary>
    /// Removes index lArrNo from every per-horse list, so each later horse moves down one index in
    /// all lists together, and then keeps gSelectHorseNo within the new range. lArrNo must be a
    /// valid index in every list, which holds only while all the lists share one length.
    /// </summary>
    public static void DeleteHorseInfo(int lArrNo)
    {
        // Removal runs over the same lists that PushHorseInfo appends to, so the lengths stay
        // equal after the call.
        PubF.gHORSortID.RemoveAt(lArrNo);
        PubF.gHORID.RemoveAt(lArrNo);
        PubF.gHORNo.RemoveAt(lArrNo);
        PubF.gHORName.RemoveAt(lArrNo);
        PubF.gHORRegisterRaceCount.RemoveAt(lArrNo);
        PubF.gHORRegisterGroup.RemoveAt(lArrNo);
        PubF.gHORRegisterRaceNo.RemoveAt(lArrNo);
        PubF.gHORRegisterJOC_ID.RemoveAt(lArrNo);
        PubF.gHORLastRaceCount.RemoveAt(lArrNo);
        PubF.gHORLastRaceNo.RemoveAt(lArrNo);
        PubF.gHORPoint.RemoveAt(lArrNo);
        PubF.gHORAge.RemoveAt(lArrNo);
        PubF.gHORAgeCount.RemoveAt(lArrNo);
        PubF.gHORNoofRace.RemoveAt(lArrNo);
        PubF.gHORSex.RemoveAt(lArrNo);
        PubF.gHORPeriod.RemoveAt(lArrNo);
        PubF.gHORWeight.RemoveAt(lArrNo);
        PubF.gHORBWeight1.RemoveAt(lArrNo);
        PubF.gHORBWeight2.RemoveAt(lArrNo);
        PubF.gHORBornFlag.RemoveAt(lArrNo);
        PubF.gHORMaxSpeed.RemoveAt(lArrNo);
        PubF.gHORBMaxSpeed.RemoveAt(lArrNo);
        PubF.gHORMinSpeed.RemoveAt(lArrNo);
        PubF.gHORBMinSpeed.RemoveAt(lArrNo);
        PubF.gHORTopSpeed.RemoveAt(lArrNo);
        PubF.gHORAllowTrain.RemoveAt(lArrNo);
        PubF.gHORBAllowTrain.RemoveAt(lArrNo);
        PubF.gHORDistance.RemoveAt(lArrNo);
        PubF.gHORMinDistance.RemoveAt(lArrNo);
        PubF.gHORMaxDistance.RemoveAt(lArrNo);
        PubF.gHORRunningMethod.RemoveAt(lArrNo);
        PubF.gHORBRunningMethod.RemoveAt(lArrNo);
        PubF.gHORRMPos.RemoveAt(lArrNo);
        PubF.gHORGoodRM.RemoveAt(lArrNo);
        PubF.gHORSpeedPer.RemoveAt(lArrNo);
        PubF.gHORPower.RemoveAt(lArrNo);
        PubF.gHORGreen.RemoveAt(lArrNo);
        PubF.gHORDirt.RemoveAt(lArrNo);
        PubF.gHORRain.RemoveAt(lArrNo);
        PubF.gHORStarting.RemoveAt(lArrNo);
        PubF.gHORControl.RemoveAt(lArrNo);
        PubF.gHORTurnRound.RemoveAt(lArrNo);
        PubF.gHORHeart.RemoveAt(lArrNo);
        PubF.gHORClockwise.RemoveAt(lArrNo);
        PubF.gHORCounterClock.RemoveAt(lArrNo);
        PubF.gHOROblique.RemoveAt(lArrNo);
        PubF.gHORFit.RemoveAt(lArrNo);
        PubF.gHORFitNo.RemoveAt(lArrNo);
        PubF.gHORMaxSpeedPer.RemoveAt(lArrNo);
        PubF.gHORMaxPower.RemoveAt(lArrNo);
        PubF.gHORMaxGreen.RemoveAt(lArrNo);
        PubF.gHORMaxDirt.RemoveAt(lArrNo);
        PubF.gHORMaxRain.RemoveAt(lArrNo);
        PubF.gHORMaxStarting.RemoveAt(lArrNo);
        PubF.gHORMaxControl.RemoveAt(lArrNo);
        PubF.gHORMaxTurnRound.RemoveAt(lArrNo);
        PubF.gHORMaxHeart.RemoveAt(lArrNo);
        PubF.gHORMaxClockwise.RemoveAt(lArrNo);
        PubF.gHORMaxCounterClock.RemoveAt(lArrNo);
        PubF.gHORMaxOblique.RemoveAt(lArrNo);
        PubF.gHORSpeedPerFlag.RemoveAt(lArrNo);
        PubF.gHORPowerFlag.RemoveAt(lArrNo);
        PubF.gHORGreenFlag.RemoveAt(lArrNo);
        PubF.gHORDirtFlag.RemoveAt(lArrNo);
        PubF.gHORRainFlag.RemoveAt(lArrNo);
        PubF.gHORStartingFlag.RemoveAt(lArrNo);
        PubF.gHORControlFlag.RemoveAt(lArrNo);
        PubF.gHORTurnRoundFlag.RemoveAt(lArrNo);
        PubF.gHORHeartFlag.RemoveAt(lArrNo);
        PubF.gHORClockwiseFlag.RemoveAt(lArrNo);
        PubF.gHORCounterClockFlag.RemoveAt(lArrNo);
        PubF.gHORObliqueFlag.RemoveAt(lArrNo);
        PubF.gHORHR.RemoveAt(lArrNo);
        PubF.gHORHair.RemoveAt(lArrNo);
        PubF.gHORHA.RemoveAt(lArrNo);
        PubF.gHORHB.RemoveAt(lArrNo);
        PubF.gHORHC.RemoveAt(lArrNo);
        PubF.gHORHD.RemoveAt(lArrNo);
        PubF.gHORHE.RemoveAt(lArrNo);
        PubF.gHORHF.RemoveAt(lArrNo);
        PubF.gHORHG.RemoveAt(lArrNo);
        PubF.gHORHH.RemoveAt(lArrNo);
        PubF.gHORHI.RemoveAt(lArrNo);
        PubF.gHORHJ.RemoveAt(lArrNo);
        PubF.gHORHK.RemoveAt(lArrNo);
        PubF.gHORHL.RemoveAt(lArrNo);
        PubF.gHORHLColor.RemoveAt(lArrNo);
        PubF.gHORItemALevel.RemoveAt(lArrNo);
        PubF.gHORItemBLevel.RemoveAt(lArrNo);
        PubF.gHORItemCLevel.RemoveAt(lArrNo);
        PubF.gHORItemDLevel.RemoveAt(lArrNo);
        PubF.gHORBodyMark.RemoveAt(lArrNo);
        PubF.gHORMarkColor1.RemoveAt(lArrNo);
        PubF.gHORMarkColor2.RemoveAt(lArrNo);
        PubF.gHORPattern.RemoveAt(lArrNo);
        PubF.gHORPatternColor.RemoveAt(lArrNo);
        PubF.gHORLineColor.RemoveAt(lArrNo);
        PubF.gHORTrain1.RemoveAt(lArrNo);
        PubF.gHORNoofTrain1.RemoveAt(lArrNo);
        PubF.gHORNoofTrain2.RemoveAt(lArrNo);
        PubF.gHORSpecialTrain1.RemoveAt(lArrNo);
        PubF.gHORTrainRaceCount.RemoveAt(lArrNo);
        PubF.gHORTrainRaceNo.RemoveAt(lArrNo);
        PubF.gHORTrainTime1.RemoveAt(lArrNo);
        PubF.gHORTrainTime2.RemoveAt(lArrNo);
        PubF.gHORTrainMonth.RemoveAt(lArrNo);
        PubF.gHOREatMonth.RemoveAt(lArrNo);
        PubF.gHORRegisterMonth.RemoveAt(lArrNo);
        PubF.gHORComment.RemoveAt(lArrNo);
        PubF.gHORGrade.RemoveAt(lArrNo);
        PubF.gHORGradePer.RemoveAt(lArrNo);
        PubF.gHORCurRaceCount.RemoveAt(lArrNo);
        PubF.gHORCurRecord.RemoveAt(lArrNo);
        PubF.gHORCurPoint.RemoveAt(lArrNo);
        PubF.gHORINT.RemoveAt(lArrNo);
        PubF.gHORG1.RemoveAt(lArrNo);
        PubF.gHORG2.RemoveAt(lArrNo);
        PubF.gHORG3.RemoveAt(lArrNo);
        PubF.gHORFirst.RemoveAt(lArrNo);
        PubF.gHORSecond.RemoveAt(lArrNo);
        PubF.gHORThird.RemoveAt(lArrNo);
        PubF.gHORFourth.RemoveAt(lArrNo);
        PubF.gHORLost.RemoveAt(lArrNo);
        PubF.gHORCupINT.RemoveAt(lArrNo);
        PubF.gHORCupG1.RemoveAt(lArrNo);
        PubF.gHORCupG2.RemoveAt(lArrNo);
        PubF.gHORCupG3.RemoveAt(lArrNo);
        PubF.gHORWinAmount.RemoveAt(lArrNo);
        PubF.gHORResultList.RemoveAt(lArrNo);
        PubF.gHORCupList.RemoveAt(lArrNo);
        PubF.gHORSpecialList.RemoveAt(lArrNo);
        PubF.gHORSpecialList2.RemoveAt(lArrNo);
        PubF.gHORKingHorseList.RemoveAt(lArrNo);
        PubF.gHORTopHorse.RemoveAt(lArrNo);
        PubF.gHOROneRaceNo.RemoveAt(lArrNo);
        PubF.gHORUseFood1.RemoveAt(lArrNo);
        PubF.gHORUseItem1.RemoveAt(lArrNo);
        PubF.gHORUseItem2.RemoveAt(lArrNo);
        PubF.gHORUseItem3.RemoveAt(lArrNo);
        PubF.gHORUseItem4.RemoveAt(lArrNo);
        PubF.gHORJockeyTime.RemoveAt(lArrNo);
        PubF.gHORBornDate.RemoveAt(lArrNo);
        PubF.gHORBorn.RemoveAt(lArrNo);
        PubF.gHORBreedPoint.RemoveAt(lArrNo);
        PubF.gHORHHCNo.RemoveAt(lArrNo);
        PubF.gHORCoinChamp_Count.RemoveAt(lArrNo);
        PubF.gHORSkill.RemoveAt(lArrNo);
        PubF.gHORTransferHorse.RemoveAt(lArrNo);
        PubF.gHORStatus.RemoveAt(lArrNo);
        PubF.gHORFather.RemoveAt(lArrNo);
        PubF.gHORMother.RemoveAt(lArrNo);
        // The float ratio lists shrink together with the int and string lists, so index alignment
        // also holds across these.
        PubF.gHORSpeedRatio.RemoveAt(lArrNo);
        PubF.gHORPowerRatio.RemoveAt(lArrNo);
        PubF.gHORSortSPRatio.RemoveAt(lArrNo);
        PubF.gHORStartingRatio.RemoveAt(lArrNo);
        PubF.gHORTurnRoundRatio.RemoveAt(lArrNo);
        PubF.gHORControlRatio.RemoveAt(lArrNo);
        PubF.gHORSortSTCRatio.RemoveAt(lArrNo);
        PubF.gHORBornFlagRatio.RemoveAt(lArrNo);
        PubF.gHORCondition.RemoveAt(lArrNo);
        PubF.gHORTexture.RemoveAt(lArrNo);

        // gHORID's length stands in as the count for every list, which is correct only while the
        // lengths match. If the lists are now empty, the selection resets to 0. Otherwise a
        // selection past the new end moves to the last horse: with 3 horses and gSelectHorseNo 2,
        // deleting index 0 leaves length 2, and since 2 > 1 the selection becomes 1. A selection
        // that is still in range is not shifted, so deleting index 1 of 5 while 3 is selected
        // keeps 3, which now holds the horse that was at index 4.
        if (PubF.gHORID.length <= 0)
            gSelectHorseNo = 0;
        else if (gSelectHorseNo > PubF.gHORID.length - 1)
            gSelectHorseNo = PubF.gHORID.length - 1;
    }

    /// <summary>
    /// Empties every per-horse list that PushHorseInfo appends to, and drops the selection.
    /// </summary>
    public static void ClearHorseInfo()
    {
        // These are the same lists as in PushHorseInfo and DeleteHorseInfo, so every length
        // becomes zero at once.
        PubF.gHORSortID.Clear();
        PubF.gHORID.Clear();
        PubF.gHORNo.Clear();
        PubF.gHORName.Clear();
        PubF.gHORRegisterRaceCount.Clear();
        PubF.gHORRegisterGroup.Clear();
        PubF.gHORRegisterRaceNo.Clear();
        PubF.gHORRegisterJOC_ID.Clear();
        PubF.gHORLastRaceCount.Clear();
        PubF.gHORLastRaceNo.Clear();
        PubF.gHORPoint.Clear();
        PubF.gHORAge.Clear();
        PubF.gHORAgeCount.Clear();
        PubF.gHORNoofRace.Clear();
        PubF.gHORSex.Clear();
        PubF.gHORPeriod.Clear();
        PubF.gHORWeight.Clear();
        PubF.gHORBWeight1.Clear();
        PubF.gHORBWeight2.Clear();
        PubF.gHORBornFlag.Clear();
        PubF.gHORMaxSpeed.Clear();
        PubF.gHORBMaxSpeed.Clear();
        PubF.gHORMinSpeed.Clear();
        PubF.gHORBMinSpeed.Clear();
        PubF.gHORTopSpeed.Clear();
        PubF.gHORAllowTrain.Clear();
        PubF.gHORBAllowTrain.Clear();
        PubF.gHORDistance.Clear();
        PubF.gHORMinDistance.Clear();
        PubF.gHORMaxDistance.Clear();
        PubF.gHORRunningMethod.Clear();
        PubF.gHORBRunningMethod.Clear();
        PubF.gHORRMPos.Clear();
        PubF.gHORGoodRM.Clear();
        PubF.gHORSpeedPer.Clear();
        PubF.gHORPower.Clear();
        PubF.gHORGreen.Clear();
        PubF.gHORDirt.Clear();
        PubF.gHORRain.Clear();
        PubF.gHORStarting.Clear();
        PubF.gHORControl.Clear();
        PubF.gHORTurnRound.Clear();
        PubF.gHORHeart.Clear();
        PubF.gHORClockwise.Clear();
        PubF.gHORCounterClock.Clear();
        PubF.gHOROblique.Clear();
        PubF.gHORFit.Clear();
        PubF.gHORFitNo.Clear();
        PubF.gHORMaxSpeedPer.Clear();
        PubF.gHORMaxPower.Clear();
        PubF.gHORMaxGreen.Clear();
        PubF.gHORMaxDirt.Clear();
        PubF.gHORMaxRain.Clear();
        PubF.gHORMaxStarting.Clear();
        PubF.gHORMaxControl.Clear();
        PubF.gHORMaxTurnRound.Clear();
        PubF.gHORMaxHeart.Clear();
        PubF.gHORMaxClockwise.Clear();
        PubF.gHORMaxCounterClock.Clear();
        PubF.gHORMaxOblique.Clear();
        PubF.gHORSpeedPerFlag.Clear();
        PubF.gHORPowerFlag.Clear();
        PubF.gHORGreenFlag.Clear();
        PubF.gHORDirtFlag.Clear();
        PubF.gHORRainFlag.Clear();
        PubF.gHORStartingFlag.Clear();
        PubF.gHORControlFlag.Clear();
        PubF.gHORTurnRoundFlag.Clear();
        PubF.gHORHeartFlag.Clear();
        PubF.gHORClockwiseFlag.Clear();
        PubF.gHORCounterClockFlag.Clear();
        PubF.gHORObliqueFlag.Clear();
        PubF.gHORHR.Clear();
        PubF.gHORHair.Clear();
        PubF.gHORHA.Clear();
        PubF.gHORHB.Clear();
        PubF.gHORHC.Clear();
        PubF.gHORHD.Clear();
        PubF.gHORHE.Clear();
        PubF.gHORHF.Clear();
        PubF.gHORHG.Clear();
        PubF.gHORHH.Clear();
        // Clearing continues through the look, item, training and record lists in the same order
        // as the other two methods.
        PubF.gHORHI.Clear();
        PubF.gHORHJ.Clear();
        PubF.gHORHK.Clear();
        PubF.gHORHL.Clear();
        PubF.gHORHLColor.Clear();
        PubF.gHORItemALevel.Clear();
        PubF.gHORItemBLevel.Clear();
        PubF.gHORItemCLevel.Clear();
        PubF.gHORItemDLevel.Clear();
        PubF.gHORBodyMark.Clear();
        PubF.gHORMarkColor1.Clear();
        PubF.gHORMarkColor2.Clear();
        PubF.gHORPattern.Clear();
        PubF.gHORPatternColor.Clear();
        PubF.gHORLineColor.Clear();
        PubF.gHORTrain1.Clear();
        PubF.gHORNoofTrain1.Clear();
        PubF.gHORNoofTrain2.Clear();
        PubF.gHORSpecialTrain1.Clear();
        PubF.gHORTrainRaceCount.Clear();
        PubF.gHORTrainRaceNo.Clear();
        PubF.gHORTrainTime1.Clear();
        PubF.gHORTrainTime2.Clear();
        PubF.gHORTrainMonth.Clear();
        PubF.gHOREatMonth.Clear();
        PubF.gHORRegisterMonth.Clear();
        PubF.gHORComment.Clear();
        PubF.gHORGrade.Clear();
        PubF.gHORGradePer.Clear();
        PubF.gHORCurRaceCount.Clear();
        PubF.gHORCurRecord.Clear();
        PubF.gHORCurPoint.Clear();
        PubF.gHORINT.Clear();
        PubF.gHORG1.Clear();
        PubF.gHORG2.Clear();
        PubF.gHORG3.Clear();
        PubF.gHORFirst.Clear();
        PubF.gHORSecond.Clear();
        PubF.gHORThird.Clear();
        PubF.gHORFourth.Clear();
        PubF.gHORLost.Clear();
        PubF.gHORCupINT.Clear();
        PubF.gHORCupG1.Clear();
        PubF.gHORCupG2.Clear();
        PubF.gHORCupG3.Clear();
        PubF.gHORWinAmount.Clear();
        PubF.gHORResultList.Clear();
        PubF.gHORCupList.Clear();
        PubF.gHORSpecialList.Clear();
        PubF.gHORSpecialList2.Clear();
        PubF.gHORKingHorseList.Clear();
        PubF.gHORTopHorse.Clear();
        PubF.gHOROneRaceNo.Clear();
        PubF.gHORUseFood1.Clear();
        PubF.gHORUseItem1.Clear();
        PubF.gHORUseItem2.Clear();
        PubF.gHORUseItem3.Clear();
        PubF.gHORUseItem4.Clear();
        PubF.gHORJockeyTime.Clear();
        PubF.gHORBornDate.Clear();
        PubF.gHORBorn.Clear();
        PubF.gHORBreedPoint.Clear();
        PubF.gHORHHCNo.Clear();
        PubF.gHORCoinChamp_Count.Clear();
        PubF.gHORSkill.Clear();
        PubF.gHORTransferHorse.Clear();
        PubF.gHORStatus.Clear();
        PubF.gHORFather.Clear();
        PubF.gHORMother.Clear();
        // The float ratio lists and the texture list are emptied too, so a later PushHorseInfo
        // starts every list again at index 0.
        PubF.gHORSpeedRatio.Clear();
        PubF.gHORPowerRatio.Clear();
        PubF.gHORSortSPRatio.Clear();
        PubF.gHORStartingRatio.Clear();
        PubF.gHORTurnRoundRatio.Clear();
        PubF.gHORControlRatio.Clear();
        PubF.gHORSortSTCRatio.Clear();
        PubF.gHORBornFlagRatio.Clear();
        PubF.gHORCondition.Clear();
        PubF.gHORTexture.Clear();
        // The selection is set to 0 even though no horse remains, so code that uses it must check
        // the list length before indexing.
        gSelectHorseNo = 0;
    }

    /// <summary>
    /// Marks the player's saved bet on race (lRacCount, lRacNo) as paid (Bet_Paid 1 in the slots
    /// SaveDataF.SaveBetting keeps), so it is not sent to E02 again, and saves.
    /// </summary>
    public static void UpdateBettingPaid(long lRacCount, int lRacNo)
    {
        // getBettingNo maps the race count, race number and PubF.gUserID to a slot number i, which
        // is used as the suffix of the Bet_Paid key.
        int i = SaveDataF.getBettingNo(lRacCount, lRacNo, PubF.gUserID);
        // The flag is written only when i is at most the stored Bet_Count, so i may equal
        // Bet_Count. For example, i 3 with Bet_Count 5 sets the key Bet_Paid3 to 1.
        // PlayerPrefs.GetInt returns 0 for a missing key, so when no Bet_Count is saved, only an i
        // of 0 or less passes the check.
        if (i <= PlayerPrefs.GetInt("Bet_Count"))
            PlayerPrefs.SetInt("Bet_Paid" + i, 1);
        // DataSave runs whether or not the flag was written, so a call whose slot fails the
        // Bet_Count check still triggers a save.
        SaveDataF.DataSave();
    }
}
