using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class RulesTests
{
	static int[] Field(int[] lJOCID)
	{
		// Drops slot 0, which holds no jockey.
		return lJOCID.Skip(1).ToArray();
	}

	[Fact]
	public void JockeyTableFillsGradeAndRunningStylePools()
	{
		PubF.gLang = 2;
		JockeyF.getJockeyList();
		Assert.Equal("Douglas W", JockeyF.gJOCName[1]);
		// Jockey IDs equal their index.
		Assert.Equal(148, JockeyF.gJOCID[148]);
		// Each pool keeps its 0 placeholder in slot 0.
		Assert.Equal(new[] { 68, 63, 20, 4, 13, 16, 9 }, new[] { JockeyF.gJOCGrade23.length, JockeyF.gJOCGrade45.length,
			JockeyF.gJOCGrade6.length, JockeyF.gJOCGrade61.length, JockeyF.gJOCGrade62.length, JockeyF.gJOCGrade63.length,
			JockeyF.gJOCGrade64.length });
	}

	[Fact]
	public void RaceCardFieldIsSixJockeysAndTheSameSixAgainAfterARestart()
	{
		PlayerPrefs.DeleteAll();
		JockeyF.getJockeyList();
		RaceF.getRaceList();
		for (int lRacNo = 1; lRacNo <= 12; lRacNo++)
		{
			int[] lFirst = Field(JockeyF.PrepareRaceCardJockey(RaceF.gRAICount + 1, lRacNo));
			// Six different jockeys, none 0.
			Assert.Equal(6, lFirst.Distinct().Count(j => j > 0));
			// A restart loses the slot tables; the field comes back from SaveDataF.
			Array.Clear(JockeyF.gSelectRacCount, 0, JockeyF.gSelectRacCount.Length);
			Array.Clear(JockeyF.gSelectJOCID1, 0, JockeyF.gSelectJOCID1.Length);
			Assert.Equal(lFirst, Field(JockeyF.PrepareRaceCardJockey(RaceF.gRAICount + 1, lRacNo)));
		}
	}

	[Fact]
	public void WorldRaceFieldIsKeptForTheRaceNumber()
	{
		PlayerPrefs.DeleteAll();
		JockeyF.getJockeyList();
		RaceF.gRAIRacNo = 5;
		int[] lFirst = Field(JockeyF.PrepareRaceWorldJockey());
		Assert.Equal(6, lFirst.Distinct().Count(j => j > 0));
		// Clearing the kept race number and jockey makes the field be built again, from what was
		// saved.
		JockeyF.gRaceWorld_RacNo = 0;
		JockeyF.gRaceWorld_JOCID1 = 0;
		Assert.Equal(lFirst, Field(JockeyF.PrepareRaceWorldJockey()));
	}

	[Fact]
	public void SettingsAreSavedAndReadBack()
	{
		PlayerPrefs.DeleteAll();
		// Beyond the int range (2^31 - 1 = 2147483647), so the save must keep all of a long.
		PubF.gUserID = 123456789012;
		PubF.gPWD = "pw";
		PubF.gLang = 3;
		SaveDataF.SaveSetting();
		SaveDataF.DataSave();
		PubF.gUserID = 0;
		PubF.gPWD = string.Empty;
		PubF.gLang = 0;
		SaveDataF.getSetting();
		Assert.Equal(123456789012, PubF.gUserID);
		Assert.Equal("pw", PubF.gPWD);
		Assert.Equal(3, PubF.gLang);
	}

	[Fact]
	public void RaceCounterFollowsTheClock()
	{
		NetProcessF.gServerDiffSec = 0;
		RaceF.getRaceList();
		DateTime lNow = DateTime.Now;
		// The current count's start is not after now, and the next count's is.
		Assert.True(RaceF.getDateTimeFromRacCount(RaceF.gRAICount) <= lNow && lNow < RaceF.getDateTimeFromRacCount(RaceF.gRAICount + 1));
		Assert.InRange(RaceF.gRAIRacNo, 1, 12);
		Assert.True(RaceF.gRaceStartTime[RaceF.gRAIGroup, RaceF.gRAIRacNo] <= lNow);
		// Groups run 1 to 4 and repeat; no round (count 0) has no group.
		Assert.Equal(RaceF.CheckGroupFromRacCount(RaceF.gRAICount), RaceF.gRAIGroup);
		Assert.Equal(RaceF.gRAIGroup, RaceF.CheckGroupFromRacCount(RaceF.gRAICount + 4));
		Assert.NotEqual(RaceF.gRAIGroup, RaceF.CheckGroupFromRacCount(RaceF.gRAICount + 1));
		Assert.Equal(0, RaceF.CheckGroupFromRacCount(0));
		RaceCardF.gRaceCardCount = (int)RaceF.gRAICount;
		RaceCardF.gRaceCardRacNo = RaceF.gRAIRacNo;
		// Only the current race has started; the same race next round has not.
		Assert.True(RaceF.CheckRacingStart());
		RaceCardF.gRaceCardCount = (int)RaceF.gRAICount + 1;
		Assert.False(RaceF.CheckRacingStart());
	}

	[Fact]
	public void BetsTakenAreSavedAndClosedBettingDropsTheUnsentOnes()
	{
		PlayerPrefs.DeleteAll();
		RaceCardF.gRaceCardCount = 100;
		RaceCardF.gRaceCardRacNo = 4;
		RaceCardF.gBetWinStr = "1,50";
		// Over the limit: the server's bets are saved and the unsent ones kept to be cut down.
		RaceCardF.BetConfirmProcess("3,10", "", "", "", "", 2);
		Assert.Equal("1,50", RaceCardF.gBetWinStr);
		Assert.Equal("3,10", PlayerPrefs.GetString("Bet_Win1"));
		// Taken: the same race's saved bets are replaced, not added to.
		RaceCardF.BetConfirmProcess("3,10,1,50", "", "", "", "", 1);
		Assert.Equal(string.Empty, RaceCardF.gBetWinStr);
		Assert.Equal("3,10,1,50", PlayerPrefs.GetString("Bet_Win1"));
		Assert.Equal(1, PlayerPrefs.GetInt("Bet_Count"));
		RaceCardF.gBetWinStr = "2,10";
		// Betting closed: the unsent bets are dropped.
		RaceCardF.BetConfirmProcess("", "", "", "", "", 3);
		Assert.Equal(string.Empty, RaceCardF.gBetWinStr);
		PubF.gUserVIP = 2;
		RaceCardF.getMaxBet();
		// VIP level 2 gives a limit of 15000.
		Assert.Equal(15000, RaceCardF.gMaxBet);
	}

	[Fact]
	public void CalBetPayTakesTheFirstThreeOfTheCard()
	{
		RaceF.ClearRacingData();
		// With no placings, no bet check is made.
		Array.Clear(RaceF.gRAC_Result, 0, RaceF.gRAC_Result.Length);
		RaceCardF.gRaceCardCount = 100;
		RaceCardF.gRaceCardRacNo = 4;
		RaceF.CalBetPay();
		Assert.False(MainScrF.gCheckBetting);
		// Results are placings by horse number: horse 3 first, 1 second, 2 third.
		RaceF.gRAC_Result[3] = 1;
		RaceF.gRAC_Result[1] = 2;
		RaceF.gRAC_Result[2] = 3;
		RaceF.CalBetPay();
		Assert.True(MainScrF.gCheckBetting);
		Assert.Equal(new[] { 3, 1, 2 }, new[] { MainScrF.gBetResultNo1, MainScrF.gBetResultNo2, MainScrF.gBetResultNo3 });
		Assert.Equal(100, MainScrF.gBetRaceCount);
		Assert.Equal(4, MainScrF.gBetRaceNo);
	}
}
