// Runs the game server stand-in (Server.cs) with a reply file until the process is stopped (Ctrl+C).
//   dotnet run --project stubs/GameServer [reply file ...]   (default: replies.txt beside the program)
// With several files, a code in a later file replaces the same code in an earlier one; the
// purchase check (P02, P04) is always refused.
using System;
using System.IO;
using System.Threading;

namespace GameServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string[] files = args.Length > 0 ? args : new[] { Path.Combine(AppContext.BaseDirectory, "replies.txt") };
			Server server = new Server();
			foreach (string file in files)
			{
				server.Load(File.ReadAllLines(file));
			}
			// P02 and P04 are the game's purchase check: a run refuses them whatever a file says.
			server.Replies["P02"] = "E|1|";
			server.Replies["P04"] = "E|2|";
			server.Start();
			Console.WriteLine("[server] 127.0.0.1:" + LangF.gDefaultStartPort + "-" + LangF.gDefaultEndPort + ", " + server.Replies.Count + " replies from " + string.Join(", ", files));
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
