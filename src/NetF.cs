using System;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;

/// <summary>
/// TCP client side of the game server connection. NetConnect starts one exchange in the
/// background and returns at once; NetProcessF polls gNetStatus each frame and reads the reply
/// when it is back to 0.
/// </summary>
[Serializable]
public class NetF : MonoBehaviour
{
	/// <summary>
	/// Non-zero while an exchange is running, 0 when it is done (reply or error available).
	/// </summary>
	[NonSerialized]
	public static volatile int gNetStatus;

	/// <summary>
	/// 0 when the reply came back whole. 1: no connection, 2: the connection failed or closed
	/// before gInd, 4: no reply within the timeout.
	/// </summary>
	[NonSerialized]
	public static int gNetError;

	/// <summary>
	/// The reply up to and including gInd.
	/// </summary>
	[NonSerialized]
	public static string gNetReceiveStr = string.Empty;

	/// <summary>
	/// Connects to lHost:lPort, sends lData (a whole frame, ending in gInd) and reads the reply up
	/// to and including gInd, all within lTimeOut seconds. gNetStatus is set before this returns,
	/// so the next poll already sees the exchange as busy.
	/// </summary>
	public static void NetConnect(string lHost, int lPort, string lData, int lTimeOut)
	{
		gNetReceiveStr = string.Empty;
		gNetError = 0;
		gNetStatus = 1;
		Task.Run(() => Exchange(lHost, lPort, lData, lTimeOut));
	}

	static void Exchange(string lHost, int lPort, string lData, int lTimeOut)
	{
		int lError = 0;
		bool lConnected = false;
		StringBuilder lReceive = new StringBuilder();
		DateTime lEnd = DateTime.Now.AddSeconds(lTimeOut);
		try
		{
			using (TcpClient lClient = new TcpClient())
			{
				if (!lClient.ConnectAsync(lHost, lPort).Wait(lTimeOut * 1000))
				{
					lError = 4;
				}
				else
				{
					lConnected = true;
					NetworkStream lStream = lClient.GetStream();
					byte[] lSend = Encoding.UTF8.GetBytes(lData);
					lStream.Write(lSend, 0, lSend.Length);
					byte[] lBuffer = new byte[4096];
					Decoder lDecoder = Encoding.UTF8.GetDecoder();
					char[] lChars = new char[4096];
					while (lReceive.ToString().IndexOf(PubF.gInd, StringComparison.Ordinal) < 0)
					{
						int lWait = (int)(lEnd - DateTime.Now).TotalMilliseconds;
						if (lWait <= 0)
						{
							lError = 4;
							break;
						}
						Task<int> lRead = lStream.ReadAsync(lBuffer, 0, lBuffer.Length);
						if (!lRead.Wait(lWait))
						{
							lError = 4;
							break;
						}
						if (lRead.Result == 0)
						{
							lError = 2;
							break;
						}
						int lCount = lDecoder.GetChars(lBuffer, 0, lRead.Result, lChars, 0);
						lReceive.Append(lChars, 0, lCount);
					}
				}
			}
		}
		catch (Exception)
		{
			// A refused or unknown host fails the connect itself; anything later is a broken
			// exchange.
			lError = lConnected ? 2 : 1;
		}
		string lReply = lReceive.ToString();
		int lEndMark = lReply.IndexOf(PubF.gInd, StringComparison.Ordinal);
		gNetReceiveStr = lEndMark < 0 ? lReply : lReply.Substring(0, lEndMark + PubF.gInd.Length);
		gNetError = lError;
		gNetStatus = 0;
	}
}
