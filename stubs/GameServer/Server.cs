// Game server stand-in. Listens on 127.0.0.1, ports 3000-3009, reads one request frame up to gInd
// (Chr(4)) per connection and answers from a reply table, one line a request code. It holds no
// game rules: every request with the same code gets the same reply.
//
// Reply table line: CODE PAYLOAD. PAYLOAD is what the game's Result_ handler reads (status, then
// each field followed by gSep); '|' stands for gSep = Chr(31). The reply frame is
//   CODE gSep EncodeStr(checkKey gSep checkTime gSep serverTime gSep PAYLOAD) gInd
// with the check key taken from the request and a check time ahead of now. A PAYLOAD starting
// with "N " is sent as it is, in the plain form: CODE gSep PAYLOAD gInd. Lines starting with '#'
// and empty lines are skipped. A request whose code has no line gets no reply.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace GameServer
{
	public class Server
	{
		/// <summary>Request code (wire tag, or its first 3 characters) to payload, '|' for gSep.</summary>
		public Dictionary<string, string> Replies = new Dictionary<string, string>();

		/// <summary>Requests received, decoded, oldest first, '|' for gSep (e.g. "L01|..|1.14|..").</summary>
		public List<string> Requests = new List<string>();

		/// <summary>Seconds between now and the check time sent back; negative gives a late one.</summary>
		public int CheckAheadSeconds = 60;

		/// <summary>Check key to send back instead of the request's (null: the request's).</summary>
		public string CheckKey;

		/// <summary>Reply code to send instead of the request's (null: the request's).</summary>
		public string ReplyCode;

		List<TcpListener> listeners = new List<TcpListener>();

		/// <summary>Reads reply table lines into Replies.</summary>
		public void Load(IEnumerable<string> lines)
		{
			foreach (string line in lines)
			{
				if (line.Trim() == "" || line.StartsWith("#"))
				{
					continue;
				}
				int space = line.IndexOf(' ');
				Replies[space < 0 ? line : line.Substring(0, space)] = space < 0 ? "" : line.Substring(space + 1);
			}
		}

		public void Start()
		{
			for (int port = LangF.gDefaultStartPort; port <= LangF.gDefaultEndPort; port++)
			{
				TcpListener listener = new TcpListener(IPAddress.Loopback, port);
				listener.Start();
				listeners.Add(listener);
				Task.Run(() => Accept(listener));
			}
		}

		async Task Accept(TcpListener listener)
		{
			while (true)
			{
				TcpClient client;
				try
				{
					client = await listener.AcceptTcpClientAsync();
				}
				catch (Exception)
				{
					return;
				}
				_ = Task.Run(() => Serve(client));
			}
		}

		void Serve(TcpClient client)
		{
			using (client)
			{
				try
				{
					NetworkStream stream = client.GetStream();
					string frame = ReadFrame(stream);
					if (frame == null)
					{
						return;
					}
					string reply = Answer(frame);
					if (reply != null)
					{
						byte[] bytes = Encoding.UTF8.GetBytes(reply);
						stream.Write(bytes, 0, bytes.Length);
					}
				}
				catch (Exception e)
				{
					Console.WriteLine("[server] " + e.Message);
				}
			}
		}

		static string ReadFrame(NetworkStream stream)
		{
			MemoryStream received = new MemoryStream();
			int b;
			while ((b = stream.ReadByte()) >= 0)
			{
				received.WriteByte((byte)b);
				if (b == PubF.gInd[0])
				{
					return Encoding.UTF8.GetString(received.ToArray());
				}
			}
			return null;
		}

		/// <summary>The reply frame for one request frame (CODE gSep EncodeStr(body) gInd), or null.</summary>
		public string Answer(string frame)
		{
			string sep = PubF.gSep;
			int cut = frame.IndexOf(sep, StringComparison.Ordinal);
			string code = frame.Substring(0, cut);
			string body = PubF.DecodeStr(frame.Substring(cut + 1, frame.Length - cut - 1 - PubF.gInd.Length));
			// Every field ends with gSep, the check key and the request time last.
			string[] fields = body.Split(sep);
			string key = fields.Length >= 3 ? fields[fields.Length - 3] : "";
			lock (Requests)
			{
				Requests.Add(body.Replace(sep, "|"));
			}
			string payload;
			if (!Replies.TryGetValue(code, out payload) && !Replies.TryGetValue(code.Substring(0, Math.Min(3, code.Length)), out payload))
			{
				Console.WriteLine("[server] " + code + ": no reply");
				return null;
			}
			Console.WriteLine("[server] " + code + " -> " + (payload.Length > 60 ? payload.Substring(0, 60) + "..." : payload));
			payload = payload.Replace("|", sep);
			string replyCode = ReplyCode ?? code;
			if (payload.StartsWith("N "))
			{
				return replyCode + sep + payload + PubF.gInd;
			}
			DateTime now = DateTime.Now;
			string inner = (CheckKey ?? key) + sep + PubF.DateToStr(now.AddSeconds(CheckAheadSeconds)) + sep + PubF.DateToStr(now) + sep + payload;
			return replyCode + sep + PubF.EncodeStr(inner) + PubF.gInd;
		}
	}
}
