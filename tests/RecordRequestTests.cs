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
		NetProcessF.gRecordCurPort = LangF.gDefaultStartPort;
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
		// The common list: an owner row, and a horse row that starts with the horse's ID and name.
		Assert.Equal("", Send("D02", lReplies));
		Assert.Equal(new object[] { 200.0, 100.0 }, Last2(RecordF.gRecordUserG1Champ_Point));
		Send("D08", lReplies);
		Assert.Equal(new object[] { 800.0, 400.0 }, Last2(RecordF.gRecordRaceSeries_Series));
		Assert.Equal("Sunny Dash", Last2(RecordF.gRecordRaceSeries_HORName)[1]);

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
