// Example host: does Unity's part for the game's scripts and no more. It loads a scene by name
// (the scene's script, or nothing for a scene whose script is not in this code), calls Start,
// then each frame sets Time.deltaTime, clears the GUI record and calls Update and OnGUI; it
// follows Application.LoadLevelAsync, applies scripted clicks and, standing in for
// screens this code lacks, scripted requests. It prints what each frame drew and logged (a frame
// that drew the same as the one before and logged nothing is not printed).
//
//   Host [--scene LoginScr] [--frames 100] [--dt 33] [--server 127.0.0.1 (the default)] [--lang 2]
//        [--click FRAME:X:Y]... [--request FRAME:CODE]... [--go FRAME:SCENE]... [--set FRAME:Class.field=value]...
// --lang (1, 2 or 3; 2 English by default) stands for the language choice, whose screen this code
// lacks; the game keeps it in its saved settings, which start empty here.
// --go stands for a button of a screen this code lacks that opens a scene (LoadingBoxF.GoScene);
// --go FRAME:Record:D15 also says which record view the button opens (RecordF.gRecordScreen).
// --set stands for the input of a screen this code lacks: it sets a static field of a game class
// at that frame, before that frame's requests (e.g. --set 30:BuyItemF.gBuyItemPlanNo=12).
// In a scene whose script is not in this code, the host runs the per-frame step in its place.
// X and Y are in the 1280x720 design space, top left origin. --dt is the frame time in ms; frames
// are paced in real time, so network replies arrive as they would in the game.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;

namespace Host
{
	public static class Program
	{
		static readonly Dictionary<string, Type> Scenes = new Dictionary<string, Type>
		{
			{ "LoginScr", typeof(LoginScrF) },
			{ "Breed", typeof(BreedF) },
			{ "Shop", typeof(ShopF) },
			{ "Record", typeof(RecordF) },
		};

		static object script;
		static string sceneName;

		public static int Main(string[] args)
		{
			string scene = "LoginScr";
			int frames = 100;
			int dt = 33;
			var clicks = new List<(int frame, float x, float y)>();
			var requests = new List<(int frame, string code)>();
			var goes = new List<(int frame, string scene)>();
			var sets = new List<(int frame, FieldInfo field, string value)>();
			PubF.gLang = 2;
			// The first request goes to this machine unless --server says otherwise.
			LangF.gSysIPAddress = "127.0.0.1";
			for (int i = 0; i < args.Length; i++)
			{
				string value = i + 1 < args.Length ? args[i + 1] : "";
				switch (args[i])
				{
					case "--scene": scene = value; i++; break;
					case "--frames": frames = int.Parse(value); i++; break;
					case "--dt": dt = int.Parse(value); i++; break;
					case "--server": LangF.gSysIPAddress = value; i++; break;
					case "--lang": PubF.gLang = int.Parse(value); i++; break;
					case "--click":
						string[] c = value.Split(':');
						clicks.Add((int.Parse(c[0]), float.Parse(c[1], CultureInfo.InvariantCulture), float.Parse(c[2], CultureInfo.InvariantCulture)));
						i++;
						break;
					case "--request":
						string[] r = value.Split(':');
						requests.Add((int.Parse(r[0]), r[1]));
						i++;
						break;
					case "--go":
						string[] g = value.Split(':');
						goes.Add((int.Parse(g[0]), g[1]));
						if (g.Length > 2)
						{
							RecordF.gRecordScreen = g[2];
						}
						i++;
						break;
					case "--set":
						int colon = value.IndexOf(':'), equals = value.IndexOf('='), dot = value.LastIndexOf('.', equals);
						FieldInfo field = typeof(PubF).Assembly.GetType(value.Substring(colon + 1, dot - colon - 1))?.GetField(value.Substring(dot + 1, equals - dot - 1), BindingFlags.Public | BindingFlags.Static);
						if (field == null)
						{
							Console.Error.WriteLine("no static field " + value.Substring(colon + 1, equals - colon - 1) + " in the game");
							return 2;
						}
						sets.Add((int.Parse(value.Substring(0, colon)), field, value.Substring(equals + 1)));
						i++;
						break;
					default:
						Console.Error.WriteLine("unknown option " + args[i]);
						return 2;
				}
			}

			// Game output (Debug.Log, the service stand-ins) is collected and printed under its frame.
			TextWriter output = Console.Out;
			StringWriter captured = new StringWriter();
			Console.SetOut(captured);

			string lastDrawn = null;
			Load(scene);
			Call("Start");
			Flush(output, 0, captured, ref lastDrawn);
			for (int frame = 1; frame <= frames; frame++)
			{
				Time.deltaTime = dt / 1000f;
				foreach (var click in clicks.Where(k => k.frame == frame))
				{
					Input.SetMouse(click.x * Screen.width / PubF.gScreenWidth, click.y * Screen.height / PubF.gScreenHeight);
					Input.mouseDown[0] = true;
					Input.mouseHeld[0] = true;
				}
				if (clicks.Any(k => k.frame == frame - 1))
				{
					Input.mouseUp[0] = true;
					Input.mouseHeld[0] = false;
				}
				foreach (var set in sets.Where(q => q.frame == frame))
				{
					set.field.SetValue(null, Convert.ChangeType(set.value, set.field.FieldType, CultureInfo.InvariantCulture));
				}
				foreach (var request in requests.Where(q => q.frame == frame))
				{
					NetProcessF.gConnectType = request.code;
					NetProcessF.gNetProcessStart = true;
				}
				foreach (var go in goes.Where(q => q.frame == frame))
				{
					LoadingBoxF.GoScene(go.scene);
				}
				GUI.Clear();
				Call("Update");
				Call("OnGUI");
				if (script == null)
				{
					PubF.gTimeElapsed = dt;
					PubF.CheckSystemProcess();
					PubF.Draw_PublicBox(PubF.gDefaultColor);
				}
				Input.mouseDown[0] = false;
				Input.mouseUp[0] = false;
				Flush(output, frame, captured, ref lastDrawn);
				if (Application.RequestedLevel != null)
				{
					string next = Application.RequestedLevel;
					Application.RequestedLevel = null;
					Load(next);
					if (Application.RequestedOperation != null)
					{
						Application.RequestedOperation.progress = 1;
						Application.RequestedOperation.isDone = true;
						Application.RequestedOperation = null;
					}
					Call("Start");
					Flush(output, frame, captured, ref lastDrawn);
				}
				Thread.Sleep(dt);
			}
			Console.SetOut(output);
			return 0;
		}

		static void Load(string name)
		{
			GameObject.ClearScene();
			sceneName = name;
			Type type;
			script = Scenes.TryGetValue(name, out type) ? Activator.CreateInstance(type) : null;
			Console.WriteLine("scene " + name + (script == null ? " (no script in this code: empty)" : " (" + type.Name + ")"));
		}

		// Start, Update and OnGUI may be public or private, and a script may lack any of them.
		static void Call(string method)
		{
			if (script == null)
			{
				return;
			}
			MethodInfo m = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m != null)
			{
				m.Invoke(script, null);
			}
		}

		static void Flush(TextWriter output, int frame, StringWriter captured, ref string lastDrawn)
		{
			string drawn = string.Join("; ", GUI.Drawn.Select(d => d.Kind == "Texture" ? d.Name + " " + d.Rect : d.Kind + " \"" + d.Name + "\" " + d.Rect));
			string logged = captured.ToString().Replace(PubF.gSep, "|").Replace(PubF.gInd, "<EOT>");
			captured.GetStringBuilder().Clear();
			if (drawn == lastDrawn && logged == "")
			{
				return;
			}
			output.WriteLine("#" + frame + " [" + sceneName + "]" + (drawn == lastDrawn ? " drawn as before" : " drawn: " + (drawn == "" ? "nothing" : drawn)));
			foreach (string line in logged.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l != ""))
			{
				output.WriteLine("  > " + line);
			}
			lastDrawn = drawn;
		}
	}
}
