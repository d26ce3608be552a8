// Shared by the network tests: one game server stand-in in this process on 127.0.0.1:3000-3009,
// and a frame loop that plays the host's part until the game's request cycle is idle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using UnityEngine;

public static class ServerHelper
{
	static GameServer.Server server;

	/// <summary>The reply file shipped with the server stand-in ('|' for gSep).</summary>
	public static string[] ShippedReplies
	{
		get { return ReplyFile("replies.txt"); }
	}

	/// <summary>A reply file shipped with the server stand-in (stubs/GameServer/replies*.txt).</summary>
	public static string[] ReplyFile(string name)
	{
		return File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, name));
	}

	/// <summary>
	/// Starts the server once, gives it these reply lines only ("CODE PAYLOAD"), forgets earlier
	/// requests, points LangF.gSysIPAddress at it and clears what a finished or broken request
	/// cycle leaves behind (cycle flags, retry counter, message box, loading box).
	/// </summary>
	public static GameServer.Server Serve(params string[] replies)
	{
		if (server == null)
		{
			server = new GameServer.Server();
			server.Start();
		}
		server.Replies.Clear();
		server.Requests.Clear();
		server.CheckAheadSeconds = 60;
		server.CheckKey = null;
		server.ReplyCode = null;
		server.Load(replies);
		LangF.gSysIPAddress = "127.0.0.1";
		NetProcessF.gNetProcessStart = false;
		NetProcessF.gNetProcessStartAgain = false;
		NetProcessF.gTCPAlreadySend = false;
		NetProcessF.gConnectInterval = 0;
		NetProcessF.gConnectRetry = false;
		NetProcessF.gTranRetry = 0;
		MsgBoxF.gMessageMode = 0;
		LoadingBoxF.gShowLoadingBox = false;
		Application.RequestedLevel = null;
		return server;
	}

	/// <summary>Request codes the server received, in order (the first three characters of each tag).</summary>
	public static List<string> Codes(GameServer.Server s)
	{
		return s.Requests.ConvertAll(r => r.Substring(0, 3));
	}

	/// <summary>
	/// Calls onGUI (a screen's OnGUI, or else the bare per-frame step) frame after frame, 50 ms of
	/// game time each, until no request runs and no scene is loading, or a message box waits for
	/// an answer. A scene the game asks for is "loaded" as the host does and its name returned.
	/// </summary>
	public static string RunFrames(Action onGUI = null)
	{
		string loaded = null;
		for (int i = 0; i < 2000; i++)
		{
			Time.deltaTime = 0.05f;
			GUI.Clear();
			if (onGUI != null)
			{
				onGUI();
			}
			else
			{
				PubF.gTimeElapsed = 50;
				PubF.CheckSystemProcess();
			}
			if (Application.RequestedLevel != null)
			{
				loaded = Application.RequestedLevel;
				Application.RequestedLevel = null;
				if (Application.RequestedOperation != null)
				{
					Application.RequestedOperation.progress = 1;
					Application.RequestedOperation.isDone = true;
				}
			}
			if (!NetProcessF.gNetProcessStart && (!LoadingBoxF.gShowLoadingBox || MsgBoxF.gMessageMode != 0))
			{
				break;
			}
			Thread.Sleep(2);
		}
		return loaded;
	}
}
