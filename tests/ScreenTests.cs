using System.Linq;
using UnityEngine;
using Xunit;

public class ScreenTests
{
	// One frame of a screen: the per-frame step, then the public box on top.
	static void Frame(float lMs)
	{
		GUI.Clear();
		PubF.gTimeElapsed = lMs;
		PubF.CheckSystemProcess();
		PubF.Draw_PublicBox(PubF.gDefaultColor);
	}

	[Fact]
	public void SceneMovesLoadWithTheLoadingBox()
	{
		NetProcessF.gNetProcessStart = false;
		MsgBoxF.gMessageMode = 0;
		LoadingBoxF.gLoadingSceneArr.Clear();
		LoadingBoxF.GoScene("Ranch");
		LoadingBoxF.GoScene("Breed");
		Assert.Equal("Ranch", LoadingBoxF.getLastScene());
		Application.RequestedLevel = null;
		// The scene is asked for only once the 200 wait has run out, and only once.
		Frame(150);
		Frame(100);
		Assert.Null(Application.RequestedLevel);
		Frame(16);
		Assert.Equal("Breed", Application.RequestedLevel);
		Application.RequestedLevel = null;
		Frame(16);
		Assert.Null(Application.RequestedLevel);
		Assert.True(PubF.gSystemProcessing);
		Application.RequestedOperation.progress = 1;
		Frame(16);
		Assert.False(LoadingBoxF.gShowLoadingBox);
		Assert.False(PubF.gSystemProcessing);
		LoadingBoxF.BackScene(1);
		Assert.Equal("Ranch", LoadingBoxF.gLoadingScene);
		Assert.Equal("", LoadingBoxF.getLastScene());
		LoadingBoxF.GoMainScene();
		Assert.Equal(new object[] { "MainScr" }, LoadingBoxF.gLoadingSceneArr.Cast<object>());
		LoadingBoxF.gShowLoadingBox = false;
	}

	[Fact]
	public void LanguageSwitchAndNameChecks()
	{
		foreach (var (lLang, lStr) in new[] { (1, "_Chi"), (2, "_Eng"), (3, "_Sim") })
		{
			PubF.gLang = lLang;
			LangF.ChangeLang();
			Assert.Equal(lStr, PubF.gLangStr);
			Assert.Equal("LC_connecting" + lStr, PubF.TexLC_Connect.name);
		}
		PubF.gLang = 2;
		LangF.ChangeLang();
		Assert.True(LangF.CheckUserNameValid("Tommy"));
		Assert.False(LangF.CheckUserNameValid(""));
		Assert.False(LangF.CheckUserNameValid(new string('a', 21)));
		MsgBoxF.gMessageMode = 0;
		Assert.True(LangF.CheckHorseNameValid("Thunder"));
		Assert.Equal(0, MsgBoxF.gMessageMode);
		PubF.gLang = 1;
		Assert.False(LangF.CheckUserNameValid(""));
		Assert.False(LangF.CheckUserNameValid(new string('a', 51)));
		Assert.True(LangF.CheckHorseNameValid("金色閃電"));
		Assert.False(LangF.CheckHorseNameValid("金色閃電王"));
		// The failed horse name opens its message box.
		Assert.Equal(1, MsgBoxF.gMessageMode);
		Assert.Equal(TxtF.getMsg("Ranch_ChineseHorseNameInvalid"), MsgBoxF.gMessageText);
		Assert.NotEqual("", MsgBoxF.gMessageText);
		MsgBoxF.gMessageMode = 0;
	}

	[Fact]
	public void MessageBoxIsAnsweredByAClickOnItsButton()
	{
		NetProcessF.gNetProcessStart = false;
		LoadingBoxF.gShowLoadingBox = false;
		PubF.LoadPublicTexture();
		Screen.width = 1920;
		Screen.height = 1080;
		try
		{
			MsgBoxF.Start_MsgBox("Try again?", 2);
			Frame(16);
			Assert.True(PubF.gSystemProcessing);
			Assert.Contains(GUI.Drawn, i => i.Kind == "Label" && i.Name == "Try again?");
			Rect lYes = GUI.Drawn.Last(i => i.Name == "PT_btn_yes").Rect;
			// A release beside the buttons leaves the box open.
			Input.SetMouse(5, 5);
			Input.mouseUp[0] = true;
			Frame(16);
			Assert.Equal(2, MsgBoxF.gMessageMode);
			Input.SetMouse(lYes.x + lYes.width / 2, lYes.y + lYes.height / 2);
			Frame(16);
			Input.mouseUp[0] = false;
			Assert.Equal(0, MsgBoxF.gMessageMode);
			Assert.Equal(1, MsgBoxF.gMessageResult);
			// The answering click is kept from the screen below for that frame.
			Assert.True(PubF.gSystemProcessing);
			Frame(16);
			Assert.False(PubF.gSystemProcessing);
		}
		finally
		{
			Input.mouseUp[0] = false;
			Screen.width = 1280;
			Screen.height = 720;
		}
	}
}
