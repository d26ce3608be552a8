/*
 * Drives a full-screen loading overlay and keeps a stack of visited scene names. GoScene,
 * BackScene and GoMainScene only set gLoadingScene and raise gShowLoadingBox. The load itself
 * starts in DrawLoadingBox, which must be called every frame with the elapsed time. That method
 * cycles frames 1 to 8, waits out a countdown, starts one async load per target, and hides the
 * overlay once the load reports full progress.
 */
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
	public static float gLDLoadingInterval;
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
	public static float gDelay1SecInterval = 200;
	
	public static void DrawLoadingBox(float lTimeElapsed)
	{
		if (gShowLoadingBox)
		{
			DrawF.Draw_Dark_BG();
			DrawF.DrawSimpleTexture(PubF.TexLD_loading[gLDLoadingNo], 530, 287);
			gLDLoadingInterval += lTimeElapsed;
			// The remainder above 100 is kept: an interval of 95 plus 12 elapsed gives 107, which
			// leaves 7 and advances the frame, wrapping from 8 back to 1.
			if (!(gLDLoadingInterval < 100))
			{
				gLDLoadingInterval -= 100;
				gLDLoadingNo++;
				if (gLDLoadingNo > 8)
				{
					gLDLoadingNo = 1;
				}
			}
			// No load starts until the countdown is at or below zero. Comparing gLoadingScene with
			// gCurLoadingScene then makes LoadLevelAsync run only once per target. Later calls
			// poll lLDasync instead.
			if (!(gDelay1SecInterval <= 0))
			{
				gDelay1SecInterval -= lTimeElapsed;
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
				gDelay1SecInterval = 200;
			}
		}
	}
	
	public static void GoScene(string lScene)
	{
		// An empty stack is seeded with "LoginScr", so a first GoScene("A") leaves LoginScr/A.
		if (gLoadingSceneArr.length == 0)
		{
			gLoadingSceneArr.Push("LoginScr");
		}
		gLoadingSceneArr.Push(lScene);
		gShowLoadingBox = true;
		gLoadingScene = lScene;
		string lSceneList = string.Empty;
		for (int i = 0; i < gLoadingSceneArr.length; i++)
		{
			lSceneList = lSceneList + gLoadingSceneArr[i] + "/";
		}
		Debug.Log("Scene List=" + lSceneList);
	}
	
	public static void BackScene(int lBackLevel)
	{
		int i;
		// Zero clears the stack. A stack longer than lBackLevel pops that many entries and targets
		// the new top, so LoginScr/A/B with 1 targets A. Otherwise the stack is cleared and the
		// target falls back to "LoginScr".
		if (lBackLevel == 0)
		{
			gLoadingSceneArr.Clear();
			gLoadingScene = "LoginScr";
		}
		else if (gLoadingSceneArr.length > lBackLevel)
		{
			i = 1;
			while (i <= lBackLevel)
			{
				gLoadingSceneArr.RemoveAt(gLoadingSceneArr.length - 1);
				i++;
			}
			// Array elements are untyped objects, so the top entry is coerced to a string.
			object lScene = gLoadingSceneArr[gLoadingSceneArr.length - 1];
			if (!(lScene is String))
			{
				lScene = (String)RuntimeServices.Coerce(lScene, typeof(String));
			}
			gLoadingScene = (string)lScene;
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
		// Reaching "LoginScr" by any branch also calls SettingF.Reset_Variable.
		if (gLoadingScene == "LoginScr")
		{
			SettingF.Reset_Variable();
		}
		gShowLoadingBox = true;
		string lSceneList = string.Empty;
		for (int j = 0; j < gLoadingSceneArr.length; j++)
		{
			lSceneList = lSceneList + gLoadingSceneArr[j] + "/";
		}
		Debug.Log("Scene List=" + lSceneList);
	}
	
	public static void GoMainScene()
	{
		gLoadingSceneArr.Clear();
		gLoadingSceneArr.Push("MainScr");
		gShowLoadingBox = true;
		gLoadingScene = "MainScr";
	}
	
	public static string getLastScene()
	{
		string lLastScene = string.Empty;
		// Returns the entry below the top only when the stack has more than two entries, so
		// LoginScr/A/B gives A, while LoginScr/A gives an empty string.
		if (gLoadingSceneArr.length > 2)
		{
			object lScene = gLoadingSceneArr[gLoadingSceneArr.length - 2];
			if (!(lScene is String))
			{
				lScene = (String)RuntimeServices.Coerce(lScene, typeof(String));
			}
			lLastScene = (string)lScene;
		}
		return lLastScene;
	}
	
	public virtual void Main()
	{
	}

}
