/*
 * Drives the RecordF records screen through Start and OnGUI against a local server that also holds
 * an F03 reply for the friend button. Open resets the refresh marks left by earlier tests, sets
 * the view, runs frames until the list reply is handled and draws one more frame. Frame clears
 * GUI.Drawn before OnGUI, so asserts see only that frame. Click presses in one frame and releases
 * in the next, at a point given in screen units. The theory checks each view's rows and friend
 * buttons; the facts check paging, the friend request and the gift page.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The records screen on scene Record, with its replies from the game server stand-in. Each reply
// has two rows: Alice (42) and the player's own (10001).
public class RecordTests
{
	static GameServer.Server server;

	static RecordF Open(string lView, string lReply)
	{
		server = ServerHelper.Serve(lReply, "F03 |");
		NetProcessF.gRecordIP = NetProcessF.gServerIP = "127.0.0.1";
		NetProcessF.gRecordCurPort = NetProcessF.gGroupCurPort = LangF.gDefaultStartPort;
		PubF.gUserID = 10001;
		// Blank times and -1 counters clear refresh marks that earlier tests may have left in
		// these static fields.
		RecordF.gRecordUserBet_RefreshTime = RecordF.gRecordUserBetHistory_RefreshTime = RecordF.gRecordUserAccBet_RefreshTime = RecordF.gRecordUserAccBetHistory_RefreshTime = "";
		RecordF.gRecordGroupNoofG1_RefreshCount = RecordF.gRecordCurBet_RefreshRacNo = -1;
		RecordF.gRecordScreen = lView;
		RecordF r = new RecordF();
		r.Start();
		ServerHelper.RunFrames(r.OnGUI);
		Frame(r);
		return r;
	}

	static void Frame(RecordF r)
	{
		// Without this clear, GUI.Drawn would hold labels from earlier frames as well.
		GUI.Clear();
		r.OnGUI();
	}

	static void Click(RecordF r, float x, float y)
	{
		Input.SetMouse(x, y);
		Input.mouseDown[0] = Input.mouseHeld[0] = true;
		Frame(r);
		Input.mouseDown[0] = Input.mouseHeld[0] = false;
		Input.mouseUp[0] = true;
		Frame(r);
		Input.mouseUp[0] = false;
	}

	[Theory]
	[InlineData("D19", "D19 |0|1|7|Blue|42|fb|Alice|5|9|1|2|3|4|5|6|7|8|2|8|Red|10001|fb|Me|3|4|0|0|0|0|0|0|0|0|")]
	[InlineData("D15", "D15 |2|2025-01-02 10:20:00|42|fb|Alice|100|300|200|2025-01-02 11:00:00|10001|fb|Me|50|0|-50|")]
	[InlineData("D15H", "D15H |2|2025-01-02 10:20:00|42|fb|Alice|100|300|200|2025-01-02 11:00:00|10001|fb|Me|50|0|-50|")]
	[InlineData("D16", "D16A |2|42|fb|Alice|500|3|10001|fb|Me|100|1|")]
	[InlineData("D16H", "D16H |2|42|fb|Alice|500|3|10001|fb|Me|100|1|")]
	[InlineData("D25", "D25 |1|999|2|42|fb|Alice|80|10001|fb|Me|20|")]
	public void EachViewShowsTheRowsOfItsReply(string lView, string lReply)
	{
		RecordF r = Open(lView, lReply);
		// The request code is the first three characters of the view, so D15H sends D15 and D16H
		// sends D16.
		Assert.Equal(new[] { lView.Substring(0, 3) }, ServerHelper.Codes(server));
		Assert.Contains(GUI.Drawn, d => d.Kind == "Label" && d.Name == "Alice");
		Assert.Contains(GUI.Drawn, d => d.Kind == "Label" && d.Name == "Me");
		// The friend button is on Alice's row and not on the player's own.
		Assert.NotEqual(0, r.ButAddFriend[1].width);
		Assert.Equal(0, r.ButAddFriend[2].width);
	}

	[Fact]
	public void PagesTurnAndReloadAsksForTheNextRows()
	{
		// The arrow textures give the page buttons a size to click.
		PubF.TexPT_btn_left = new Texture2D(60, 60);
		PubF.TexPT_btn_right = new Texture2D(60, 60);
		RecordF r = Open("D19", "D19 |2|1|7|Blue|42|fb|Alice|5|9|1|2|3|4|5|6|7|8|2|8|Red|10001|fb|Me|3|4|0|0|0|0|0|0|0|0|");
		Assert.Equal(0, r.ButPrevPage.width);
		// Two clicks on the right arrow reach page 3. The next button then has zero width.
		Click(r, 1100, 80);
		Click(r, 1100, 80);
		Frame(r);
		Assert.Equal(3, r.lCurPage);
		Assert.Equal(0, r.ButNextPage.width);
		Click(r, 20, 80);
		Assert.Equal(2, r.lCurPage);

		// The prompt under the two rows asks again from the start the reply gave; rows are added.
		Click(r, 500, 190 + 2 * 70 + 35);
		ServerHelper.RunFrames(r.OnGUI);
		Assert.Equal(new[] { "D19", "D19" }, ServerHelper.Codes(server));
		// Field 4 of the second request carries the start, 2, taken from the first reply's first
		// field.
		Assert.Equal("2", server.Requests[1].Split('|')[4]);
		// Row 0 plus two rows from each reply makes 5.
		Assert.Equal(5, RecordF.gRecordGroupNoofG1_UserID.length);
	}

	[Fact]
	public void AddFriendSendsF03ForThatRowAndNotForTheOwnRow()
	{
		RecordF r = Open("D16H", "D16H |2|42|fb|Alice|500|3|10001|fb|Me|100|1|");
		// 190 + 70 + 35 is the middle of the second row, the player's own, so no request starts.
		Click(r, 430, 190 + 70 + 35);
		Assert.False(NetProcessF.gNetProcessStart);
		// The middle of the first row sends F03, which carries that row's user ID 42.
		Click(r, 430, 190 + 35);
		ServerHelper.RunFrames(r.OnGUI);
		Assert.Equal(new[] { "D16", "F03" }, ServerHelper.Codes(server));
		Assert.Contains("|42|", server.Requests[1]);
	}

	[Fact]
	public void TheGiftPageShowsThePrizeOfEachRankAndItsBoxes()
	{
		TxtF.Init_English();
		PubF.LoadPublicTexture();
		RecordF r = Open("D15", "D15 |3|2025-01-02 10:20:00|42|fb|Alice|100|300|200|2025-01-02 11:00:00|43|fb|Bob|80|200|120|2025-01-02 12:00:00|10001|fb|Me|50|0|-50|");
		Click(r, 1100, 80);
		Frame(r);
		Assert.Equal(2, r.lCurPage);
		// Rank 1: 50000 credits and 30 coin, one horse and two kinds of items.
		Assert.Contains("5000030", string.Concat(GUI.Drawn.Where(d => d.Name.StartsWith("PT_top_bar_no_")).Select(d => d.Name.Last())));
		Click(r, 840, 220);
		Assert.Equal(TxtF.Horse_Name + "x1", MsgBoxF.gMessageText);
		MsgBoxF.gMessageMode = 0;
		Click(r, 970, 220);
		Assert.Equal("Calcium x 3" + PubF.Chr(13) + "Electrolytes x 3" + PubF.Chr(13), MsgBoxF.gMessageText);
		MsgBoxF.gMessageMode = 0;

		// The bet history has no gifts: none drawn, and the gift page's boxes no longer open.
		r = Open("D15H", "D15H |1|2025-01-01 10:20:00|42|fb|Alice|100|300|200|");
		Assert.DoesNotContain(GUI.Drawn, d => d.Name == "RD_btn_img_magnifier");
		Click(r, 840, 220);
		Assert.Equal(0, MsgBoxF.gMessageMode);
	}
}
