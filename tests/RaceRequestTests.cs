/*
 * Runs race, bet, gift and item requests after a full login (L01, U01, H01) against a local server
 * with the shipped replies plus any given ones. Login also picks a race in the next round, its
 * group, race number 1 and jockey 1, which R01 registers the selected horse for. Send clears the
 * message box, starts one request, runs frames, optionally with a per-frame step, and fails on the
 * transfer-error text. The first test runs an ordered sequence and finally checks every code sent
 * after the login. The second checks that refusals keep the horse, credits and bet text.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// The race, bet, gift and item requests against the game server stand-in, after the login of the
// shipped replies (user 10001, horses 501 and 502, Night Gale selected), with the replies of
// stubs/GameServer/replies-races.txt.
public class RaceRequestTests
{
	static GameServer.Server server;

	static string[] Replies()
	{
		return ServerHelper.ReplyFile("replies-races.txt");
	}

	static void Login(params string[] lReplies)
	{
		server = ServerHelper.Serve(ServerHelper.ShippedReplies.Concat(lReplies).ToArray());
		PubF.gLang = 2;
		LoginScrF login = new LoginScrF();
		login.Start();
		Assert.Equal("MainScr", ServerHelper.RunFrames(login.OnGUI));
		// A race of the next round, so its start is still ahead.
		RaceListF.gSelectRacCount = RaceF.gRAICount + 1;
		// The race group is derived from the chosen race count by RaceF.
		RaceListF.gSelectGroup = RaceF.CheckGroupFromRacCount(RaceListF.gSelectRacCount);
		RaceListF.gSelectRacNo = 1;
		RaceListF.gSelectJockeyID = 1;
	}

	// Sends lCode and runs the cycle to its end (lFrame: the per-frame step); the message shown.
	static string Send(string lCode, Action lFrame = null)
	{
		MsgBoxF.gMessageText = "";
		MsgBoxF.gMessageMode = 0;
		NetProcessF.gConnectType = lCode;
		NetProcessF.gNetProcessStart = true;
		ServerHelper.RunFrames(lFrame);
		Assert.NotEqual(TxtF.getMsg("Sys_DataTransferError"), MsgBoxF.gMessageText);
		return MsgBoxF.gMessageText;
	}

	[Fact]
	public void EachRequestFillsItsState()
	{
		string[] lReplies = Replies();
		Login(lReplies);
		// Console output is captured during R01 to check the notification it writes, then restored
		// before the asserts.
		TextWriter lOut = Console.Out;
		StringWriter lLog = new StringWriter();
		Console.SetOut(lLog);
		Assert.Equal(TxtF.getMsg("Register_Success", "Night Gale", JockeyF.gJOCName[1]), Send("R01"));
		Console.SetOut(lOut);
		Assert.Equal(900, PubF.gCredits);
		Assert.Equal(RaceListF.gSelectRacCount, PubF.ObjVal(PubF.gHORRegisterRaceCount[2]));
		Assert.Contains("[Notification] in ", lLog.ToString());
		Assert.Contains(TxtF.getMsg("Register_Notice", "Night Gale"), lLog.ToString());

		// The card comes in two pages: ours (race no. 1) on the first, which asks for the next.
		string[] f = lReplies.First(l => l.StartsWith("R02 ")).Substring(4).Split('|');
		// lPage builds an R02 reply from the shipped one: the 24 header fields, with field 8
		// replaced by the cursor and field 23 set to "1", then the n-th 98-field block. Page 0 is
		// fields 24 to 121 and page 1 is fields 122 to 219.
		Func<string, int, string> lPage = (last, n) => string.Join("|", f.Take(24).Select((v, k) => k == 8 ? last : k == 23 ? "1" : v)) + "|" + string.Join("|", f.Skip(24 + 98 * n).Take(98)) + "|";
		// The first page's cursor 5 makes the handler ask again.
		server.Replies["R02"] = lPage("5", 0);
		PubF.gRaceCardLastNo = 0;
		Send("R02", () =>
		{
			PubF.gTimeElapsed = 50;
			PubF.CheckSystemProcess();
			// Once the handler has stored a cursor, the reply is swapped for the last page with
			// cursor 0, so the second R02 ends the card.
			if (PubF.gRaceCardLastNo > 0) server.Replies["R02"] = lPage("0", 1);
		});
		// One horse row from each page.
		Assert.Equal("Sunny Dash|Far Comet", RaceF.gRAC_HOR_Name[1] + "|" + RaceF.gRAC_HOR_Name[2]);
		Assert.Equal(4321, RaceCardF.gRaceCardServerNo);
		Assert.Equal(1, MainScrF.gBetResultNo1);
		Send("R03");
		Assert.True(RaceF.gRaceStartCur);
		Assert.Equal(1.5f, RaceF.gRAC_WinDistance[2]);
		RaceCardF.gRaceCardChangeRM = 2;
		Send("R05");
		Assert.Equal(2, RaceF.gRAC_HOR_ChangeRunningMethod[1]);
		RaceCardF.gBetWinStr = "1:100,";
		Assert.Equal(TxtF.getMsg("Bet_Success"), Send("E01"));
		Assert.Equal("", RaceCardF.gBetWinStr);
		Assert.Equal(800, PubF.gCredits);
		Send("E02");
		Assert.Equal(6, MainScrF.gMainScreen);
		Assert.Equal(30f, MainScrF.gBetTPay);
		// R04 ends the race: the horse's points update, its registration is cleared and the main
		// screen changes.
		Send("R04");
		Assert.Equal(62.0, PubF.gHORPoint[2]);
		Assert.Equal(0, PubF.ObjVal(PubF.gHORRegisterRaceCount[2]));
		Assert.Equal(4, MainScrF.gMainScreen);
		Send("R06");
		Assert.Equal("Moon Gate", PubF.gEVE_Series_HHC_Name2);
		Assert.Equal("", Send("W01"));
		Assert.Equal(5, RaceF.gRAW_No[1]);
		Send("W02");
		Assert.Equal("Night Gale|Red Arrow", RaceF.gRAC_HOR_Name[1] + "|" + RaceF.gRAC_HOR_Name[2]);
		Assert.Equal(2, RaceCardF.gRaceCardRaceType);
		Assert.Equal(5, MainScrF.gResult_RacNo);
		Send("G01");
		Assert.Equal(7002L, GiftF.gUGT_ID[2]);
		GiftF.gCurUGTArrNo = 1;
		Assert.Equal(TxtF.getMsg("Gift_Credits", "500"), Send("G02"));
		Assert.Equal(1, GiftF.gUGT_Status[1]);
		Assert.Equal(60, PubF.gCoin);
		Assert.Equal(TxtF.getMsg("Item_UpgradeFinish"), Send("I01"));
		Assert.Equal(2.0, PubF.gHORHB[2]);
		// Skip(3) drops the three login codes. R02 appears twice because of the two pages.
		Assert.Equal(new[] { "R01", "R02", "R02", "R03", "R05", "E01", "E02", "R04", "R06", "W01", "W02", "G01", "G02", "I01" }, ServerHelper.Codes(server).Skip(3));
	}

	[Fact]
	public void TooFewCreditsRefusesTheRegistrationAndTheBet()
	{
		Login("R01 E|23|150|", "E01 E|3|20|");
		RaceCardF.gBetWinStr = "1:100,";
		// The 150 in the message comes from the R01 refusal.
		Assert.Equal(TxtF.getMsg("User_NoCredits", "150"), Send("R01"));
		Assert.Equal(0, PubF.ObjVal(PubF.gHORRegisterRaceCount[2]));
		Assert.Equal(TxtF.getMsg("Bet_CreditsNotEnough"), Send("E01"));
		// The refused bet sets credits from the reply's 20 but keeps the bet text.
		Assert.Equal(20, PubF.gCredits);
		Assert.Equal("1:100,", RaceCardF.gBetWinStr);
	}
}
