using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

public partial class PubF : MonoBehaviour
{
	/// <summary>
	/// Design-space (gScreenWidth by gScreenHeight) to screen pixels. ALeft(1) and ATop(1) are the
	/// bare scale factors, which screens put into GUI.matrix.
	/// </summary>
	public static float ALeft(float x)
	{
		return x * Screen.width / gScreenWidth;
	}

	public static float ATop(float y)
	{
		return y * Screen.height / gScreenHeight;
	}

	public static float AWidth(float w)
	{
		return w * Screen.width / gScreenWidth;
	}

	public static float AHeight(float h)
	{
		return h * Screen.height / gScreenHeight;
	}

	public static Rect ARect(int l, int t, int w, int h)
	{
		return new Rect(ALeft(l), ATop(t), AWidth(w), AHeight(h));
	}

	/// <summary>
	/// The per-frame step, run at the top of each screen's OnGUI: the network cycle, the loading box
	/// and the message box's answer. gSystemProcessing stays true while a request runs, a scene
	/// loads or a message box is open, the frame that closes it included, so the click that
	/// answers a box never reaches the screen below.
	/// </summary>
	public static void CheckSystemProcess()
	{
		bool lMsgBoxOpen = MsgBoxF.gMessageMode != 0;
		NetProcessF.NetProcess(gTimeElapsed);
		LoadingBoxF.DrawLoadingBox(gTimeElapsed);
		MsgBoxF.CheckMsgBox();
		RecoverAPF.CheckRecoverAP();
		gSystemProcessing = NetProcessF.gNetProcessStart || LoadingBoxF.gShowLoadingBox || lMsgBoxOpen || MsgBoxF.gMessageMode != 0;
	}

	/// <summary>
	/// Drawn after the screen so it stays on top: the message box. GUI.color is left at lColor.
	/// </summary>
	public static void Draw_PublicBox(Color lColor)
	{
		MsgBoxF.DrawMsgBox();
		GUI.color = lColor;
	}

	public static void Draw_TopBar(int lScreen, bool lShowAdd, int lType, object lGroup, int lRacNo)
	{
		Draw_TopBar(lScreen, lShowAdd, lType, lGroup, lRacNo, false);
	}

	/// <summary>
	/// The bar across the top: action points, credits and coin, each with its add button when
	/// lShowAdd is set (the ButAdd* rects; zero rects otherwise). The screen, type, race group and
	/// race number select nothing on the screens in this code.
	/// </summary>
	public static void Draw_TopBar(int lScreen, bool lShowAdd, int lType, object lGroup, int lRacNo, bool lOption)
	{
		DrawF.DrawSimpleTexture(TexPT_bar_top, 0, 0, gScreenWidth - 120, 80, false);
		DrawF.DrawSimpleTexture(TexPT_bar_top_energy, 20, 10, 60, 60, false);
		DrawNumber(CStr(gActionCount) + "/" + CStr(gMaxActionPoint), 90, 20, 180, 40, 3, Color.white);
		DrawF.DrawSimpleTexture(TexPT_bar_top_coin, 360, 10, 60, 60, false);
		DrawNumber(CStr(gCredits), 430, 20, 180, 40, 3, Color.white);
		DrawF.DrawSimpleTexture(TexPT_bar_top_diamond, 700, 10, 60, 60, false);
		DrawNumber(CStr(gCoin), 770, 20, 180, 40, 3, Color.white);
		if (lShowAdd)
		{
			ButAddActionPoint = ARect(290, 20, 40, 40);
			ButAddCredits = ARect(630, 20, 40, 40);
			ButAddCoin = ARect(970, 20, 40, 40);
			DrawF.DrawSimpleTexture(TexPT_bar_top_add_btn, 290, 20, 40, 40, false);
			DrawF.DrawSimpleTexture(TexPT_bar_top_add_btn, 630, 20, 40, 40, false);
			DrawF.DrawSimpleTexture(TexPT_bar_top_add_btn, 970, 20, 40, 40, false);
		}
		else
		{
			ButAddActionPoint = new Rect(0, 0, 0, 0);
			ButAddCredits = new Rect(0, 0, 0, 0);
			ButAddCoin = new Rect(0, 0, 0, 0);
		}
	}

	/// <summary>
	/// The glyph texture for one character of a number, or null for a character with none.
	/// </summary>
	private static Texture2D NumberGlyph(char c)
	{
		switch (c)
		{
			case '0': return TexPT_top_bar_no_0;
			case '1': return TexPT_top_bar_no_1;
			case '2': return TexPT_top_bar_no_2;
			case '3': return TexPT_top_bar_no_3;
			case '4': return TexPT_top_bar_no_4;
			case '5': return TexPT_top_bar_no_5;
			case '6': return TexPT_top_bar_no_6;
			case '7': return TexPT_top_bar_no_7;
			case '8': return TexPT_top_bar_no_8;
			case '9': return TexPT_top_bar_no_9;
			case '/': return TexPT_top_bar_no_stroke;
			case ':': return TexPT_top_bar_no_colon;
			case 'm': return TexPT_top_bar_no_m2;
			case '-': return TexPT_top_bar_no_hyphen;
			case '.': return TexPT_top_bar_no_full_stop;
			case '%': return TexPT_top_bar_no_percent;
			case 'x': return TexPT_top_bar_no_x;
			case ',': return TexPT_top_bar_no_comma;
			case '+': return TexPT_top_bar_no_plus;
		}
		return null;
	}

	public static void DrawNumber(string lText, int lLeft, int lTop, int lWidth, int lHeight, int lAlign, Color lColor)
	{
		DrawNumber(lText, lLeft, lTop, lWidth, lHeight, lAlign, lColor, false);
	}

	/// <summary>
	/// Draws lText in the top-bar digit glyphs, each half as wide as it is high, placed by lAlign
	/// (3 left, 4 centre, 5 right) in the rect. lNoScale as for DrawF.
	/// </summary>
	public static void DrawNumber(string lText, int lLeft, int lTop, int lWidth, int lHeight, int lAlign, Color lColor, bool lNoScale)
	{
		int lGlyphWidth = lHeight / 2;
		int x = lLeft;
		if (lAlign == 4)
		{
			x = lLeft + (lWidth - lGlyphWidth * lText.Length) / 2;
		}
		else if (lAlign == 5)
		{
			x = lLeft + lWidth - lGlyphWidth * lText.Length;
		}
		Color lOldColor = GUI.color;
		GUI.color = lColor;
		for (int i = 0; i < lText.Length; i++)
		{
			DrawF.DrawSimpleTexture(NumberGlyph(lText[i]), x + lGlyphWidth * i, lTop, lGlyphWidth, lHeight, lNoScale);
		}
		GUI.color = lOldColor;
	}

	/// <summary>
	/// The title of a list screen and, when lShowPage is set, its page as "cur/max".
	/// </summary>
	public static void DrawHeader(string lTitle, bool lShowPage, Color lColor, int lCurPage, int lMaxPage)
	{
		DrawF.DrawSimpleTexture(Texbox_title_bar_b[1], 80, 70, 1000, 60, false);
		DrawF.DrawText(lTitle, 80, 70, 1000, 60, new Vector3(1, 1, 1), Color.white, lColor, 4);
		if (lShowPage)
		{
			DrawNumber(CStr(lCurPage) + "/" + CStr(lMaxPage), 900, 80, 160, 40, 5, Color.white);
		}
		GUI.color = lColor;
	}

	public static void ClearHeaderArr()
	{
		gTitleArr.Clear();
		gTexArr.Clear();
		gHeaderWidth.Clear();
		gHeaderLeft.Clear();
		gHeaderTexWidth.Clear();
		gHeaderTexHeight.Clear();
		gHeaderAlignment.Clear();
	}

	/// <summary>
	/// Adds a column of lWidth after the last one, headed by lTitle.
	/// </summary>
	public static void SetHeaderArr(string lTitle, int lWidth)
	{
		PushHeader(lTitle, null, lWidth, 0, 0);
	}

	/// <summary>
	/// Adds a column headed by a texture at its own size.
	/// </summary>
	public static void SetHeaderArr(Texture2D lTex, int lWidth)
	{
		PushHeader(string.Empty, lTex, lWidth, lTex == null ? 0 : lTex.width, lTex == null ? 0 : lTex.height);
	}

	public static void SetHeaderArr(Texture2D lTex, int lWidth, int lTexWidth, int lTexHeight)
	{
		PushHeader(string.Empty, lTex, lWidth, lTexWidth, lTexHeight);
	}

	private static void PushHeader(string lTitle, Texture2D lTex, int lWidth, int lTexWidth, int lTexHeight)
	{
		int lLeft = 0;
		if (gHeaderWidth.length > 0)
		{
			lLeft = RuntimeServices.UnboxInt32(gHeaderLeft[gHeaderLeft.length - 1]) + RuntimeServices.UnboxInt32(gHeaderWidth[gHeaderWidth.length - 1]);
		}
		gTitleArr.Push(lTitle);
		gTexArr.Push(lTex);
		gHeaderWidth.Push(lWidth);
		gHeaderLeft.Push(lLeft);
		gHeaderTexWidth.Push(lTexWidth);
		gHeaderTexHeight.Push(lTexHeight);
		gHeaderAlignment.Push(4);
	}

	/// <summary>
	/// Fills column lCol of the next detail row with text: type 1 is plain text, 2 and 3 are numbers
	/// drawn in glyphs; lAlign is a TextAnchor number.
	/// </summary>
	public static void SetDetailArr(int lCol, string lText, int lType, Color lColor, int lAlign)
	{
		gDetailDescArr[lCol] = lText;
		gDetailDescTypeArr[lCol] = lType;
		gDetailDescColorArr[lCol] = lColor;
		gDetailDescAlignmentArr[lCol] = lAlign;
	}

	/// <summary>
	/// Fills column lCol of the next detail row with a picture of lWidth by lHeight.
	/// </summary>
	public static void SetDetailArr(int lCol, Texture2D lTex, int lWidth, int lHeight)
	{
		gDetailTexArr[lCol] = lTex;
		gDetailTexWidthArr[lCol] = lWidth;
		gDetailTexHeightArr[lCol] = lHeight;
	}

	/// <summary>
	/// The width of all the columns set by SetHeaderArr.
	/// </summary>
	static int HeaderTotalWidth()
	{
		int lTotal = 0;
		for (int i = 0; i < gHeaderWidth.length; i++)
		{
			lTotal += RuntimeServices.UnboxInt32(gHeaderWidth[i]);
		}
		return lTotal;
	}

	/// <summary>
	/// Draws the column headings set by SetHeaderArr on a 60 high bar at lLeft, lTop.
	/// </summary>
	public static void Draw_New_Bar_Heading(int lStyle, int lLeft, int lTop)
	{
		int lTotal = HeaderTotalWidth();
		DrawF.DrawSimpleTexture(Texbox_title_space_bar[lStyle], lLeft, lTop, lTotal, 60, false);
		for (int i = 0; i < gHeaderWidth.length; i++)
		{
			int lColLeft = lLeft + RuntimeServices.UnboxInt32(gHeaderLeft[i]);
			int lColWidth = RuntimeServices.UnboxInt32(gHeaderWidth[i]);
			Texture2D lTex = (Texture2D)gTexArr[i];
			if (lTex != null)
			{
				int lTexWidth = RuntimeServices.UnboxInt32(gHeaderTexWidth[i]);
				int lTexHeight = RuntimeServices.UnboxInt32(gHeaderTexHeight[i]);
				DrawF.DrawSimpleTexture(lTex, lColLeft + (lColWidth - lTexWidth) / 2, lTop + (60 - lTexHeight) / 2, lTexWidth, lTexHeight, false);
			}
			else if ((string)gTitleArr[i] != string.Empty)
			{
				DrawF.DrawText((string)gTitleArr[i], lColLeft, lTop, lColWidth, 60, new Vector3(0.8f, 0.8f, 1), Color.white, gDefaultColor, RuntimeServices.UnboxInt32(gHeaderAlignment[i]));
			}
		}
	}

	/// <summary>
	/// Draws row lRow from the cells set by SetDetailArr, in the header's columns, 70 high at lLeft,
	/// lTop inside the scroll view (already scaled), with a highlight for the player's own row. The
	/// cells are cleared for the next row.
	/// </summary>
	public static void Draw_New_Bar_Detail(int lStyle, int lRow, bool lOwnRow, int lLeft, int lTop)
	{
		int lHeight = 70;
		int lTotal = HeaderTotalWidth();
		if (lOwnRow)
		{
			DrawF.DrawSimpleTexture(Texbox_highlight_a, lLeft, lTop, lTotal, lHeight, true);
		}
		else
		{
			DrawF.DrawSimpleTexture(Texbox_detail_a[lStyle], lLeft, lTop, lTotal, lHeight, true);
		}
		for (int i = 0; i < gHeaderWidth.length; i++)
		{
			int lColLeft = lLeft + RuntimeServices.UnboxInt32(gHeaderLeft[i]);
			int lColWidth = RuntimeServices.UnboxInt32(gHeaderWidth[i]);
			if (i < gDetailTexArr.length && gDetailTexArr[i] != null)
			{
				int lTexWidth = RuntimeServices.UnboxInt32(gDetailTexWidthArr[i]);
				int lTexHeight = RuntimeServices.UnboxInt32(gDetailTexHeightArr[i]);
				DrawF.DrawSimpleTexture((Texture2D)gDetailTexArr[i], lColLeft + (lColWidth - lTexWidth) / 2, lTop + (lHeight - lTexHeight) / 2, lTexWidth, lTexHeight, true);
			}
			else if (i < gDetailDescArr.length && gDetailDescArr[i] != null)
			{
				string lText = (string)gDetailDescArr[i];
				Color lColor = (Color)gDetailDescColorArr[i];
				int lAlign = RuntimeServices.UnboxInt32(gDetailDescAlignmentArr[i]);
				if (RuntimeServices.UnboxInt32(gDetailDescTypeArr[i]) == 1)
				{
					GUIStyle lStyleText = new GUIStyle(GUI.skin.label);
					lStyleText.fontSize = gFontSize;
					lStyleText.alignment = (TextAnchor)lAlign;
					lStyleText.normal.textColor = lColor;
					GUI.Label(new Rect(lColLeft, lTop, lColWidth, lHeight), lText, lStyleText);
				}
				else
				{
					DrawNumber(lText, lColLeft, lTop + 15, lColWidth, 40, lAlign + 1, lColor, true);
				}
			}
		}
		gDetailDescArr.Clear();
		gDetailDescTypeArr.Clear();
		gDetailDescColorArr.Clear();
		gDetailDescAlignmentArr.Clear();
		gDetailTexArr.Clear();
		gDetailTexWidthArr.Clear();
		gDetailTexHeightArr.Clear();
	}

	/// <summary>
	/// The loader behind LoadPublicTexture: a texture already loaded is kept, otherwise lResName is
	/// loaded.
	/// </summary>
	public static object LoadTextureFromRes(Texture2D lTex, string lResName)
	{
		if (lTex != null)
		{
			return lTex;
		}
		return Resources.Load(lResName);
	}

	/// <summary>
	/// Loads the guide girl picked by gGirlNo, and her speech box.
	/// </summary>
	public static void LoadGirl()
	{
		TexMD_Girl = (Texture2D)Resources.Load("MD_Girl_" + CStr(gGirlNo));
		Texbox_speak_head_1 = (Texture2D)LoadTextureFromRes(Texbox_speak_head_1, "box_speak_head_1");
		Texbox_speak_head_2 = (Texture2D)LoadTextureFromRes(Texbox_speak_head_2, "box_speak_head_2");
		Texbox_speak_head_3 = (Texture2D)LoadTextureFromRes(Texbox_speak_head_3, "box_speak_head_3");
		Texbox_speak_body_1 = (Texture2D)LoadTextureFromRes(Texbox_speak_body_1, "box_speak_body_1");
		Texbox_speak_body_2 = (Texture2D)LoadTextureFromRes(Texbox_speak_body_2, "box_speak_body_2");
		Texbox_speak_body_3 = (Texture2D)LoadTextureFromRes(Texbox_speak_body_3, "box_speak_body_3");
		Texbox_speak_bottom_1 = (Texture2D)LoadTextureFromRes(Texbox_speak_bottom_1, "box_speak_bottom_1");
		Texbox_speak_bottom_2 = (Texture2D)LoadTextureFromRes(Texbox_speak_bottom_2, "box_speak_bottom_2");
		Texbox_speak_bottom_3 = (Texture2D)LoadTextureFromRes(Texbox_speak_bottom_3, "box_speak_bottom_3");
	}

	/// <summary>
	/// Race names are drawn as text at LangF.gRaceNameSize; no race-name texture is held in this
	/// code, so there is nothing to load.
	/// </summary>
	public static void LoadRaceNameTexture()
	{
	}

	/// <summary>
	/// Schedules the five come-back notices (Pub_Notice1..5), one each gRaceRemindSec seconds from
	/// now. A remind time of zero or less schedules none.
	/// </summary>
	public static void Remain_Notification()
	{
		string[] lNotice = new string[] { TxtF.Pub_Notice1, TxtF.Pub_Notice2, TxtF.Pub_Notice3, TxtF.Pub_Notice4, TxtF.Pub_Notice5 };
		if (gRaceRemindSec > 0)
		{
			for (int i = 1; i <= lNotice.Length; i++)
			{
				EtceteraF.ScheduleNotification((long)gRaceRemindSec * i, LangF.gFBDspName, lNotice[i - 1]);
			}
		}
	}
}
