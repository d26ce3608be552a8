using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The start and login through the game server stand-in, and ReceiveProcess's reply checks.
public class LoginTests
{
	static string Reply(string code)
	{
		return ServerHelper.ShippedReplies.First(l => l.StartsWith(code + " "));
	}

	// LoginScr's Start sends L01, then frames run until the cycle ends; the scene it loaded.
	static string StartLogin()
	{
		PubF.gLang = 2;
		LoginScrF login = new LoginScrF();
		login.Start();
		return ServerHelper.RunFrames(login.OnGUI);
	}

	// Sends one request the way a screen does, to the stand-in's first port.
	static void Send(string code)
	{
		NetProcessF.gServerIP = "127.0.0.1";
		NetProcessF.gServerCurPort = LangF.gDefaultStartPort;
		NetProcessF.gConnectType = code;
		NetProcessF.gNetProcessStart = true;
		ServerHelper.RunFrames();
	}

	[Fact]
	public void LoginGoesFromL01ThroughU01AndH01ToTheMainScene()
	{
		GameServer.Server server = ServerHelper.Serve(ServerHelper.ShippedReplies);
		PubF.gCredits = 0;
		string scene = StartLogin();
		Assert.Equal(new[] { "L01", "U01", "H01" }, ServerHelper.Codes(server));
		Assert.Equal("MainScr", scene);
		Assert.Equal(10001, PubF.gUserID);
		Assert.Equal(1000, PubF.gCredits);
		Assert.Equal(50, PubF.gCoin);
		Assert.Equal(3005, NetProcessF.gRaceCurPort);
		Assert.Equal(new object[] { 501.0, 502.0 }, new[] { PubF.gHORID[1], PubF.gHORID[2] });
		Assert.Equal("Night Gale", PubF.gHORName[2]);
	}

	[Fact]
	public void AnOutOfDateVersionStopsTheLoginWithItsMessage()
	{
		GameServer.Server server = ServerHelper.Serve("L01 V|1.20|http://127.0.0.1/|");
		StartLogin();
		Assert.Equal(new[] { "L01" }, ServerHelper.Codes(server));
		Assert.Equal(3, MsgBoxF.gMessageMode);
		Assert.Equal(TxtF.getMsg("Sys_UpgradeNewVerion", "1.20"), MsgBoxF.gMessageText);
	}

	[Fact]
	public void TooManyPlayersOnTheDeviceSaysHowManyTheReplyGives()
	{
		ServerHelper.Serve(ServerHelper.ShippedReplies.Append("U01 E|8|5|").ToArray());
		StartLogin();
		Assert.Equal(TxtF.getMsg("Login_MaxLogin", "5"), MsgBoxF.gMessageText);
	}

	[Fact]
	public void WithNoServerTheRetryBoxShowsAndYesSendsAgain()
	{
		GameServer.Server server = ServerHelper.Serve(ServerHelper.ShippedReplies);
		NetProcessF.gServerIP = "127.0.0.1";
		NetProcessF.gServerCurPort = LangF.gDefaultEndPort + 1; // nothing listens there
		NetProcessF.gConnectType = "U01";
		NetProcessF.gNetProcessStart = true;
		LoginScrF login = new LoginScrF();
		ServerHelper.RunFrames(login.OnGUI);
		Assert.Equal(2, MsgBoxF.gMessageMode);
		Assert.Equal(TxtF.getMsg("Sys_DataTransferError"), MsgBoxF.gMessageText);
		Assert.Empty(server.Requests);

		// The player answers yes: the same request goes again, now to the stand-in.
		NetProcessF.gServerCurPort = LangF.gDefaultStartPort;
		Rect yes = MsgBoxF.ButMsgYes;
		Input.SetMouse(yes.x + yes.width / 2, yes.y + yes.height / 2);
		Input.mouseUp[0] = true;
		login.OnGUI();
		Input.mouseUp[0] = false;
		ServerHelper.RunFrames(login.OnGUI);
		Assert.Equal(new[] { "U01", "H01" }, ServerHelper.Codes(server));
	}

	[Fact]
	public void RecoverSendsU02AndThenLogsInWithTheRecoveredPassword()
	{
		GameServer.Server server = ServerHelper.Serve(ServerHelper.ShippedReplies);
		server.Replies["U02"] = "|recovered|10001|0|";
		LoginScrF.gRecoverProcess = true;
		LoginScrF.gRecoverUserID = "10001";
		LoginScrF.gRecoverUserPWD = "old";
		StartLogin();
		Assert.Equal(new[] { "L01", "U02", "U01", "H01" }, ServerHelper.Codes(server));
		Assert.Equal("recovered", server.Requests[2].Split('|')[7]);
		Assert.False(LoginScrF.gRecoverProcess);
	}

	[Fact]
	public void ReplyChecksTurnAFaultyReplyIntoTheRetryBox()
	{
		// Each fault in turn: the login does not go on and the retry box asks to send again.
		foreach (Action<GameServer.Server> fault in new Action<GameServer.Server>[]
		{
			s => s.CheckKey = "12345",
			s => s.ReplyCode = "L01",
			s => s.CheckAheadSeconds = -60,
		})
		{
			GameServer.Server server = ServerHelper.Serve(Reply("U01"));
			fault(server);
			Send("U01");
			Assert.Equal(new[] { "U01" }, ServerHelper.Codes(server));
			Assert.True(NetProcessF.gConnectRetry);
			Assert.Equal(2, MsgBoxF.gMessageMode);
		}

		// The plain "N " form carries no key or time and is taken as it is.
		GameServer.Server plain = ServerHelper.Serve(Reply("U01").Replace("U01 |", "U01 N |"));
		PubF.gCredits = 0;
		Send("U01");
		Assert.Equal(1000, PubF.gCredits);
		Assert.Equal(new[] { "U01", "H01" }, ServerHelper.Codes(plain));
	}

	[Fact]
	public void OnCReplyTheHandlerSendsTheSameTransactionTwiceMoreThenAsks()
	{
		// U03 (change password) is one of the requests whose handler resends itself on "C".
		GameServer.Server server = ServerHelper.Serve("U03 C|");
		Send("U03");
		Assert.Equal(new[] { "U03", "U03", "U03" }, ServerHelper.Codes(server));
		Assert.Single(server.Requests.Select(r => r.Split('|')[11]).Distinct());
		Assert.Equal(2, MsgBoxF.gMessageMode);
		Assert.Equal(0, NetProcessF.gTranRetry);
	}
}
