using System;
using UnityEngine;

/// <summary>
/// Shared drawing helpers. Positions and sizes are in the 1280 by 720 design space and are scaled
/// to the screen with PubF.ALeft/ATop/AWidth/AHeight, unless lNoScale is set: then they are used as
/// given, for drawing inside a scaled GUI.matrix or a scroll view that already does the scaling.
/// </summary>
[Serializable]
public class DrawF : MonoBehaviour
{
	/// <summary>
	/// The rect on screen for a design-space rect, or the rect itself when lNoScale is set.
	/// </summary>
	private static Rect ToRect(float lLeft, float lTop, float lWidth, float lHeight, bool lNoScale)
	{
		if (lNoScale)
		{
			return new Rect(lLeft, lTop, lWidth, lHeight);
		}
		return new Rect(PubF.ALeft(lLeft), PubF.ATop(lTop), PubF.AWidth(lWidth), PubF.AHeight(lHeight));
	}

	/// <summary>
	/// A pressed button is drawn at 90% of its size around the same centre. The hit rect stays the
	/// full size.
	/// </summary>
	private static void DrawPressable(Rect lRect, Texture lTex, bool lDown)
	{
		if (lTex == null)
		{
			return;
		}
		if (lDown)
		{
			GUI.DrawTexture(new Rect(lRect.x + lRect.width * 0.05f, lRect.y + lRect.height * 0.05f, lRect.width * 0.9f, lRect.height * 0.9f), lTex);
		}
		else
		{
			GUI.DrawTexture(lRect, lTex);
		}
	}

	public static Rect DrawButtonDown(Texture2D lTex, int lLeft, int lTop, bool lDown)
	{
		return DrawButtonDown(lTex, lLeft, lTop, lDown, false);
	}

	/// <summary>
	/// Draws a texture button at its own size and returns the rect it covers, which is the rect the
	/// mouse handlers test with ControlF.isMouseDown/isMouseUp.
	/// </summary>
	public static Rect DrawButtonDown(Texture2D lTex, int lLeft, int lTop, bool lDown, bool lNoScale)
	{
		int lWidth = 0;
		int lHeight = 0;
		if (lTex != null)
		{
			lWidth = lTex.width;
			lHeight = lTex.height;
		}
		Rect lRect = ToRect(lLeft, lTop, lWidth, lHeight, lNoScale);
		DrawPressable(lRect, lTex, lDown);
		return lRect;
	}

	public static void DrawSimpleTexture(Texture lTex, int lLeft, int lTop)
	{
		DrawSimpleTexture(lTex, lLeft, lTop, false);
	}

	public static void DrawSimpleTexture(Texture lTex, int lLeft, int lTop, bool lNoScale)
	{
		if (lTex != null)
		{
			DrawSimpleTexture(lTex, lLeft, lTop, lTex.width, lTex.height, lNoScale);
		}
	}

	public static void DrawSimpleTexture(Texture lTex, int lLeft, int lTop, int lWidth, int lHeight, bool lNoScale)
	{
		if (lTex != null)
		{
			GUI.DrawTexture(ToRect(lLeft, lTop, lWidth, lHeight, lNoScale), lTex);
		}
	}

	/// <summary>
	/// Darkens the whole screen behind a box.
	/// </summary>
	public static void Draw_Dark_BG()
	{
		if (PubF.TexPT_Dark_BG != null)
		{
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), PubF.TexPT_Dark_BG);
		}
	}

	/// <summary>
	/// Draws lText in lColor. lScale.y scales PubF.gFontSize; lAlign is a TextAnchor number (3 left,
	/// 4 centre). GUI.color is left at lDefColor.
	/// </summary>
	public static void DrawText(string lText, int lLeft, int lTop, int lWidth, int lHeight, Vector3 lScale, Color lColor, Color lDefColor, int lAlign)
	{
		GUIStyle lStyle = new GUIStyle(GUI.skin.label);
		lStyle.fontSize = (int)(PubF.gFontSize * lScale.y);
		lStyle.alignment = (TextAnchor)lAlign;
		lStyle.wordWrap = true;
		lStyle.normal.textColor = lColor;
		GUI.Label(ToRect(lLeft, lTop, lWidth, lHeight, false), lText, lStyle);
		GUI.color = lDefColor;
	}

	/// <summary>
	/// Draws lText clipped to its rect, moved left by lScrollX, at font size lFontSize.
	/// </summary>
	public static void DrawTextScroll(string lText, int lLeft, int lTop, int lWidth, int lHeight, int lScrollX, int lFontSize, Color lColor, Color lDefColor, int lAlign, bool lWordWrap)
	{
		GUIStyle lStyle = new GUIStyle(GUI.skin.label);
		lStyle.fontSize = lFontSize;
		lStyle.alignment = (TextAnchor)lAlign;
		lStyle.wordWrap = lWordWrap;
		lStyle.normal.textColor = lColor;
		Rect lRect = ToRect(lLeft, lTop, lWidth, lHeight, false);
		GUI.BeginGroup(lRect);
		GUI.Label(new Rect(-PubF.ALeft(lScrollX), 0, lRect.width + PubF.ALeft(lScrollX), lRect.height), lText, lStyle);
		GUI.EndGroup();
		GUI.color = lDefColor;
	}

	/// <summary>
	/// Draws box style lType (the Texbox_*[lType] pieces) of lWidth by lHeight in the middle of the
	/// design screen. Returns its left and top in x,y and the corner of its 46 by 46 close button
	/// in z,w; the close button is drawn when lClose is set.
	/// </summary>
	public static Vector4 Draw_NewBox(int lType, int lWidth, int lHeight, bool lClose)
	{
		int lLeft = (PubF.gScreenWidth - lWidth) / 2;
		int lTop = (PubF.gScreenHeight - lHeight) / 2;
		int lEdge = 30;
		int lHead = 60;
		DrawSimpleTexture(PubF.Texbox_head_1[lType], lLeft, lTop, lEdge, lHead, false);
		DrawSimpleTexture(PubF.Texbox_head_2[lType], lLeft + lEdge, lTop, lWidth - lEdge * 2, lHead, false);
		DrawSimpleTexture(PubF.Texbox_head_3[lType], lLeft + lWidth - lEdge, lTop, lEdge, lHead, false);
		DrawSimpleTexture(PubF.Texbox_body_1[lType], lLeft, lTop + lHead, lEdge, lHeight - lHead - lEdge, false);
		DrawSimpleTexture(PubF.Texbox_body_2[lType], lLeft + lEdge, lTop + lHead, lWidth - lEdge * 2, lHeight - lHead - lEdge, false);
		DrawSimpleTexture(PubF.Texbox_body_3[lType], lLeft + lWidth - lEdge, lTop + lHead, lEdge, lHeight - lHead - lEdge, false);
		DrawSimpleTexture(PubF.Texbox_bottom_1[lType], lLeft, lTop + lHeight - lEdge, lEdge, lEdge, false);
		DrawSimpleTexture(PubF.Texbox_bottom_2[lType], lLeft + lEdge, lTop + lHeight - lEdge, lWidth - lEdge * 2, lEdge, false);
		DrawSimpleTexture(PubF.Texbox_bottom_3[lType], lLeft + lWidth - lEdge, lTop + lHeight - lEdge, lEdge, lEdge, false);
		Vector4 lPos = new Vector4(lLeft, lTop, lLeft + lWidth - 46, lTop);
		if (lClose)
		{
			DrawSimpleTexture(PubF.Texbox_exit[lType], (int)lPos.z, (int)lPos.w, 46, 46, false);
		}
		return lPos;
	}

	/// <summary>
	/// Draws a 50 high button lWidth wide from the three pieces of colour lType (1 green, 2 red,
	/// 3 blue, 4 dark, 5 orange, 6 gold, 7 energy, 8 credit, 9 diamond, 10 dark icon, 11 gold and
	/// black, 12 pink) and returns its screen rect.
	/// </summary>
	public static Rect Draw_NewButtonDown(int lType, int lLeft, int lTop, int lWidth, bool lDown)
	{
		Texture2D[] lPiece;
		switch (lType)
		{
			case 1: lPiece = new Texture2D[] { PubF.TexPT_btn_green_1, PubF.TexPT_btn_green_2, PubF.TexPT_btn_green_3 }; break;
			case 2: lPiece = new Texture2D[] { PubF.TexPT_btn_red_1, PubF.TexPT_btn_red_2, PubF.TexPT_btn_red_3 }; break;
			case 3: lPiece = new Texture2D[] { PubF.TexPT_btn_blue_1, PubF.TexPT_btn_blue_2, PubF.TexPT_btn_blue_3 }; break;
			case 4: lPiece = new Texture2D[] { PubF.TexPT_btn_dark_1, PubF.TexPT_btn_dark_2, PubF.TexPT_btn_dark_3 }; break;
			case 5: lPiece = new Texture2D[] { PubF.TexPT_btn_orange_1, PubF.TexPT_btn_orange_2, PubF.TexPT_btn_orange_3 }; break;
			case 6: lPiece = new Texture2D[] { PubF.TexPT_btn_gold_1, PubF.TexPT_btn_gold_2, PubF.TexPT_btn_gold_3 }; break;
			case 7: lPiece = new Texture2D[] { PubF.TexPT_btn_energy_icon_1, PubF.TexPT_btn_energy_icon_2, PubF.TexPT_btn_energy_icon_3 }; break;
			case 8: lPiece = new Texture2D[] { PubF.TexPT_btn_credit_icon_1, PubF.TexPT_btn_credit_icon_2, PubF.TexPT_btn_credit_icon_3 }; break;
			case 9: lPiece = new Texture2D[] { PubF.TexPT_btn_diamond_icon_1, PubF.TexPT_btn_diamond_icon_2, PubF.TexPT_btn_diamond_icon_3 }; break;
			case 10: lPiece = new Texture2D[] { PubF.TexPT_btn_icon_dark_1, PubF.TexPT_btn_icon_dark_2, PubF.TexPT_btn_icon_dark_3 }; break;
			case 11: lPiece = new Texture2D[] { PubF.TexPT_btn_gold_black_1, PubF.TexPT_btn_gold_black_2, PubF.TexPT_btn_gold_black_3 }; break;
			default: lPiece = new Texture2D[] { PubF.TexPT_btn_pink_1, PubF.TexPT_btn_pink_2, PubF.TexPT_btn_pink_3 }; break;
		}
		int lEdge = 20;
		int lHeight = 50;
		DrawPressable(ToRect(lLeft, lTop, lEdge, lHeight, false), lPiece[0], lDown);
		DrawPressable(ToRect(lLeft + lEdge, lTop, lWidth - lEdge * 2, lHeight, false), lPiece[1], lDown);
		DrawPressable(ToRect(lLeft + lWidth - lEdge, lTop, lEdge, lHeight, false), lPiece[2], lDown);
		return ToRect(lLeft, lTop, lWidth, lHeight, false);
	}
}
