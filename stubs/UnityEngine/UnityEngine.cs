// Engine stand-in: the UnityEngine types and members that the game's scripts call, and no more.
// Nothing is rendered: GUI calls record what is drawn (kind, texture name or text, screen rect)
// for the host to print; Resources.Load gives blank placeholders named after the resource;
// GameObject.Find gives an object of that name; Input, Time and Screen hold what the host sets;
// Application.LoadLevelAsync hands the scene name to the host; PlayerPrefs is a dictionary.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	// The scripts only import this namespace; a namespace exists for them once it holds a type.
	public delegate void UnityAction();
}

namespace UnityEngine
{
	public class Object
	{
		public string name = "";
	}

	public class Component : Object
	{
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class GameObject : Object
	{
		static Dictionary<string, GameObject> scene = new Dictionary<string, GameObject>();

		public bool activeSelf = true;

		/// <summary>The scene is not written, so every name finds an object, the same one each time.</summary>
		public static GameObject Find(string name)
		{
			GameObject o;
			if (!scene.TryGetValue(name, out o))
			{
				o = new GameObject { name = name };
				scene[name] = o;
			}
			return o;
		}

		/// <summary>Forgets the scene's objects (the host calls it when it loads a scene).</summary>
		public static void ClearScene()
		{
			scene.Clear();
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class Texture : Object
	{
		public int width;
		public int height;
	}

	public class Texture2D : Texture
	{
		public Texture2D()
		{
		}

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public float volume = 1;
		public bool loop;
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void PlayOneShot(AudioClip c, float volumeScale = 1)
		{
		}
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero
		{
			get { return new Vector2(0, 0); }
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Vector4
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public Vector4(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public float xMin { get { return x; } }
		public float yMin { get { return y; } }
		public float top { get { return y; } }

		public bool Contains(Vector2 p)
		{
			return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
		}

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.#},{1:0.#},{2:0.#},{3:0.#})", x, y, width, height);
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a = 1)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black { get { return new Color(0, 0, 0); } }
		public static Color white { get { return new Color(1, 1, 1); } }
		public static Color red { get { return new Color(1, 0, 0); } }
		public static Color yellow { get { return new Color(1, 0.92f, 0.016f); } }
	}

	/// <summary>Only scaling in x and y is used by the game, so only m00 and m11 are kept.</summary>
	public struct Matrix4x4
	{
		public float m00;
		public float m11;

		public static Matrix4x4 Scale(Vector3 v)
		{
			return new Matrix4x4 { m00 = v.x, m11 = v.y };
		}

		public static Matrix4x4 identity
		{
			get { return Scale(new Vector3(1, 1, 1)); }
		}
	}

	public enum TextAnchor
	{
		UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight
	}

	public class GUIStyleState
	{
		public Color textColor = Color.black;
	}

	public class GUIStyle
	{
		public int fontSize;
		public TextAnchor alignment;
		public bool wordWrap;
		public GUIStyleState normal = new GUIStyleState();

		public GUIStyle()
		{
		}

		public GUIStyle(GUIStyle other)
		{
			fontSize = other.fontSize;
			alignment = other.alignment;
			wordWrap = other.wordWrap;
			normal = new GUIStyleState { textColor = other.normal.textColor };
		}
	}

	public class GUISkin : Object
	{
		public GUIStyle label = new GUIStyle();
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	/// <summary>Immediate GUI: records each draw in screen pixels instead of rendering it.</summary>
	public static class GUI
	{
		public class Item
		{
			public string Kind;
			public string Name;
			public Rect Rect;
		}

		public static List<Item> Drawn = new List<Item>();
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static Color color = Color.white;
		public static GUISkin skin = new GUISkin();

		// Offsets of the open groups and scroll views, in GUI units.
		static List<Vector2> offsets = new List<Vector2>();

		public static void Clear()
		{
			Drawn.Clear();
			offsets.Clear();
		}

		static Rect ToScreen(Rect r)
		{
			float ox = 0, oy = 0;
			foreach (Vector2 o in offsets)
			{
				ox += o.x;
				oy += o.y;
			}
			return new Rect((r.x + ox) * matrix.m00, (r.y + oy) * matrix.m11, r.width * matrix.m00, r.height * matrix.m11);
		}

		static void Record(string kind, string name, Rect r)
		{
			Drawn.Add(new Item { Kind = kind, Name = name, Rect = ToScreen(r) });
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Record("Texture", image == null ? "" : image.name, position);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Record("Label", text, position);
		}

		/// <summary>As in Unity, the scroll position is kept within the content.</summary>
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical)
		{
			scrollPosition.x = Math.Max(0, Math.Min(scrollPosition.x, viewRect.width - position.width));
			scrollPosition.y = Math.Max(0, Math.Min(scrollPosition.y, viewRect.height - position.height));
			offsets.Add(new Vector2(position.x - scrollPosition.x, position.y - scrollPosition.y));
			return scrollPosition;
		}

		public static void EndScrollView()
		{
			offsets.RemoveAt(offsets.Count - 1);
		}

		public static void BeginGroup(Rect position)
		{
			offsets.Add(new Vector2(position.x, position.y));
		}

		public static void EndGroup()
		{
			offsets.RemoveAt(offsets.Count - 1);
		}
	}

	public static class Input
	{
		/// <summary>Unity's convention: origin at the bottom left, y up.</summary>
		public static Vector3 mousePosition;
		public static bool[] mouseHeld = new bool[3];
		public static bool[] mouseDown = new bool[3];
		public static bool[] mouseUp = new bool[3];
		public static bool multiTouchEnabled = true;

		public static bool GetMouseButton(int button)
		{
			return mouseHeld[button];
		}

		public static bool GetMouseButtonDown(int button)
		{
			return mouseDown[button];
		}

		public static bool GetMouseButtonUp(int button)
		{
			return mouseUp[button];
		}

		public static void ResetInputAxes()
		{
			System.Array.Clear(mouseDown, 0, 3);
			System.Array.Clear(mouseUp, 0, 3);
		}

		/// <summary>For the host: places the mouse at a point given in GUI coordinates (top left, y down).</summary>
		public static void SetMouse(float guiX, float guiY)
		{
			mousePosition = new Vector3(guiX, Screen.height - guiY, 0);
		}
	}

	public static class Time
	{
		public static float deltaTime;
	}

	/// <summary>
	/// The event OnGUI is called for. The host calls OnGUI once a frame, as the repaint; a test may
	/// set another type to call it as Unity does for layout and input.
	/// </summary>
	public class Event
	{
		public static Event current = new Event();
		public EventType type = EventType.Repaint;
	}

	public enum EventType { Layout, Repaint }

	public static class Resources
	{
		/// <summary>
		/// The art is not here: a blank texture named after the resource, with a nominal size so
		/// that a button drawn at the texture's size can be hit.
		/// </summary>
		public static Object Load(string path)
		{
			return new Texture2D(40, 40) { name = path };
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			Object o = (Object)Activator.CreateInstance(systemTypeInstance);
			o.name = path;
			return o;
		}
	}

	public class AsyncOperation
	{
		public float progress;
		public bool isDone;
	}

	public static class Application
	{
		/// <summary>The scene the game asked for; the host loads it and clears this.</summary>
		public static string RequestedLevel;
		/// <summary>The operation handed out by the last LoadLevelAsync; the host completes it.</summary>
		public static AsyncOperation RequestedOperation;

		public static AsyncOperation LoadLevelAsync(string name)
		{
			RequestedLevel = name;
			RequestedOperation = new AsyncOperation();
			return RequestedOperation;
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, object> prefs = new Dictionary<string, object>();

		public static void SetString(string key, string value) { prefs[key] = value; }
		public static void SetInt(string key, int value) { prefs[key] = value; }

		public static string GetString(string key, string defaultValue = "")
		{
			object v;
			return prefs.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			object v;
			return prefs.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
		}

		public static void DeleteKey(string key) { prefs.Remove(key); }
		public static void DeleteAll() { prefs.Clear(); }
		public static void Save() { }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message == null ? "Null" : message.ToString());
		}
	}

	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier = "stand-in-device";
	}

	public class WWW
	{
	}
}
