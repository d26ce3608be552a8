using System;
using UnityEngine;

/// <summary>
/// The race card now open and the bets being placed on it.
/// </summary>
[Serializable]
public class RaceCardF : MonoBehaviour
{
	/// <summary>
	/// The card's round, group, race number and the server's number for it. All 0 while no card
	/// is chosen.
	/// </summary>
	[NonSerialized] public static int gRaceCardCount;
	[NonSerialized] public static int gRaceCardGroup;
	[NonSerialized] public static int gRaceCardRacNo;
	[NonSerialized] public static long gRaceCardServerNo;
	/// <summary>
	/// 1 for a race card, 2 for the world race.
	/// </summary>
	[NonSerialized] public static int gRaceCardRaceType;
	[NonSerialized] public static int gRaceCardChangeRM;
	[NonSerialized] public static bool gJockeyGuideOpen;

	/// <summary>
	/// Bets not yet sent, one string per pool. E01 sends them; BetConfirmProcess clears them once
	/// the server has taken them or betting has closed.
	/// </summary>
	[NonSerialized] public static string gBetWinStr = string.Empty;
	[NonSerialized] public static string gBetPlaceStr = string.Empty;
	[NonSerialized] public static string gBetQStr = string.Empty;
	[NonSerialized] public static string gBetPQStr = string.Empty;
	[NonSerialized] public static string gBetTStr = string.Empty;
	/// <summary>
	/// The most one bet may be, set by getMaxBet from the VIP level.
	/// </summary>
	[NonSerialized] public static int gMaxBet;

	/// <summary>
	/// The bet limit: 5000 at VIP 0 and 5000 more for each VIP level.
	/// </summary>
	public static void getMaxBet()
	{
		gMaxBet = 5000 + PubF.gUserVIP * 5000;
	}

	/// <summary>
	/// Applies the server's answer to E01. Mode 1 (bets taken) and mode 2 (over the limit) carry
	/// the bets the server holds for this card, which are saved as the card's bets; mode 1 and
	/// mode 3 (betting closed or stopped) drop the bets not yet sent, while mode 2 keeps them to
	/// be cut down.
	/// </summary>
	public static void BetConfirmProcess(string lWin, string lPlace, string lQ, string lPQ, string lT, int lMode)
	{
		if (lMode == 1 || lMode == 2)
		{
			SaveDataF.SaveBetting(gRaceCardCount, gRaceCardRacNo, (int)gRaceCardServerNo, PubF.gUserID, lWin, lPlace, lQ, lPQ, lT);
			SaveDataF.DataSave();
		}
		if (lMode == 1 || lMode == 3)
		{
			gBetWinStr = string.Empty;
			gBetPlaceStr = string.Empty;
			gBetQStr = string.Empty;
			gBetPQStr = string.Empty;
			gBetTStr = string.Empty;
		}
	}
}
