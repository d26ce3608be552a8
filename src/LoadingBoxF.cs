using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class LoadingBoxF : MonoBehaviour
{
	[NonSerialized]
	public static bool gShowLoadingBox;
	[NonSerialized]
	public static float gLDLoadingnterval;
	[NonSerialized]
	public static AsyncOperation lLDasync;
	[NonSerialized]
	public static string gLoadingScene = string.Empty;
	[NonSerialized]
	public static string gCurLoadingScene = string.Empty;
	[NonSerialized]
	public static string gKeepLoadingScene = string.Empty;
	[NonSerialized]
	public static UnityScript.Lang.Array gLoadingSceneArr = new UnityScript.Lang.Array();
	[NonSerialized]
	public static int gLDLoadingNo = 1;
	[NonSerialized]
	public static float gDelate1SecInterval = 200;
	
	/// <summary>
	/// Runs every frame while the box is shown. The frame cycles 1 to 8, moving on each 100 units
	/// of elapsed time. Loading waits until 200 units have passed, then starts once per new scene
	/// and hides the box when progress reaches 1.
	/// </summary>
	public static void DrawLoadingBox(float lTimeElasped)
	{
		bool a = true;
		if (gShowLoadingBox == a)
		{
			DrawF.Draw_Dark_BG();
			DrawF.DrawSimpleTexture((Texture)PubF.TexLD_loading[gLDLoadingNo], 530, 287);
			gLDLoadingnterval += lTimeElasped;
			if (!(gLDLoadingnterval < 100))
			{
				// Subtracting instead of zeroing carries the extra time into the next step, so 130
				// leaves 30.
				gLDLoadingnterval -= 100;
				gLDLoadingNo++;
				if (gLDLoadingNo > 8)
				{
					gLDLoadingNo = 1;
				}
			}
			if (!(gDelate1SecInterval <= 0))
			{
				gDelate1SecInterval -= lTimeElasped;
			}
			else if (gLoadingScene != gCurLoadingScene)
			{
				gCurLoadingScene = gLoadingScene;
				gKeepLoadingScene = gLoadingScene;
				lLDasync = Application.LoadLevelAsync(gLoadingScene);
			}
			else if (lLDasync.progress == 1)
			{
				gCurLoadingScene = string.Empty;
				gLoadingScene = string.Empty;
				gShowLoadingBox = false;
				gDelate1SecInterval = 200;
			}
		}
	}
	
	/// <summary>
	/// Seeds the history with LoginScr, so the first call gives "LoginScr/X".
	/// </summary>
	public static void GoScene(string lScene)
	{
		if (gLoadingSceneArr.length == 0)
		{
			gLoadingSceneArr.Push("LoginScr");
		}
		gLoadingSceneArr.Push(lScene);
		gShowLoadingBox = true;
		gLoadingScene = lScene;
		string a = string.Empty;
		for (int b = 0; b < gLoadingSceneArr.length; b++)
		{
			a = a + gLoadingSceneArr[b] + "/";
		}
		Debug.Log("Scene List=" + a);
	}
	
	/// <summary>
	/// 0 clears the history and goes to login. Otherwise the history must hold more than lBackLevel
	/// scenes: with [A,B,C] and level 1 it becomes [A,B] and loads B. Any other case falls back to
	/// login with an empty history.
	/// </summary>
	public static void BackScene(int lBackLevel)
	{
		int a;
		if (lBackLevel == 0)
		{
			gLoadingSceneArr.Clear();
			gLoadingScene = "LoginScr";
		}
		else if (gLoadingSceneArr.length > lBackLevel)
		{
			a = 1;
			while (a <= lBackLevel)
			{
				gLoadingSceneArr.RemoveAt(gLoadingSceneArr.length - 1);
				a++;
			}
			object g = gLoadingSceneArr[gLoadingSceneArr.length - 1];
			if (!(g is String))
			{
				g = (String)RuntimeServices.Coerce(g, typeof(String));
			}
			gLoadingScene = (string)g;
		}
		else
		{
			gLoadingSceneArr.Clear();
			gLoadingScene = string.Empty;
		}
		if (gLoadingScene == string.Empty)
		{
			gLoadingScene = "LoginScr";
		}
		if (gLoadingScene == "LoginScr")
		{
			SettingF.Reset_Variable();
		}
		gShowLoadingBox = true;
		string b = string.Empty;
		for (int f = 0; f < gLoadingSceneArr.length; f++)
		{
			b = b + gLoadingSceneArr[f] + "/";
		}
		Debug.Log("Scene List=" + b);
	}
	
	public static void GoMainScene()
	{
		gLoadingSceneArr.Clear();
		gLoadingSceneArr.Push("MainScr");
		gShowLoadingBox = true;
		gLoadingScene = "MainScr";
	}
	
	/// <summary>
	/// Returns the scene before the current one, or an empty string unless at least three scenes
	/// are stored.
	/// </summary>
	public static string getLastScene()
	{
		string a = string.Empty;
		if (gLoadingSceneArr.length > 2)
		{
			object b = gLoadingSceneArr[gLoadingSceneArr.length - 2];
			if (!(b is String))
			{
				b = (String)RuntimeServices.Coerce(b, typeof(String));
			}
			a = (string)b;
		}
		return a;
	}
	
	public virtual void Main()
	{
	}

}
