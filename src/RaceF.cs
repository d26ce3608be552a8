/*
 * Keeps the race timetable and the runner table of the open race card as static state that the
 * screens share. Each round's start is a fixed epoch plus one hour per round, moved onto the
 * device clock by NetProcessF.gServerDiffSec. getRaceList turns the device clock into the round,
 * race and group now running and fills gRaceStartTime, and CheckRacingStart uses the same
 * arithmetic to decide whether the open card's race has begun. ClearRacingData empties the runner
 * arrays before a new card is read. CalBetPay then copies the card's identity, its first three and
 * its tierce flag into MainScrF for bet settling.
 */
using System;
using UnityEngine;

/// <summary>
/// Race timetable and the runners of the race card now open. Races run in rounds: round
/// (race count) N starts at getDateTimeFromRacCount(N) on the server clock, and races 1 to 12 of a
/// round start five minutes apart. The rounds cycle through groups 1 to 4, so the race list,
/// which shows the next four rounds, holds one round of each group.
/// </summary>
[Serializable]
public class RaceF : MonoBehaviour
{
	/// <summary>
	/// The round and race now running, and the round's group. getRaceList sets them from the clock;
	/// a race at or before them has started.
	/// </summary>
	[NonSerialized] public static long gRAICount;
	/// <summary>
	/// 1 to 12 inside round gRAICount, one race every five minutes, counted by getRaceList from the
	/// device clock.
	/// </summary>
	[NonSerialized] public static int gRAIRacNo;
	/// <summary>
	/// 1 to 4 from CheckGroupFromRacCount, or 0 when the round is at or below zero.
	/// </summary>
	[NonSerialized] public static int gRAIGroup;
	/// <summary>
	/// Start time (device clock) of race [group, race number] in the race list. Group 0 and race 0
	/// are unused; the sizes give the number of groups and of races in a round.
	/// </summary>
	[NonSerialized] public static DateTime[,] gRaceStartTime = new DateTime[4 + 1, 12 + 1];

	/// <summary>
	/// The single world race sits in slot 1.
	/// </summary>
	[NonSerialized] public static int[] gRAW_No = new int[1 + 1];
	/// <summary>
	/// Held, like gRAW_No, only in slot 1, the single world race.
	/// </summary>
	[NonSerialized] public static double[] gRAW_Weather = new double[1 + 1];

	/// <summary>
	/// Header of the race card now open.
	/// </summary>
	[NonSerialized] public static bool gRaceStartCur;
	[NonSerialized] public static int gRaceWeather;
	/// <summary>
	/// CalBetPay copies this into MainScrF.gBetTierceOpen, so it must be set for the card before
	/// CalBetPay runs.
	/// </summary>
	[NonSerialized] public static int gRaceTierceOpen;
	[NonSerialized] public static long gRaceTierceJackpot;

	/// <summary>
	/// gRAC_No[i] is the race number of the i-th runner record read. Every other per-runner array
	/// is indexed by that race number, 1 to RunV.gMaxRacingHorse.
	/// </summary>
	[NonSerialized] public static int[] gRAC_No = new int[RunV.gMaxRacingHorse + 1];
	/// <summary>
	/// Finishing place per race number. CalBetPay reads the runners placed 1, 2 and 3 from it.
	/// ClearRacingData does not reset it, so the caller must clear it before reading a new card.
	/// </summary>
	[NonSerialized] public static int[] gRAC_Result = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static float[] gRAC_WinDistance = new float[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_BetPoint = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_DrawNo = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_GRP_ID = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_GRP_Position = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_GRP_TopCup5 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_GRP_TopCup6 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Adj1 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Adj2 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Adj3 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Adj4 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Age = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_ChangeRunningMethod = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Condition = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Control = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Dirt = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Distance = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Green = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_HA = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_HB = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_HC = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_HD = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_HE = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_HF = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_HG = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_HH = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_HI = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_HJ = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_HK = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_HL = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_HLColor = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_MaxSpeed = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_MinSpeed = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_NoofRace = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_NoofTrain1 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_NoofTrain2 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Point = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Rain = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_RMPos = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Starting = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_TurnRound = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Weight = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_WT = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_JOC_ID = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_TopCup1 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_TopCup2 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_GRP_G1 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_GRP_INT = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_GRP_NoofTopGroup = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_GRP_TopCup12 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_TopCup10 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_TopCup13 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_TopCup3 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Fire = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_First = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_G1 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_INT = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_LineColor = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_MarkColor1 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_MarkColor2 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Pattern = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_PatternColor = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_TopHorse = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_Hair = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_HOR_HR = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_BodyStyle = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_BodyColour0 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_BodyColour1 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_BodyColour2 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_SleeveStyle = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_SleeveColour0 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_SleeveColour1 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_SleeveColour2 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_CapStyle = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_CapColour0 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_CapColour1 = new int[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRAC_USR_CapColour2 = new int[RunV.gMaxRacingHorse + 1];
	/// <summary>
	/// IDs and user totals are held as long, unlike the int arrays above, and ClearRacingData sets
	/// them to 0 the same way.
	/// </summary>
	[NonSerialized] public static long[] gRAC_HOR_ID = new long[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static long[] gRAC_USR_First = new long[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static long[] gRAC_USR_G1 = new long[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static long[] gRAC_USR_INT = new long[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static long[] gRAC_USR_NoofRace = new long[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static long[] gRAC_USR_NoofTopHorse = new long[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static long[] gRAC_USR_NoofTopTrainer = new long[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static long[] gRAC_USR_ID = new long[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static string[] gRAC_FBID = new string[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static string[] gRAC_GRP_Name = new string[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static string[] gRAC_HOR_RunningMethod = new string[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static string[] gRAC_HOR_TopSpeed = new string[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static string[] gRAC_HOR_BodyMark = new string[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static string[] gRAC_HOR_Name = new string[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static string[] gRAC_HOR_ResultList = new string[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static string[] gRAC_HOR_Sex = new string[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static string[] gRAC_USR_Name = new string[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static string[] gRAC_HOR_Father = new string[RunV.gMaxRacingHorse + 1];
	[NonSerialized] public static string[] gRAC_HOR_Mother = new string[RunV.gMaxRacingHorse + 1];

	/// <summary>
	/// Start of round lRacCount on the device clock. Round 0 starts at 2014-01-01 00:00 server
	/// time and a round lasts one hour. gServerDiffSec is server time minus device time.
	/// </summary>
	public static DateTime getDateTimeFromRacCount(long lRacCount)
	{
		// The server offset is subtracted, so a device time is the server time less
		// gServerDiffSec. If the server runs 30 seconds ahead, a round that starts on the hour by
		// the server starts 30 seconds before the hour on the device. The round count goes
		// straight into AddHours, so each round is exactly one hour long.
		return new DateTime(2014, 1, 1, 0, 0, 0).AddHours(lRacCount).AddSeconds(-NetProcessF.gServerDiffSec);
	}

	/// <summary>
	/// The group a round belongs to: rounds 1, 2, 3, 4, 5 ... give groups 1, 2, 3, 4, 1 ... A
	/// count of 0 or below (no race) gives group 0.
	/// </summary>
	public static int CheckGroupFromRacCount(long lRacCount)
	{
		// A round at or below zero maps to group 0, the unused row of gRaceStartTime.
		if (lRacCount <= 0) return 0;
		// The modulus is the group count: the first dimension of gRaceStartTime less its unused
		// row, which is 4. Round 6 gives (5 % 4) + 1 = 2, and round 4 gives (3 % 4) + 1 = 4.
		return (int)((lRacCount - 1) % (gRaceStartTime.GetLength(0) - 1)) + 1;
	}

	/// <summary>
	/// Works out the round and race now running from the clock, and the start times of the race
	/// list: the current round and the three after it, one for each group. The world race is the
	/// race now running.
	/// </summary>
	public static void getRaceList()
	{
		// The device clock is used here, and the round starts below are already on the device
		// clock, so the two can be compared directly.
		DateTime lNow = DateTime.Now;
		DateTime lStart = getDateTimeFromRacCount(0);
		// The difference of two round starts cancels the server offset and leaves the round
		// length, 60 minutes.
		double lRoundMin = (getDateTimeFromRacCount(1) - lStart).TotalMinutes;
		// Race spacing is the round length divided by the races in a round, the second dimension
		// less its unused slot: 60 / 12 = 5 minutes.
		double lRaceMin = lRoundMin / (gRaceStartTime.GetLength(1) - 1);
		// Minutes from the start of round 0 to now. From these the round and the race within it
		// are split off.
		double lMin = (lNow - lStart).TotalMinutes;
		// With lMin = 137, gRAICount = floor(137 / 60) = 2, the remainder is 137 - 120 = 17, and
		// gRAIRacNo = floor(17 / 5) + 1 = 4. A remainder of 0 gives race 1, and 59 gives race 12.
		gRAICount = (long)Math.Floor(lMin / lRoundMin);
		gRAIRacNo = (int)Math.Floor((lMin - gRAICount * lRoundMin) / lRaceMin) + 1;
		// The group depends only on the round, so round 2 is group 2 and round 5 is group 1.
		gRAIGroup = CheckGroupFromRacCount(gRAICount);
		// The world race takes the race number now running, whatever the group.
		gRAW_No[1] = gRAIRacNo;
		// The loop runs over four consecutive rounds, starting with the current one. For rounds
		// above zero these fall into four different groups, so each group row is written once and
		// holds that group's current or next round. Every call overwrites the rows, so times from
		// an earlier round are replaced.
		for (long c = gRAICount; c < gRAICount + gRaceStartTime.GetLength(0) - 1; c++)
		{
			// Race numbers start at 1, so slot 0 of each row stays unused.
			for (int r = 1; r < gRaceStartTime.GetLength(1); r++)
			{
				// Race r of round c starts (r - 1) race spacings after the round starts. Race 1
				// starts at the round's start, and race 12 starts 55 minutes in.
				gRaceStartTime[CheckGroupFromRacCount(c), r] = getDateTimeFromRacCount(c).AddMinutes((r - 1) * lRaceMin);
			}
		}
	}

	/// <summary>
	/// True once the race of the open card (RaceCardF.gRaceCardCount, gRaceCardRacNo) has
	/// started, so it can be run.
	/// </summary>
	public static bool CheckRacingStart()
	{
		// The race spacing is worked out as in getRaceList, so the race list and this check agree
		// on when a race starts.
		double lRaceMin = (getDateTimeFromRacCount(1) - getDateTimeFromRacCount(0)).TotalMinutes / (gRaceStartTime.GetLength(1) - 1);
		// The race counts as started from its exact start time onward: the round's start plus
		// (gRaceCardRacNo - 1) times 5 minutes. Race 3 of the card's round can therefore be run
		// from 10 minutes into that round.
		return DateTime.Now >= getDateTimeFromRacCount(RaceCardF.gRaceCardCount).AddMinutes((RaceCardF.gRaceCardRacNo - 1) * lRaceMin);
	}

	/// <summary>
	/// Index of the player's horse entered in race (lRacCount, lRacNo), or 0 if none is.
	/// </summary>
	public static int CheckUserRegister(long lRacCount, int lRacNo)
	{
		// Slot 0 of the player's horse lists is skipped, so a return of 0 can mean no match. The
		// loop is bounded by PubF.gHORID, so the register lists are indexed up to that same
		// length.
		for (int i = 1; i < PubF.gHORID.length; i++)
		{
			// The stored entries may be text or numbers, so both are read through ObjVal and
			// compared as doubles. The first horse that matches both the round and the race number
			// is returned.
			if (PubF.ObjVal(PubF.gHORRegisterRaceCount[i]) == lRacCount && PubF.ObjVal(PubF.gHORRegisterRaceNo[i]) == lRacNo)
			{
				return i;
			}
		}
		// None of the player's horses is entered in this round and race.
		return 0;
	}

	/// <summary>
	/// Empties the runners of the last card before a new one is read. Results and win distances
	/// are left to the callers, which clear them right after.
	/// </summary>
	public static void ClearRacingData()
	{
		// One counter, reused by each of the string loops below.
		int i = 0;
		// Array.Clear sets every slot, index 0 included, to 0 for the number arrays.
		Array.Clear(gRAC_No, 0, gRAC_No.Length);
		Array.Clear(gRAC_BetPoint, 0, gRAC_BetPoint.Length);
		Array.Clear(gRAC_DrawNo, 0, gRAC_DrawNo.Length);
		Array.Clear(gRAC_GRP_ID, 0, gRAC_GRP_ID.Length);
		Array.Clear(gRAC_GRP_Position, 0, gRAC_GRP_Position.Length);
		Array.Clear(gRAC_GRP_TopCup5, 0, gRAC_GRP_TopCup5.Length);
		Array.Clear(gRAC_GRP_TopCup6, 0, gRAC_GRP_TopCup6.Length);
		Array.Clear(gRAC_HOR_Adj1, 0, gRAC_HOR_Adj1.Length);
		Array.Clear(gRAC_HOR_Adj2, 0, gRAC_HOR_Adj2.Length);
		Array.Clear(gRAC_HOR_Adj3, 0, gRAC_HOR_Adj3.Length);
		Array.Clear(gRAC_HOR_Adj4, 0, gRAC_HOR_Adj4.Length);
		Array.Clear(gRAC_HOR_Age, 0, gRAC_HOR_Age.Length);
		Array.Clear(gRAC_HOR_ChangeRunningMethod, 0, gRAC_HOR_ChangeRunningMethod.Length);
		Array.Clear(gRAC_HOR_Condition, 0, gRAC_HOR_Condition.Length);
		Array.Clear(gRAC_HOR_Control, 0, gRAC_HOR_Control.Length);
		Array.Clear(gRAC_HOR_Dirt, 0, gRAC_HOR_Dirt.Length);
		Array.Clear(gRAC_HOR_Distance, 0, gRAC_HOR_Distance.Length);
		Array.Clear(gRAC_HOR_Green, 0, gRAC_HOR_Green.Length);
		Array.Clear(gRAC_HOR_HA, 0, gRAC_HOR_HA.Length);
		Array.Clear(gRAC_HOR_HB, 0, gRAC_HOR_HB.Length);
		Array.Clear(gRAC_HOR_HC, 0, gRAC_HOR_HC.Length);
		Array.Clear(gRAC_HOR_HD, 0, gRAC_HOR_HD.Length);
		Array.Clear(gRAC_HOR_HE, 0, gRAC_HOR_HE.Length);
		Array.Clear(gRAC_HOR_HF, 0, gRAC_HOR_HF.Length);
		Array.Clear(gRAC_HOR_HG, 0, gRAC_HOR_HG.Length);
		Array.Clear(gRAC_HOR_HH, 0, gRAC_HOR_HH.Length);
		Array.Clear(gRAC_HOR_HI, 0, gRAC_HOR_HI.Length);
		Array.Clear(gRAC_HOR_HJ, 0, gRAC_HOR_HJ.Length);
		Array.Clear(gRAC_HOR_HK, 0, gRAC_HOR_HK.Length);
		Array.Clear(gRAC_HOR_HL, 0, gRAC_HOR_HL.Length);
		Array.Clear(gRAC_HOR_HLColor, 0, gRAC_HOR_HLColor.Length);
		Array.Clear(gRAC_HOR_MaxSpeed, 0, gRAC_HOR_MaxSpeed.Length);
		Array.Clear(gRAC_HOR_MinSpeed, 0, gRAC_HOR_MinSpeed.Length);
		Array.Clear(gRAC_HOR_NoofRace, 0, gRAC_HOR_NoofRace.Length);
		Array.Clear(gRAC_HOR_NoofTrain1, 0, gRAC_HOR_NoofTrain1.Length);
		Array.Clear(gRAC_HOR_NoofTrain2, 0, gRAC_HOR_NoofTrain2.Length);
		Array.Clear(gRAC_HOR_Point, 0, gRAC_HOR_Point.Length);
		Array.Clear(gRAC_HOR_Rain, 0, gRAC_HOR_Rain.Length);
		Array.Clear(gRAC_HOR_RMPos, 0, gRAC_HOR_RMPos.Length);
		Array.Clear(gRAC_HOR_Starting, 0, gRAC_HOR_Starting.Length);
		Array.Clear(gRAC_HOR_TurnRound, 0, gRAC_HOR_TurnRound.Length);
		Array.Clear(gRAC_HOR_Weight, 0, gRAC_HOR_Weight.Length);
		Array.Clear(gRAC_HOR_WT, 0, gRAC_HOR_WT.Length);
		Array.Clear(gRAC_JOC_ID, 0, gRAC_JOC_ID.Length);
		Array.Clear(gRAC_USR_TopCup1, 0, gRAC_USR_TopCup1.Length);
		Array.Clear(gRAC_USR_TopCup2, 0, gRAC_USR_TopCup2.Length);
		Array.Clear(gRAC_GRP_G1, 0, gRAC_GRP_G1.Length);
		Array.Clear(gRAC_GRP_INT, 0, gRAC_GRP_INT.Length);
		Array.Clear(gRAC_GRP_NoofTopGroup, 0, gRAC_GRP_NoofTopGroup.Length);
		Array.Clear(gRAC_GRP_TopCup12, 0, gRAC_GRP_TopCup12.Length);
		Array.Clear(gRAC_USR_TopCup10, 0, gRAC_USR_TopCup10.Length);
		Array.Clear(gRAC_USR_TopCup13, 0, gRAC_USR_TopCup13.Length);
		Array.Clear(gRAC_USR_TopCup3, 0, gRAC_USR_TopCup3.Length);
		Array.Clear(gRAC_HOR_Fire, 0, gRAC_HOR_Fire.Length);
		Array.Clear(gRAC_HOR_First, 0, gRAC_HOR_First.Length);
		Array.Clear(gRAC_HOR_G1, 0, gRAC_HOR_G1.Length);
		Array.Clear(gRAC_HOR_INT, 0, gRAC_HOR_INT.Length);
		Array.Clear(gRAC_HOR_LineColor, 0, gRAC_HOR_LineColor.Length);
		Array.Clear(gRAC_HOR_MarkColor1, 0, gRAC_HOR_MarkColor1.Length);
		Array.Clear(gRAC_HOR_MarkColor2, 0, gRAC_HOR_MarkColor2.Length);
		Array.Clear(gRAC_HOR_Pattern, 0, gRAC_HOR_Pattern.Length);
		Array.Clear(gRAC_HOR_PatternColor, 0, gRAC_HOR_PatternColor.Length);
		Array.Clear(gRAC_HOR_TopHorse, 0, gRAC_HOR_TopHorse.Length);
		Array.Clear(gRAC_HOR_Hair, 0, gRAC_HOR_Hair.Length);
		Array.Clear(gRAC_HOR_HR, 0, gRAC_HOR_HR.Length);
		Array.Clear(gRAC_USR_BodyStyle, 0, gRAC_USR_BodyStyle.Length);
		Array.Clear(gRAC_USR_BodyColour0, 0, gRAC_USR_BodyColour0.Length);
		Array.Clear(gRAC_USR_BodyColour1, 0, gRAC_USR_BodyColour1.Length);
		Array.Clear(gRAC_USR_BodyColour2, 0, gRAC_USR_BodyColour2.Length);
		Array.Clear(gRAC_USR_SleeveStyle, 0, gRAC_USR_SleeveStyle.Length);
		Array.Clear(gRAC_USR_SleeveColour0, 0, gRAC_USR_SleeveColour0.Length);
		Array.Clear(gRAC_USR_SleeveColour1, 0, gRAC_USR_SleeveColour1.Length);
		Array.Clear(gRAC_USR_SleeveColour2, 0, gRAC_USR_SleeveColour2.Length);
		Array.Clear(gRAC_USR_CapStyle, 0, gRAC_USR_CapStyle.Length);
		Array.Clear(gRAC_USR_CapColour0, 0, gRAC_USR_CapColour0.Length);
		Array.Clear(gRAC_USR_CapColour1, 0, gRAC_USR_CapColour1.Length);
		Array.Clear(gRAC_USR_CapColour2, 0, gRAC_USR_CapColour2.Length);
		Array.Clear(gRAC_HOR_ID, 0, gRAC_HOR_ID.Length);
		Array.Clear(gRAC_USR_First, 0, gRAC_USR_First.Length);
		Array.Clear(gRAC_USR_G1, 0, gRAC_USR_G1.Length);
		Array.Clear(gRAC_USR_INT, 0, gRAC_USR_INT.Length);
		Array.Clear(gRAC_USR_NoofRace, 0, gRAC_USR_NoofRace.Length);
		Array.Clear(gRAC_USR_NoofTopHorse, 0, gRAC_USR_NoofTopHorse.Length);
		Array.Clear(gRAC_USR_NoofTopTrainer, 0, gRAC_USR_NoofTopTrainer.Length);
		Array.Clear(gRAC_USR_ID, 0, gRAC_USR_ID.Length);
		// String slots are set to empty text rather than left null, so a runner with no record
		// reads as empty text.
		for (i = 0; i < gRAC_FBID.Length; i++) gRAC_FBID[i] = string.Empty;
		for (i = 0; i < gRAC_GRP_Name.Length; i++) gRAC_GRP_Name[i] = string.Empty;
		for (i = 0; i < gRAC_HOR_RunningMethod.Length; i++) gRAC_HOR_RunningMethod[i] = string.Empty;
		for (i = 0; i < gRAC_HOR_TopSpeed.Length; i++) gRAC_HOR_TopSpeed[i] = string.Empty;
		for (i = 0; i < gRAC_HOR_BodyMark.Length; i++) gRAC_HOR_BodyMark[i] = string.Empty;
		for (i = 0; i < gRAC_HOR_Name.Length; i++) gRAC_HOR_Name[i] = string.Empty;
		for (i = 0; i < gRAC_HOR_ResultList.Length; i++) gRAC_HOR_ResultList[i] = string.Empty;
		for (i = 0; i < gRAC_HOR_Sex.Length; i++) gRAC_HOR_Sex[i] = string.Empty;
		for (i = 0; i < gRAC_USR_Name.Length; i++) gRAC_USR_Name[i] = string.Empty;
		for (i = 0; i < gRAC_HOR_Father.Length; i++) gRAC_HOR_Father[i] = string.Empty;
		for (i = 0; i < gRAC_HOR_Mother.Length; i++) gRAC_HOR_Mother[i] = string.Empty;
	}

	/// <summary>
	/// Sets the bet check up for the card just read: the race to settle (MainScrF.gBetRaceCount,
	/// gBetRaceNo, gBetServerNo), its first three (race numbers, 0 while unplaced) and whether the
	/// tierce was open. A card with a winner is due for settling (gCheckBetting).
	/// </summary>
	public static void CalBetPay()
	{
		// The card's round, race and server number are copied into MainScrF. The settle step then
		// refers to this card even after RaceCardF moves on to another.
		MainScrF.gBetRaceCount = RaceCardF.gRaceCardCount;
		MainScrF.gBetRaceNo = RaceCardF.gRaceCardRacNo;
		MainScrF.gBetServerNo = RaceCardF.gRaceCardServerNo;
		// The first three are reset before the scan, so a card with no results leaves zeros rather
		// than the previous card's numbers.
		MainScrF.gBetResultNo1 = 0;
		MainScrF.gBetResultNo2 = 0;
		MainScrF.gBetResultNo3 = 0;
		// gRAC_Result is indexed by race number, so the index i itself is stored as the runner
		// placed 1, 2 or 3. If two runners share a place, the higher index is the one kept.
		for (int i = 1; i < gRAC_Result.Length; i++)
		{
			if (gRAC_Result[i] == 1) MainScrF.gBetResultNo1 = i;
			else if (gRAC_Result[i] == 2) MainScrF.gBetResultNo2 = i;
			else if (gRAC_Result[i] == 3) MainScrF.gBetResultNo3 = i;
		}
		// The tierce flag goes with the card so that settling knows whether that pool was open.
		MainScrF.gBetTierceOpen = gRaceTierceOpen;
		// Settling is due only when a winner was found. A card with no runner placed 1 sets
		// gCheckBetting to false, even if places 2 or 3 are filled.
		MainScrF.gCheckBetting = MainScrF.gBetResultNo1 > 0;
	}
}
