using UnityScript.Lang;
using Xunit;

// The record requests (the D codes) against the game server stand-in, with the replies of
// stubs/GameServer/replies-records.txt: two rows a list, Alice (42) and the player (10001).
public class RecordRequestTests
{
	static GameServer.Server server;

	static string[] Replies()
	{
		return ServerHelper.ReplyFile("replies-records.txt");
	}

	static string Send(string lCode, params string[] lReplies)
	{
		TxtF.Init_English();
		server = ServerHelper.Serve(lReplies);
		NetProcessF.gRecordIP = "127.0.0.1";
		NetProcessF.gRecordCurPort = 3000;
		PubF.gUserID = 10001;
		MsgBoxF.gMessageText = "";
		NetProcessF.gConnectType = lCode;
		NetProcessF.gNetProcessStart = true;
		ServerHelper.RunFrames();
		Assert.Equal(new[] { lCode.Substring(0, 3) }, ServerHelper.Codes(server));
		return MsgBoxF.gMessageText;
	}

	// The two rows each reply appended, the last two of the list.
	static object[] Last2(Array lList)
	{
		return new[] { lList[lList.length - 2], lList[lList.length - 1] };
	}

	[Fact]
	public void EachRecordFillsItsList()
	{
		string[] lReplies = Replies();
		var lTable = new (string, Array, double)[]
		{
			("D02", RecordF.gRecordUserG1Champ_Point, 200), ("D02H", RecordF.gRecordUserG1ChampHistory_Point, 210),
			("D03", RecordF.gRecordUserChamp_Point, 300), ("D03H", RecordF.gRecordUserChampHistory_Point, 310),
			("D05", RecordF.gRecordUserTopTrainer_Point, 500), ("D06", RecordF.gRecordUserTopTrainerCur_Point, 600),
			("D06P", RecordF.gRecordUserTopTrainerPrev_Point, 610), ("D08", RecordF.gRecordRaceSeries_Series, 800),
			("D09", RecordF.gRecordHorseChamp_Point, 900), ("D09H", RecordF.gRecordHorseChampHistory_Point, 910),
			("D10", RecordF.gRecordHorseTopHorse_Point, 1000), ("D11", RecordF.gRecordHorseTopHorseCur_Point, 1100),
			("D11P", RecordF.gRecordHorseTopHorsePrev_Point, 1110), ("D12", RecordF.gRecordGroupG1Champ_Point, 1200),
			("D12H", RecordF.gRecordGroupG1ChampHistory_Point, 1210), ("D13", RecordF.gRecordGroupChamp_Point, 1300),
			("D13H", RecordF.gRecordGroupChampHistory_Point, 1310), ("D17", RecordF.gRecordGroupTopGroup_Point, 1700),
			("D18", RecordF.gRecordGroupTopGroupCur_Point, 1800), ("D18P", RecordF.gRecordGroupTopGroupPrev_Point, 1810),
			("D20", RecordF.gRecordUserNoofTopTrainer_NoofTopTrainer, 2000), ("D21", RecordF.gRecordHorseNoofTopHorse_NoofTopHorse, 2100),
			("D32H", RecordF.gRecordUserG2ChampHistory_Point, 3210), ("D33", RecordF.gRecordBuyHorse_Point, 3300),
		};
		foreach (var (lCode, lList, lFirst) in lTable)
		{
			Assert.Equal("", Send(lCode, lReplies));
			Assert.Equal(new object[] { lFirst, lFirst / 2 }, Last2(lList));
		}
		Assert.Equal(new object[] { "Sunny Dash", "Blue Riders" }, new[] { Last2(RecordF.gRecordRaceSeries_HORName)[1], Last2(RecordF.gRecordGroupTopGroup_GRPName)[1] });

		// D01 and D32 page: the reply's start offset, then rows until it ends.
		Send("D01", lReplies);
		Assert.Equal(20, RecordF.gRecordUserNoofG1_Start);
		Assert.Equal(new object[] { 2.0, 0.0 }, Last2(RecordF.gRecordUserNoofG1_Lost));
		Send("D32", lReplies);
		Assert.Equal(10, RecordF.gRecordUserG2Champ_Start);
		Assert.Equal(new object[] { 3200.0, 1600.0 }, Last2(RecordF.gRecordUserG2Champ_Point));
		Send("D07", lReplies);
		Assert.Equal(new object[] { "Alice", "Tester" }, Last2(RecordF.gRecordFullWin_UserName));
		Send("D50", lReplies);
		Assert.Equal(new object[] { 15.0, 3.0 }, Last2(RecordF.gRecordAllRanking_Rank));
	}

	[Fact]
	public void RefusedRecordLeavesItsListAsItWas()
	{
		Send("D05", "D05 |1|42||Alice|500|");
		int lLength = RecordF.gRecordUserTopTrainer_UserID.length;
		Assert.Equal("", Send("D05", "D05 E|1|42||Bob|900|"));
		Assert.Equal(lLength, RecordF.gRecordUserTopTrainer_UserID.length);
		Assert.Equal("Alice", RecordF.gRecordUserTopTrainer_UserName[lLength - 1]);
	}
}
