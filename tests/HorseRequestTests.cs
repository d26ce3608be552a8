/*
 * Runs stable, ranch and foal requests against a local server seeded with the shipped login
 * replies, then the horse reply file, then any extra replies. Serve must come first: it points the
 * server, record, ranch and other port globals at the server, resets the horse cursor and new-user
 * flag, and sends H01 so the horse lists hold the two stable horses. Send starts a request and
 * returns what RunFrames gives back, such as the scene name "Ranch". Start only raises the
 * request, so a test can drive frames itself. Sel reads the selected horse's entry from any
 * per-horse list.
 */
using System;
using System.Linq;
using System.Threading;
using Xunit;

// The stable, ranch and foal requests (H02-H10, C01, C02, B01-B16; C03, C04, B14 and B15 are in
// BreedTests) through the game server stand-in, with the replies of
// stubs/GameServer/replies-horses.txt, on the stable of the shipped H01 (horses 501 and 502,
// Night Gale 502 selected).
public class HorseRequestTests
{
	static string[] Replies()
	{
		return ServerHelper.ReplyFile("replies-horses.txt");
	}

	static GameServer.Server Serve(params string[] lReplies)
	{
		GameServer.Server s = ServerHelper.Serve(ServerHelper.ShippedReplies.Concat(Replies()).Concat(lReplies).ToArray());
		NetProcessF.gServerIP = NetProcessF.gRecordIP = "127.0.0.1";
		NetProcessF.gServerCurPort = NetProcessF.gOtherCurPort = NetProcessF.gTrainingCurPort = LangF.gDefaultStartPort;
		NetProcessF.gRecordCurPort = NetProcessF.gRanchCurPort = NetProcessF.gBuyHorseCurPort = LangF.gDefaultStartPort;
		// H01 reads the horse list from the start, so these counters are reset before each load.
		PubF.gHorseInfoLastNo = 0;
		PubF.gNewUser = 0;
		Send("H01");
		return s;
	}

	static void Start(string lCode)
	{
		NetProcessF.gConnectType = lCode;
		NetProcessF.gNetProcessStart = true;
	}

	static string Send(string lCode)
	{
		Start(lCode);
		return ServerHelper.RunFrames();
	}

	/// <summary>
	/// Per-horse lists are indexed by the selected horse number, which the H01 load sets to the
	/// second horse.
	/// </summary>
	static object Sel(UnityScript.Lang.Array lArr)
	{
		return lArr[MainScrF.gSelectHorseNo];
	}

	[Fact]
	public void EachRequestFillsWhatItsHandlerReads()
	{
		GameServer.Server server = Serve();
		MainScrF.gHorseComment = "Fast starter";
		MainScrF.gTrainingNew_Hospital = 1;
		MainScrF.gTrainingNew_Eat = 1;
		PubF.gBornHorseListConnected = true;
		BreedF.ClearBornHorseList();
		// The ranch list in two chunks: the first one's cursor goes back with the next request.
		string[] f = Replies().First(l => l.StartsWith("C01 ")).Split('|');
		server.Load(new[] { "C01 |2|1|9|" + string.Join("|", f, 4, 19) + "|" });
		RanchF.gRanchSortBy = 0;
		PubF.gRanchListLastNo = 0;
		Start("C01");
		// Frames are run by hand, for at most 500 frames, until the handler has stored cursor 9.
		// Only then is the second chunk loaded.
		for (int i = 0; i < 500 && PubF.gRanchListLastNo != 9; i++)
		{
			// Each frame adds 50 to the elapsed time before CheckSystemProcess, which moves the
			// connection cycle on.
			PubF.gTimeElapsed = 50;
			PubF.CheckSystemProcess();
			Thread.Sleep(2);
		}
		// The second chunk has cursor 0 and the next 19 fields (23 to 41), so the list ends after
		// it.
		server.Load(new[] { "C01 |2|1|0|" + string.Join("|", f, 23, 19) + "|" });
		Assert.Equal("Ranch", ServerHelper.RunFrames());
		// The follow-up request sends the stored cursor 9 back.
		Assert.Contains("|9|4000|", server.Requests.Last());
		// Row 0 stays empty and each chunk adds one name.
		Assert.Equal(new object[] { "", "Morning Dew", "Iron Hoof" }, RanchF.gRanchName.Cast<object>());
		// Code, what its request carries, the message it shows (null: none), the state it fills.
		var steps = new (string, string, string, Func<bool>)[]
		{
			("H02", "|502|", null, () => PubF.ObjVal(Sel(PubF.gHORGreen)) == 55 && PubF.gActionCount == 99 && (string)PubF.gMsgText[PubF.gMsgText.length - 1] == "Good run today"),
			("H04", null, null, () => PubF.gCoin == 40 && PubF.gMaxHorse == 8 && AddSpaceF.gCloseAddSpace),
			("H05", "|502|", null, () => PubF.gSpecialPoint == 5 && PubF.ObjVal(Sel(PubF.gHORSpecialTrain1)) == 3),
			("H06", "|502|Fast starter|", null, () => (string)Sel(PubF.gHORComment) == "Fast starter"),
			("H08", "|502|", null, () => PubF.ObjVal(Sel(PubF.gHORWeight)) == 482 && PubF.gCredits == 980 && (string)Sel(PubF.gHORPeriod) == "A"),
			("H09", "|502|1|", null, () => PubF.ObjVal(Sel(PubF.gHORSpeedPerFlag)) == 1 && PubF.gUserItem[1] == 2 && MainScrF.gTrainingNew_Hospital == 0),
			("H10", "|502|", null, () => MainScrF.gHorseDetailScreen == 2 && ((string)Sel(PubF.gHORCupList)).StartsWith("2" + PubF.gSep + "2024-05-01")),
			("H03", "|502|", null, () => PubF.gHorse == 1 && PubF.gCredits == 1500 && PubF.gHORID.length == 2),
			("H07", "|501|", null, () => PubF.gBornHorse == 3 && PubF.gHORID.length == 1 && BreedF.gBHO_Name.Cast<object>().Contains("Sunny Dash")),
			("B03", "|601|", null, () => PubF.gCredits == 900 && PubF.ObjVal(RanchF.gRanchTransferHorse[1]) == 1),
			("B08", "|601|", null, () => (string)PubF.gHORName[1] == "Morning Dew" && PubF.gHorse == 3 && RanchF.gRanchID.length == 2),
			("B13", "|602|", null, () => PubF.gBornHorse == 4 && BreedF.gBHO_Name.Cast<object>().Contains("Iron Hoof") && RanchF.gRanchID.length == 1),
			("C02", null, TxtF.getMsg("Ranch_NewHorseAdd", "1", "Lucky Star"), () => (string)RanchF.gRanchName[1] == "Lucky Star" && PubF.gNewHorse == 0),
			("B01", null, null, () => PubF.gCoin == 30 && BuyHorseF.gBuyHorseName[1] == "Star Rider" && RanchF.gRanchSelect == 2),
			("B02", null, null, () => PubF.gCoin == 20 && (string)RanchF.gRanchName[3] == "Silver Wind"),
			("B04", "|605|", null, () => PubF.gCredits == 1100 && RanchF.gRanchID.length == 3),
			("B11", null, null, () => PubF.gMaxRanchHorse == 12),
			("B12", null, null, null),
			("B16", null, null, () => PubF.gMaxBornHorse == 8),
		};
		// The table runs in order. H03 and H07 take horses out of gHORID (2, then 1), so the
		// per-horse checks on the selected horse run before them.
		foreach (var (lCode, lSent, lMsg, lFilled) in steps)
		{
			Send(lCode);
			Assert.StartsWith(lCode, server.Requests.Last());
			if (lSent != null) Assert.Contains(lSent, server.Requests.Last());
			// Message mode 1 must appear exactly when a message is expected. Mode is reset after
			// each step so the next step starts from 0.
			Assert.Equal(lMsg == null ? 0 : 1, MsgBoxF.gMessageMode);
			if (lMsg != null) Assert.Equal(lMsg, MsgBoxF.gMessageText);
			if (lFilled != null) Assert.True(lFilled(), lCode);
			MsgBoxF.gMessageMode = 0;
		}
	}

	[Fact]
	public void RefusalsSayWhyAndKeepTheHorse()
	{
		foreach (var (lReply, lMsg, lKept) in new (string, string, Func<bool>)[]
		{
			("H04 E|1|7|", "User_NoCoin", () => PubF.gCoin == 7 && PubF.gMaxHorse == 6 && AddSpaceF.gCloseAddSpace),
			("H09 E|4|", "User_NoCoin", () => PubF.gCoin == 50 && !MainScrF.gTrainingNew_Hospital_Result),
			("H07 E|2|5|5|", "Breed_Full", () => PubF.gMaxBornHorse == 5 && PubF.gHORID.length == 3),
		})
		{
			// Each refusal gets a fresh server and a fresh H01 load.
			Serve(lReply);
			// Set after the load so every refusal starts from known values. The H04 reply then
			// replaces the 50 with its own 7.
			PubF.gCoin = 50;
			PubF.gMaxHorse = 6;
			AddSpaceF.gCloseAddSpace = MainScrF.gTrainingNew_Hospital_Result = false;
			Send(lReply.Substring(0, 3));
			// Breed_Full takes "5" from its reply. The coin messages take the coin count as it
			// stands after the handler, such as 7 for H04.
			Assert.Equal(TxtF.getMsg(lMsg, lMsg == "Breed_Full" ? "5" : PubF.CStr(PubF.gCoin)), MsgBoxF.gMessageText);
			Assert.True(lKept(), lReply);
			MsgBoxF.gMessageMode = 0;
		}
	}
}
