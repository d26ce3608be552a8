/*
 * Sends group (N), friend (F), mail (M) and chat (MSG) requests through NetProcessF's connection
 * cycle to a local GameServer.Server that holds scripted replies, then checks the globals each
 * reply handler writes. Serve must run first: it sets English text, points the IP and port globals
 * at the server's first port and sets the user ID. Send clears the message box, starts one
 * request, runs frames until the cycle ends and fails at once on the transfer-error message. The
 * first test is one ordered sequence in which later steps read rows and totals left by earlier
 * ones. The second checks that an "E" refusal leaves the stake untouched.
 */
using System;
using Xunit;

// The group (N), friend (F), mail (M) and chat (MSG) requests against the game server stand-in,
// with the replies of stubs/GameServer/replies-groups.txt: group 77 "Blue Riders" led by 10001.
public class GroupRequestTests
{
	/// <summary>
	/// Kept in a field so a test can swap the scripted replies part-way through with server.Load.
	/// </summary>
	static GameServer.Server server;

	static string[] Replies()
	{
		return ServerHelper.ReplyFile("replies-groups.txt");
	}

	static void Serve(params string[] lReplies)
	{
		TxtF.Init_English();
		PubF.gLang = 2;
		server = ServerHelper.Serve(lReplies);
		NetProcessF.gServerIP = NetProcessF.gMSGIP = "127.0.0.1";
		// Group, server and message requests all go to the same start port, so every request in a
		// test reaches this one server.
		NetProcessF.gGroupCurPort = NetProcessF.gServerCurPort = NetProcessF.gMSGCurPort = LangF.gDefaultStartPort;
		PubF.gUserID = 10001;
	}

	// Sends lCode, runs the cycle to its end and gives the message shown ("" for none).
	static string Send(string lCode)
	{
		// Cleared so a request that shows nothing returns "" rather than the previous request's
		// text.
		MsgBoxF.gMessageText = "";
		MsgBoxF.gMessageMode = 0;
		NetProcessF.gConnectType = lCode;
		NetProcessF.gNetProcessStart = true;
		ServerHelper.RunFrames();
		// A failed connection or a rejected reply shows the transfer-error text, so a broken step
		// fails here and not at a later state check.
		Assert.NotEqual(TxtF.getMsg("Sys_DataTransferError"), MsgBoxF.gMessageText);
		return MsgBoxF.gMessageText;
	}

	[Fact]
	public void EachRequestFillsItsState()
	{
		Serve(Replies());
		Send("N01");
		Assert.Equal(77, PubF.gGRPID);
		Assert.Equal("Blue Riders", UserGroupF.gGroupInfo_Name);
		Assert.Equal(5000, UserGroupF.gGroupInfo_Credits);
		Assert.Equal(110024, UserGroupF.gGroupInfo_ChampFight_Count);
		Send("N04");
		// Lists read from replies are indexed from 1, so [2] is the second row.
		Assert.Equal("Lucky Hoof", UserGroupF.gGroupRequest_UserName[2]);
		UserGroupF.gGroupRequestAccept_UserID = 10005;
		Assert.Equal("Swift Rider has joined the group.", Send("N05"));
		// N05 accepts user 10005, set above, so the pending-request list shrinks to length 2.
		Assert.Equal(2, UserGroupF.gGroupRequest_UserID.length);
		Assert.Equal(4, UserGroupF.gGroupInfo_Member);
		Send("N08");
		Assert.Equal(10005.0, UserGroupF.gGroupMember_UserID[2]);
		UserGroupF.gGroupLeaderPaidMember_UserID = 10005;
		UserGroupF.gGroupLeaderPaidMember_Credits = "100";
		UserGroupF.gGroupLeaderPaidMember_Coin = "5";
		Send("N12");
		// N12 pays the member 100 credits from the group: 5000 - 100 = 4900.
		Assert.Equal(4900, UserGroupF.gGroupInfo_Credits);
		Assert.Equal(200.0, UserGroupF.gGroupMember_CreditsOut[2]);
		UserGroupF.gGroupChangeLeader_UserID = 10005;
		// Refused: the reply gives the player's own position, for the row and the player alike.
		server.Load(new[] { "N13 E|3|1|" });
		Send("N13");
		Assert.Equal("1/1", PubF.gGRPPosition + "/" + UserGroupF.gGroupMember_Position[1]);
		// The accepted form: the player's position drops to 0 and the new leader's row takes the
		// reply's position.
		server.Load(new[] { "N13 |" });
		Send("N13");
		Assert.Equal(0, PubF.gGRPPosition);
		Assert.Equal(9, UserGroupF.gGroupMember_Position[2]);
		Send("N16");
		Assert.Equal("Swift Rider", UserGroupF.gGroupChampIn_UserName[2]);
		Send("N18");
		Assert.Equal("Gold Manes", UserGroupF.gGroupChampFight_GRP_Name[2]);
		UserGroupF.gGroupTempChampFight_Count = 110048;
		UserGroupF.gInputChampFight_Credits = "1000";
		Send("N19");
		Assert.Equal(110048, UserGroupF.gGroupInfo_ChampFight_Count);
		// The N19 stake of 1000 comes off the group's credits: 4900 - 1000 = 3900.
		Assert.Equal(3900, UserGroupF.gGroupInfo_Credits);
		Assert.Equal(2, UserGroupF.gGroupChampFight_Count.length);
		Send("N22");
		Assert.Equal("Swift Rider", UserGroupF.gChampFightDetail_USR_Name_1[2]);
		Assert.Equal("Red Fox", UserGroupF.gChampFightDetail_USR_Name_2[1]);
		Assert.Equal(9, UserGroupF.gUserGroupInfo);
		UserGroupF.gGroupChangeInfo_Type = 1;
		UserGroupF.gGroupChangeInfo_PrivateNotice = "Ride on";
		Send("N06");
		Assert.Equal("Ride on", UserGroupF.gGroupInfo_PrivateNotice);
		// ObjVal turns the stored row value into a number. Deleting the first pending request
		// takes the list from 2 to 1.
		UserGroupF.gGroupRequestDelete_UserID = (long)PubF.ObjVal(UserGroupF.gGroupRequest_UserID[1]);
		Send("N07");
		Assert.Equal(1, UserGroupF.gGroupRequest_UserID.length);
		UserGroupF.gGroupLeaderQuitMember_UserID = 10005;
		Send("N10");
		Assert.Equal(2, UserGroupF.gGroupMember_UserID.length);
		UserGroupF.gGroupDeleteRecordType = 1;
		Send("N14");
		Assert.Equal(0.0, PubF.ObjVal(UserGroupF.gGroupMember_INT_G1[1]));
		UserGroupF.gGroupTempChampIn_Count = 110030;
		Send("N15");
		Assert.Equal(110030, UserGroupF.gGroupInfo_ChampIn_Count);
		Send("N17");
		Assert.Equal(0, UserGroupF.gGroupInfo_ChampIn_Count);
		UserGroupF.gGroupTempChampFight_Count = 110072;
		Send("N21");
		Assert.Equal(110072, UserGroupF.gGroupInfo_ChampFight_Count);
		Send("N11");
		// Leaving the group through N11 clears the group ID. N02 then sets it again along with the
		// coin count.
		Assert.Equal(0, PubF.gGRPID);
		Send("N02");
		Assert.Equal("77/40", PubF.gGRPID + "/" + PubF.gCoin);
		Assert.Equal(TxtF.getMsg("Group_InviteSend"), Send("N03"));
		Send("F01");
		Assert.Equal(3, FriendF.gFRD_UserID.length);
		Assert.Equal("10006||Lucky Hoof", FriendF.gFRD_UserID[2] + "|" + FriendF.gFRD_FBID[2] + "|" + FriendF.gFRD_UserName[2]);
		Assert.Equal("1000205", FriendF.gFRD_FBID[1]);
		Send("F04");
		Assert.Equal(3, PubF.gFriendRequest);
		FriendF.gFriendAct_UserID = 10006;
		Send("F05");
		// Field 8 of the '|'-split request carries the friend ID set in gFriendAct_UserID.
		Assert.Equal("10006", server.Requests[^1].Split('|')[8]);
		Assert.Equal(2, PubF.gFriendRequest);
		// F05 also leaves the friend-list update time more than nine minutes in the past.
		Assert.True(FriendF.gFriendListUpdateTime < DateTime.Now.AddMinutes(-9));
		Send("F06");
		Assert.Equal("10006", server.Requests[^1].Split('|')[8]);
		Send("M01");
		// The counters are zeroed here and only LoadMailFromPP sets them again, so this checks
		// what M01 stored rather than what it left in the globals.
		PubF.gLastMailSysNo = PubF.gLastMailUserNo = PubF.gLastMailGroupNo = 0;
		MailF.LoadMailFromPP();
		Assert.Equal("120|45|8", PubF.gLastMailSysNo + "|" + PubF.gLastMailUserNo + "|" + PubF.gLastMailGroupNo);
		Assert.Equal(2, MailF.gMailQty);
		Send("M02");
		Assert.Equal(0, MailF.gMailQty);
		Send("M03");
		Assert.Equal(0, MailF.gMailUserQty);
		Send("MSG01");
		Assert.Equal("Hello all", PubF.gMsgText[PubF.gMsgText.length - 1]);
		Send("MSG02");
		Assert.Equal("Well run", PubF.gMsgText[PubF.gMsgText.length - 1]);
		Assert.Equal("2025-01-01 10:00:10", PubF.gMsgUpdateTime);
		Send("MSG03");
		Assert.Equal("Paddock", PubF.gMsgRoomName[2]);
		// Selects the third room row; field 9 of the MSG04 request then carries that room's
		// number.
		MainScrF.gSelectRoomNo = (int)PubF.ObjVal(PubF.gMsgRoomNo[2]);
		Send("MSG04");
		Assert.Equal("7", server.Requests[^1].Split('|')[9]);
		Send("MSG05");
		Assert.Equal("Room reply", PubF.gMsgText[PubF.gMsgText.length - 1]);
	}

	[Fact]
	public void ChallengeRefusedForTooFewCoinsKeepsTheStake()
	{
		// The refusal is the only reply; its last field (3) becomes the group's coin count and
		// appears in the message.
		Serve("N19 E|8|3|");
		UserGroupF.gGroupInfo_Credits = 5000;
		UserGroupF.gGroupInfo_ChampFight_Count = 0;
		UserGroupF.gGroupTempChampFight_Count = 110048;
		UserGroupF.gInputChampFight_Credits = "1000";
		UserGroupF.gInputChampFight_Coin = "5";
		UserGroupF.gGroupChampFightSelectMember = true;
		Assert.Equal("The group does not have enough coins. It has 3.", Send("N19"));
		Assert.Equal(3, UserGroupF.gGroupInfo_Coin);
		Assert.Equal(5000, UserGroupF.gGroupInfo_Credits);
		Assert.Equal(0, UserGroupF.gGroupInfo_ChampFight_Count);
		// The refusal also clears the member-selection flag set above.
		Assert.False(UserGroupF.gGroupChampFightSelectMember);
	}
}
