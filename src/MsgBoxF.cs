using System;
using UnityEngine;

/// <summary>
/// The shared message box. Start_MsgBox opens it; PubF.Draw_PublicBox draws it on top of the
/// screen and PubF.CheckSystemProcess takes the click that answers it. While it is open
/// gMessageMode holds its type (2 asks yes or no, any other type has one OK button; 4 returns to
/// login once answered). The answer closes it: gMessageMode goes back to 0 and gMessageResult is
/// 1 for OK or yes, 2 for no.
/// </summary>
[Serializable]
public class MsgBoxF : MonoBehaviour
{
	[NonSerialized]
	public static int gMessageMode;
	[NonSerialized]
	public static int gMessageResult;
	/// <summary>
	/// The download link sent with an upgrade notice (type 3).
	/// </summary>
	[NonSerialized]
	public static string gMessageLink = string.Empty;
	[NonSerialized]
	public static string gMessageText = string.Empty;
	[NonSerialized]
	public static Rect ButMsgYes;
	[NonSerialized]
	public static Rect ButMsgNo;
	[NonSerialized]
	public static bool lMDMsgYes;
	[NonSerialized]
	public static bool lMDMsgNo;

	public static void Start_MsgBox(string lMsg, int lMode)
	{
		gMessageText = lMsg;
		gMessageMode = lMode;
		gMessageResult = 0;
		// The buttons get their rects when the box is first drawn.
		ButMsgYes = new Rect(0, 0, 0, 0);
		ButMsgNo = new Rect(0, 0, 0, 0);
	}

	/// <summary>
	/// Answers the open box when a release lands on one of its buttons as last drawn.
	/// </summary>
	public static void CheckMsgBox()
	{
		if (gMessageMode == 0)
		{
			return;
		}
		Vector2 lPressPos = ControlF.MouseDownEvent();
		lMDMsgYes = ControlF.isMouseDown(ButMsgYes, lPressPos.x, lPressPos.y);
		lMDMsgNo = ControlF.isMouseDown(ButMsgNo, lPressPos.x, lPressPos.y);
		lPressPos = ControlF.MouseUpEvent();
		if (ControlF.isMouseUp(ButMsgYes, lPressPos.x, lPressPos.y))
		{
			gMessageResult = 1;
		}
		else if (ControlF.isMouseUp(ButMsgNo, lPressPos.x, lPressPos.y))
		{
			gMessageResult = 2;
		}
		else
		{
			return;
		}
		int lMode = gMessageMode;
		gMessageMode = 0;
		lMDMsgYes = false;
		lMDMsgNo = false;
		if (lMode == 4)
		{
			LoadingBoxF.BackScene(0);
		}
	}

	public static void DrawMsgBox()
	{
		if (gMessageMode == 0)
		{
			return;
		}
		DrawF.Draw_Dark_BG();
		Vector4 lBoxPos = DrawF.Draw_NewBox(1, 680, 360, false);
		int lLeft = (int)lBoxPos.x;
		int lTop = (int)lBoxPos.y;
		DrawF.DrawText(gMessageText, lLeft + 40, lTop + 60, 600, 180, new Vector3(1, 1, 1), Color.white, PubF.gDefaultColor, 4);
		if (gMessageMode == 2)
		{
			ButMsgYes = DrawF.Draw_NewButtonDown(1, lLeft + 100, lTop + 270, 200, lMDMsgYes);
			DrawF.DrawSimpleTexture(PubF.TexPT_btn_yes, lLeft + 100, lTop + 270, 200, 50, false);
			ButMsgNo = DrawF.Draw_NewButtonDown(2, lLeft + 380, lTop + 270, 200, lMDMsgNo);
			DrawF.DrawSimpleTexture(PubF.TexPT_btn_no, lLeft + 380, lTop + 270, 200, 50, false);
		}
		else
		{
			ButMsgYes = DrawF.Draw_NewButtonDown(1, lLeft + 240, lTop + 270, 200, lMDMsgYes);
			DrawF.DrawSimpleTexture(PubF.TexPT_btn_yes, lLeft + 240, lTop + 270, 200, 50, false);
			ButMsgNo = new Rect(0, 0, 0, 0);
		}
	}
}
