/*
 * Draws and drives the breeding scene's views: the foal list with its sort headings, the two-page
 * detail of one foal, the partner list for mating and the recovery list. Each draw method lays out
 * its buttons and stores their rects in fields. MouseDown tests a press against those rects for
 * the view now open and sets the lMD flags that the draw methods use to show a button held;
 * MouseUp acts on the release. Shared state picks the open view: gRecoverMode first, then
 * gBornMode 1 or 2, then gBreedScreen 2 (list) or 1 (detail). List positions map to gBHO_ indexes
 * through gBHO_SortNo, while the partner and recovery views work on mirror lists that PushBornRow
 * copies out of the gBHO_ lists; actions end in NetProcessF requests (B15, C04, U10) or in message
 * boxes answered through CheckMsgBoxResult.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

public partial class BreedF : MonoBehaviour
{
	/// <summary>
	/// Hit rect of the mating button; Draw_SelectBorn zeroes it each frame while no partner is
	/// chosen.
	/// </summary>
	public Rect ButSelectBornYes;
	/// <summary>
	/// Held flags that MouseDown sets for the foal list's headings and the two close buttons; the
	/// draw methods pass them on so the button is drawn pressed.
	/// </summary>
	public bool lMDSortName;
	public bool lMDSortGrade;
	public bool lMDSortBorn;
	public bool lMDSortSex;
	public bool lMDSortDistance;
	public bool lMDSortRunningMethod;
	public bool lMDSortGreen;
	public bool lMDSortDirt;
	public bool lMDSortRain;
	public bool lMDHorseListClose;
	public bool lMDHorseDetailClose;

	/// <summary>
	/// The gBHO_ lists that the lRecover_ and lSelectBorn_ lists mirror, in the same order as
	/// RecoverLists and SelectBornLists.
	/// </summary>
	static Array[] BornLists()
	{
		// Position i here must hold the same data as position i of RecoverLists and
		// SelectBornLists: PushBornRow copies by position, so a list inserted in one place and not
		// the others shifts every later column.
		return new Array[] { gBHO_ID, gBHO_SortNo, gBHO_Name, gBHO_Age, gBHO_Sex, gBHO_BornFlag, gBHO_MinDistance, gBHO_MaxDistance, gBHO_Distance, gBHO_BRunningMethod, gBHO_SpeedPer, gBHO_Power, gBHO_Green, gBHO_Dirt, gBHO_Rain, gBHO_Starting, gBHO_Control, gBHO_TurnRound, gBHO_Heart, gBHO_Clockwise, gBHO_CounterClock, gBHO_Oblique, gBHO_HR, gBHO_Hair, gBHO_HHC_No, gBHO_HOR_ID, gBHO_Grade, gBHO_GradePer, gBHO_SortGrade, gBHO_INT, gBHO_G1, gBHO_G2, gBHO_G3, gBHO_SpecialList, gBHO_SpecialList2, gBHO_SpecialList3, gBHO_SpecialList4, gBHO_Born, gBHO_BreedPoint, gBHO_Recover };
	}

	Array[] RecoverLists()
	{
		// A new array on each call, but its members are the field lists themselves, so Clear and
		// Push through it change the lRecover_ fields. It needs exactly one list more than
		// BornLists, lRecover_No last, because PushBornRow writes lTo[lFrom.Length].
		return new Array[] { lRecover_ID, lRecover_SortNo, lRecover_Name, lRecover_Age, lRecover_Sex, lRecover_BornFlag, lRecover_MinDistance, lRecover_MaxDistance, lRecover_Distance, lRecover_BRunningMethod, lRecover_SpeedPer, lRecover_Power, lRecover_Green, lRecover_Dirt, lRecover_Rain, lRecover_Starting, lRecover_Control, lRecover_TurnRound, lRecover_Heart, lRecover_Clockwise, lRecover_CounterClock, lRecover_Oblique, lRecover_HR, lRecover_Hair, lRecover_HHC_No, lRecover_HOR_ID, lRecover_Grade, lRecover_GradePer, lRecover_SortGrade, lRecover_INT, lRecover_G1, lRecover_G2, lRecover_G3, lRecover_SpecialList, lRecover_SpecialList2, lRecover_SpecialList3, lRecover_SpecialList4, lRecover_Born, lRecover_BreedPoint, lRecover_Recover, lRecover_No };
	}

	Array[] SelectBornLists()
	{
		return new Array[] { lSelectBorn_ID, lSelectBorn_SortNo, lSelectBorn_Name, lSelectBorn_Age, lSelectBorn_Sex, lSelectBorn_BornFlag, lSelectBorn_MinDistance, lSelectBorn_MaxDistance, lSelectBorn_Distance, lSelectBorn_BRunningMethod, lSelectBorn_SpeedPer, lSelectBorn_Power, lSelectBorn_Green, lSelectBorn_Dirt, lSelectBorn_Rain, lSelectBorn_Starting, lSelectBorn_Control, lSelectBorn_TurnRound, lSelectBorn_Heart, lSelectBorn_Clockwise, lSelectBorn_CounterClock, lSelectBorn_Oblique, lSelectBorn_HR, lSelectBorn_Hair, lSelectBorn_HHC_No, lSelectBorn_HOR_ID, lSelectBorn_Grade, lSelectBorn_GradePer, lSelectBorn_SortGrade, lSelectBorn_INT, lSelectBorn_G1, lSelectBorn_G2, lSelectBorn_G3, lSelectBorn_SpecialList, lSelectBorn_SpecialList2, lSelectBorn_SpecialList3, lSelectBorn_SpecialList4, lSelectBorn_Born, lSelectBorn_BreedPoint, lSelectBorn_Recover, lSelectBorn_No };
	}

	/// <summary>
	/// Appends foal lArrNo of the gBHO_ lists to the mirror lists lTo, and lArrNo itself to the
	/// last of them (the _No list).
	/// </summary>
	static void PushBornRow(Array[] lTo, int lArrNo)
	{
		Array[] lFrom = BornLists();
		for (int i = 0; i < lFrom.Length; i++)
		{
			// Example: lArrNo 7 appends gBHO_ID[7], gBHO_SortNo[7] and so on to the matching lists
			// of lTo, then 7 to the _No list, so a mirror row can be traced back to its gBHO_
			// index.
			lTo[i].Push(lFrom[i][lArrNo]);
		}
		lTo[lFrom.Length].Push(lArrNo);
	}

	/// <summary>
	/// The index in the gBHO_ lists of the foal at list position lNo.
	/// </summary>
	static int SortNo(int lNo)
	{
		// Convert.ToInt32 accepts the boxed number whatever its numeric type. Example: with
		// gBHO_SortNo holding 0, 3, 1, 2, list position 1 shows the foal at index 3.
		return Convert.ToInt32(gBHO_SortNo[lNo]);
	}

	static string BornText(object lBorn1)
	{
		int lBorn = (int)PubF.ObjVal(lBorn1);
		// Example: 2 gives Horse_Born_2, 1 gives Horse_Born_1, and 0 or any other value gives
		// Horse_Born_0.
		return (lBorn == 2) ? TxtF.Horse_Born_2 : ((lBorn == 1) ? TxtF.Horse_Born_1 : TxtF.Horse_Born_0);
	}

	/// <summary>
	/// The hit rect on screen of row lRow of a list drawn in the scroll view at lDisp, scrolled to lScroll.
	/// </summary>
	static Rect RowRect(Rect lDisp, Vector2 lScroll, float lWidth, int lRow)
	{
		// Row lRow spans 70 design units from 70 * (lRow - 1) of the content, moved up by the
		// scroll. Example: lDisp.y 130, row 3, scrolled 50 gives a top of 130 + 140 - 50 = 220
		// before PubF.ATop scales it, matching the scaled space the other button rects use.
		return new Rect(PubF.ALeft(lDisp.x), PubF.ATop(lDisp.y + 70 * (lRow - 1) - lScroll.y), PubF.AWidth(lWidth), PubF.AHeight(70));
	}

	/// <summary>
	/// Text inside the scaled scroll views, in design units.
	/// </summary>
	void DrawLabel(string lText, int lLeft, int lTop, int lWidth, int lHeight, Color lColor, int lAlign)
	{
		// A fresh style copied from the skin's label, so setting size, alignment and colour leaves
		// the shared skin unchanged. lAlign is cast to Unity's TextAnchor, where 3 is MiddleLeft
		// and 4 MiddleCenter, the two values these views pass.
		GUIStyle lStyle = new GUIStyle(GUI.skin.label);
		lStyle.fontSize = PubF.gFontSize;
		lStyle.alignment = (TextAnchor)lAlign;
		lStyle.normal.textColor = lColor;
		GUI.Label(new Rect(lLeft, lTop, lWidth, lHeight), lText, lStyle);
	}

	/// <summary>
	/// A growth bar 280 long for a value out of 100, with the mark at its end, inside the scroll view.
	/// </summary>
	void DrawBar(Texture2D lFill, object lValue, int lLeft, int lTop)
	{
		// The value is clamped to 0..100 and scaled to 280. Example: 45 gives 126, 150 gives 280,
		// -5 gives 0. The 16 wide mark starts 8 left of the fill's end so it centres on it; the
		// label shows the raw value, not the clamped one.
		int lLen = (int)(280 * Math.Max(0, Math.Min(100, PubF.ObjVal(lValue))) / 100);
		DrawF.DrawSimpleTexture(TexMA_box_growth_bar_1, lLeft, lTop, 280, 16, true);
		DrawF.DrawSimpleTexture(lFill, lLeft, lTop, lLen, 16, true);
		DrawF.DrawSimpleTexture(TexMA_box_growth_mark, lLeft + lLen - 8, lTop - 4, 16, 24, true);
		DrawLabel(PubF.CStr(lValue), lLeft + 290, lTop - 8, 70, 30, Color.white, 3);
	}

	/// <summary>
	/// A sort heading of the foal list, which is also the column lWidth wide that its rows use.
	/// The column sorted by has the arrow of its direction (SortBornHorseList).
	/// </summary>
	Rect DrawSortButton(string lTitle, int lSortBy, int lLeft, int lWidth, bool lDown)
	{
		// The heading is registered with PubF before it is drawn, so the call order of the
		// headings fixes the column order that SetDetailArr slots fill in Draw_BornHorseList.
		PubF.SetHeaderArr(lTitle, lWidth);
		Rect lRect = DrawF.Draw_NewButtonDown(4, lLeft, 75, lWidth, lDown);
		DrawF.DrawText(lTitle, lLeft, 75, lWidth, 50, new Vector3(0.8f, 0.8f, 1), Color.white, PubF.gDefaultColor, 4);
		if (gBHO_SortBy == lSortBy)
		{
			// Headings 1, 4, 5 and 6 (name, sex, distance, running method) show the up arrow and
			// the others the down arrow, placed 24 in from the heading's right end.
			bool lUp = lSortBy == 1 || lSortBy == 4 || lSortBy == 5 || lSortBy == 6;
			DrawF.DrawSimpleTexture(lUp ? TexMA_arrow_up : TexMA_arrow_down, lLeft + lWidth - 24, 90, 20, 20, false);
		}
		return lRect;
	}

	/// <summary>
	/// The 46 by 46 close button of a view, drawn smaller while pressed as DrawF draws buttons.
	/// </summary>
	Rect DrawCloseButton(int lLeft, int lTop, bool lDown)
	{
		// Pressed, the image shrinks 2 on each side to 42 by 42, while the returned hit rect stays
		// the full 46 by 46.
		int lInset = lDown ? 2 : 0;
		DrawF.DrawSimpleTexture(PubF.Texbox_exit[1], lLeft + lInset, lTop + lInset, 46 - lInset * 2, 46 - lInset * 2, false);
		return PubF.ARect(lLeft, lTop, 46, 46);
	}

	/// <summary>
	/// Shows the model of the foal now selected and hides its parents' (shown for a foaling); the
	/// detail view starts again at its first page.
	/// </summary>
	public virtual void ChangeSelectHorse()
	{
		// gBHO_Select 0 is the blank row 0 and a value at or past gBHO_ID.length names no foal; in
		// both cases the model is hidden.
		ObjHorseHPmodel.SetActive(gBHO_Select > 0 && gBHO_Select < gBHO_ID.length);
		ObjHorseMHPmodel.SetActive(false);
		ObjHorseFHPmodel.SetActive(false);
		lBreedPage = 1;
		lHorseDetailScrollPos = Vector2.zero;
	}

	/// <summary>
	/// The foaling: the views close and the father, the mother and the foal (which the C04 reply
	/// selected) show for the six seconds OnGUI counts.
	/// </summary>
	public virtual void PrepareBreedAnimation()
	{
		// With both zero, MouseDown and MouseUp no longer test the list, detail or partner buttons
		// while the foaling shows.
		gBornMode = 0;
		gBreedScreen = 0;
		ObjHorseFHPmodel.SetActive(true);
		ObjHorseMHPmodel.SetActive(true);
		ObjHorseHPmodel.SetActive(true);
	}

	/// <summary>
	/// The recovery of the selected foal: every other foal, in list order, can be given for it.
	/// </summary>
	public virtual void PrepareRecoverList()
	{
		int x = 0;
		int lTo = SortNo(gBHO_Select);
		// The target's name and readiness feed the caption of Draw_HorseRecover.
		gRecoverToBHO_ID = (long)PubF.ObjVal(gBHO_ID[lTo]);
		gRecoverToBHO_Name = PubF.CStr(gBHO_Name[lTo]);
		gRecoverToBHO_BornFlag = (int)PubF.ObjVal(gBHO_BornFlag[lTo]);
		// Mirror lists, selection flags and hit rects are cleared together so that row x means the
		// same foal in all of them; a leftover row would shift every later one.
		foreach (Array a in RecoverLists())
		{
			a.Clear();
		}
		lRecover_Select.Clear();
		ButRecover.Clear();
		// Row 0 stays blank, as in the gBHO_ lists.
		for (x = 0; x < gBHO_SortNo.length; x++)
		{
			// x runs over list positions; the target is left out by comparing gBHO_ indexes.
			// Example: positions 1 to 4 holding indexes 3, 1, 4, 2 with the target at position 2
			// (index 1) give mirror rows from indexes 0, 3, 4, 2, so a mirror row number no longer
			// equals a list position and lRecover_No keeps the index.
			if (x == 0 || SortNo(x) != lTo)
			{
				PushBornRow(RecoverLists(), (x == 0) ? 0 : SortNo(x));
				lRecover_Select.Push(false);
				ButRecover.Push(new Rect(0, 0, 0, 0));
			}
		}
		lRecoverScrollPos = Vector2.zero;
		gBreedScreen = 0;
		// Setting gRecoverMode hands MouseDown and MouseUp to the recovery branch, which both test
		// before any other view.
		gRecoverMode = true;
	}

	/// <summary>
	/// The partner list for mating the selected foal: a stallion is offered the mares (mode 1), a
	/// mare the stallions (mode 2).
	/// </summary>
	public virtual void PrepareSelectBorn()
	{
		int x = 0;
		// lSelf is the gBHO_ index of the selected foal; its sex text decides which foals are
		// offered.
		int lSelf = SortNo(gBHO_Select);
		string lSex = PubF.CStr(gBHO_Sex[lSelf]);
		foreach (Array a in SelectBornLists())
		{
			a.Clear();
		}
		ButSelectBorn.Clear();
		for (x = 0; x < gBHO_SortNo.length; x++)
		{
			// A foal is offered when its sex text differs from the selected one's; nothing else,
			// such as age or readiness, is checked here. Row 0 is pushed as the blank row, from
			// index 0.
			if (x == 0 || PubF.CStr(gBHO_Sex[SortNo(x)]) != lSex)
			{
				PushBornRow(SelectBornLists(), (x == 0) ? 0 : SortNo(x));
				ButSelectBorn.Push(new Rect(0, 0, 0, 0));
			}
		}
		// No partner is chosen yet: while this is 0, Draw_SelectBorn leaves the Yes button out.
		lSelectBornSelectNo = 0;
		lSelectBornScrollPos = Vector2.zero;
		gBreedScreen = 0;
		// "M" gives mode 1 and any other sex text mode 2; MouseUp reads the mode to tell father
		// from mother.
		gBornMode = (lSex == "M") ? 1 : 2;
	}

	/// <summary>
	/// Recovery paid with coins (U10), for the selected foal.
	/// </summary>
	public virtual void PrepareCoinToRecover()
	{
		NetProcessF.gNetProcessStart = true;
		NetProcessF.gConnectType = "U10";
	}

	public virtual void Draw_BornHorseList()
	{
		int x = 0;
		int lArrNo = 0;
		// Headings restart empty each frame so only these nine columns are registered. Each
		// heading starts where the previous one ends: 20 + 200 = 220, 220 + 100 = 320, and so on
		// to 960 + 70 = 1030, before the close button at 1060.
		PubF.ClearHeaderArr();
		ButSortName = DrawSortButton(TxtF.Horse_Name, 1, 20, 200, lMDSortName);
		ButSortGrade = DrawSortButton(TxtF.Horse_Grade, 2, 220, 100, lMDSortGrade);
		ButSortBorn = DrawSortButton(TxtF.Horse_BreedType, 3, 320, 110, lMDSortBorn);
		ButSortSex = DrawSortButton(TxtF.Horse_Sex, 4, 430, 110, lMDSortSex);
		ButSortDistance = DrawSortButton(TxtF.Horse_Distance, 5, 540, 170, lMDSortDistance);
		ButSortRunningMethod = DrawSortButton(TxtF.Horse_RunningMethod, 6, 710, 110, lMDSortRunningMethod);
		ButSortGreen = DrawSortButton(TxtF.Horse_Green, 7, 820, 70, lMDSortGreen);
		ButSortDirt = DrawSortButton(TxtF.Horse_Dirt, 8, 890, 70, lMDSortDirt);
		ButSortRain = DrawSortButton(TxtF.Horse_Rain, 9, 960, 70, lMDSortRain);
		ButHorseListClose = DrawCloseButton(1060, 77, lMDHorseListClose);
		// One 70 high row a foal.
		gBreedScrollArea.height = Math.Max(0, gBHO_ID.length - 1) * 70;
		// The scroll view and its rows are drawn in design units under this scale; the matrix goes
		// back to identity after EndScrollView so the drawing that follows is not scaled by it.
		GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1));
		gBreedScrollPos = GUI.BeginScrollView(gBreedScrollDispArea, gBreedScrollPos, gBreedScrollArea, false, false);
		// Rows follow ButBreed's length and start at 1, since row 0 is blank.
		for (x = 1; x < ButBreed.length; x++)
		{
			// A row out of sight is not drawn and cannot be pressed.
			ButBreed[x] = new Rect(0, 0, 0, 0);
			// Row x covers (x - 1) * 70 to x * 70 of the content. Example: scrolled 300 in a 350
			// high view, row 4 (210 to 280) is skipped as above the view, rows 5 to 10 are drawn,
			// and row 11 (700 to 770) is skipped because 300 + 350 = 650 lies above its top.
			if (gBreedScrollPos.y > x * 70 || gBreedScrollPos.y + gBreedScrollDispArea.height < (x - 1) * 70)
			{
				continue;
			}
			// Rows are list positions and the data comes from gBHO_ index SortNo(x), so the rows
			// follow the order held in gBHO_SortNo.
			lArrNo = SortNo(x);
			// Slots 0 to 8 fill the nine columns the headings registered, in the same order.
			PubF.SetDetailArr(0, PubF.CStr(gBHO_Name[lArrNo]), 1, Color.white, 3);
			PubF.SetDetailArr(1, PubF.CStr(gBHO_Grade[lArrNo]), 3, Color.yellow, 4);
			PubF.SetDetailArr(2, BornText(gBHO_Born[lArrNo]), 1, Color.white, 4);
			PubF.SetDetailArr(3, PubF.getHorseSex(PubF.CStr(gBHO_Sex[lArrNo]), gBHO_Age[lArrNo], gBHO_Born[lArrNo]), 1, Color.white, 4);
			PubF.SetDetailArr(4, PubF.CStr(gBHO_MinDistance[lArrNo]) + "-" + PubF.CStr(gBHO_MaxDistance[lArrNo]), 2, Color.white, 4);
			PubF.SetDetailArr(5, PubF.CStr(gBHO_BRunningMethod[lArrNo]), 1, Color.white, 4);
			PubF.SetDetailArr(6, PubF.CStr(gBHO_Green[lArrNo]), 2, Color.white, 4);
			PubF.SetDetailArr(7, PubF.CStr(gBHO_Dirt[lArrNo]), 2, Color.white, 4);
			PubF.SetDetailArr(8, PubF.CStr(gBHO_Rain[lArrNo]), 2, Color.white, 4);
			// A row is lit when it is the selected foal or held down (gMDBreed, set in MouseDown);
			// rows sit 70 apart from the content's top.
			PubF.Draw_New_Bar_Detail(1, x, x == gBHO_Select || RuntimeServices.UnboxBoolean(gMDBreed[x]), 0, 70 * (x - 1));
			if (x == gBHO_Select)
			{
				DrawF.DrawSimpleTexture(TexMA_style_arrow1, 0, 70 * (x - 1) + 20, 30, 30, true);
			}
			// Only rows drawn this frame get a real hit rect; MouseDown and MouseUp test these
			// rects, so a press uses the layout of the last frame drawn.
			ButBreed[x] = RowRect(gBreedScrollDispArea, gBreedScrollPos, gBreedScrollArea.width, x);
		}
		GUI.EndScrollView();
		GUI.matrix = Matrix4x4.Scale(new Vector3(1, 1, 1));
	}

	public virtual void Draw_HorseDetail()
	{
		int i = 0;
		// The foal shown has left the list (retired, or given for a recovery): back to the list.
		if (gBHO_Select < 1 || gBHO_Select >= gBHO_ID.length)
		{
			gBreedScreen = 2;
			return;
		}
		// gBHO_Select is a list position; the data is read from its gBHO_ index.
		int lArrNo = SortNo(gBHO_Select);
		GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1));
		lHorseDetailScrollPos = GUI.BeginScrollView(lHorseDetailScrollDispArea, lHorseDetailScrollPos, lHorseDetailScrollArea, false, false);
		DrawF.DrawSimpleTexture(PubF.Texbox_detail_a[1], 0, 0, (int)lHorseDetailScrollArea.width, (int)lHorseDetailScrollArea.height, true);
		DrawLabel(PubF.CStr(gBHO_Name[lArrNo]), 20, 10, 500, 40, Color.yellow, 3);
		DrawLabel(PubF.getHorseSex(PubF.CStr(gBHO_Sex[lArrNo]), gBHO_Age[lArrNo], gBHO_Born[lArrNo]) + "  " + TxtF.Horse_Age + " " + PubF.CStr(gBHO_Age[lArrNo]) + "  " + TxtF.Horse_Grade + " " + PubF.CStr(gBHO_Grade[lArrNo]) + "  " + BornText(gBHO_Born[lArrNo]), 20, 50, 550, 30, Color.white, 3);
		DrawF.DrawSimpleTexture(TexMA_style_sign_bg, 20, 85, 260, 30, true);
		DrawLabel(TxtF.Horse_RunningMethod + " " + PubF.CStr(gBHO_BRunningMethod[lArrNo]), 20, 85, 260, 30, Color.white, 4);
		DrawLabel(TxtF.Horse_Distance + " " + PubF.CStr(gBHO_MinDistance[lArrNo]) + "-" + PubF.CStr(gBHO_MaxDistance[lArrNo]) + TxtF.Horse_Meter, 300, 85, 270, 30, Color.white, 3);
		if (lBreedPage == 1)
		{
			// Readiness for mating and the times bred, then the abilities.
			DrawLabel(TxtF.Horse_BornFigure, 20, 122, 160, 30, Color.white, 3);
			DrawBar(TexMA_box_growth_bar_3, gBHO_BornFlag[lArrNo], 190, 130);
			DrawLabel(TxtF.Horse_Recover + " " + PubF.CStr(gBHO_Recover[lArrNo]), 20, 152, 400, 30, Color.white, 3);
			// lTitle and lValue pair by index and must stay the same length; each ability takes a
			// 27 high line from 186, with its 16 high bar 6 lower to sit in the line's middle.
			string[] lTitle = { TxtF.Horse_Speed, TxtF.Horse_Power, TxtF.Horse_Starting, TxtF.Horse_Control, TxtF.Horse_TurnRound, TxtF.Horse_Heart, TxtF.Horse_Oblique, TxtF.Horse_Clockwise, TxtF.Horse_CounterClock, TxtF.Horse_Green, TxtF.Horse_Dirt, TxtF.Horse_Rain };
			Array[] lValue = { gBHO_SpeedPer, gBHO_Power, gBHO_Starting, gBHO_Control, gBHO_TurnRound, gBHO_Heart, gBHO_Oblique, gBHO_Clockwise, gBHO_CounterClock, gBHO_Green, gBHO_Dirt, gBHO_Rain };
			for (i = 0; i < lTitle.Length; i++)
			{
				DrawLabel(lTitle[i], 20, 186 + i * 27, 160, 27, Color.white, 3);
				DrawBar(TexMA_box_growth_bar_2, lValue[i][lArrNo], 190, 192 + i * 27);
			}
		}
		else
		{
			DrawLabel(TxtF.Breed_FM, 20, 130, 550, 30, Color.yellow, 3);
			DrawLabel(TxtF.Horse_Father + " " + PubF.CStr(gBHO_Father[lArrNo]), 20, 165, 550, 30, Color.white, 3);
			DrawLabel(TxtF.Horse_Mother + " " + PubF.CStr(gBHO_Mother[lArrNo]), 20, 200, 550, 30, Color.white, 3);
			DrawLabel("G1 " + PubF.CStr(gBHO_G1[lArrNo]) + "  G2 " + PubF.CStr(gBHO_G2[lArrNo]) + "  G3 " + PubF.CStr(gBHO_G3[lArrNo]), 20, 245, 550, 30, Color.white, 3);
			DrawLabel(PubF.CStr(gBHO_SpecialList[lArrNo]), 20, 290, 550, 30, Color.white, 3);
			DrawLabel(PubF.CStr(gBHO_SpecialList2[lArrNo]), 20, 325, 550, 30, Color.white, 3);
			DrawLabel(PubF.CStr(gBHO_SpecialList3[lArrNo]), 20, 360, 550, 30, Color.white, 3);
			DrawLabel(PubF.CStr(gBHO_SpecialList4[lArrNo]), 20, 395, 550, 30, Color.white, 3);
		}
		GUI.EndScrollView();
		GUI.matrix = Matrix4x4.Scale(new Vector3(1, 1, 1));
		// These buttons are drawn outside the scroll view, so they stay in place while the detail
		// scrolls.
		ButHorseBorn = DrawF.DrawButtonDown(TexRH_btn_mating, 520, 620, lMDHorseBorn);
		ButHorseRecover = DrawF.DrawButtonDown(TexBN_memu_table_btn_8, 670, 620, lMDHorseRecover);
		ButHorseToDelete = DrawF.DrawButtonDown(TexMA_memu_table_btn_2, 820, 620, lMDHorseToDelete);
		// The page button shows the page it leads to.
		ButPage = DrawF.DrawButtonDown((lBreedPage == 1) ? TexBN_btn_blood_relationship : TexBN_btn_blood_relationship_2, 970, 620, lMDPage);
		ButHorseDetailClose = DrawCloseButton(1064, 84, lMDHorseDetailClose);
	}

	public virtual void Draw_SelectBorn()
	{
		int x = 0;
		// Five columns, drawn as a plain heading row by PubF, where the foal list's headings are
		// buttons.
		PubF.ClearHeaderArr();
		PubF.SetHeaderArr(TxtF.Horse_Name, 250);
		PubF.SetHeaderArr(TxtF.Horse_Grade, 110);
		PubF.SetHeaderArr(TxtF.Horse_Sex, 110);
		PubF.SetHeaderArr(TxtF.Horse_Distance, 170);
		PubF.SetHeaderArr(TxtF.Horse_BornFigure, 170);
		PubF.Draw_New_Bar_Heading(1, 0, 72);
		// ButSelectBorn has the blank row 0 from PrepareSelectBorn, so length - 1 is the number of
		// partners offered.
		lSelectBornScrollArea.height = (ButSelectBorn.length - 1) * 70;
		GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1));
		lSelectBornScrollPos = GUI.BeginScrollView(lSelectBornScrollDispArea, lSelectBornScrollPos, lSelectBornScrollArea, false, false);
		// Every row is drawn and given a hit rect each frame, visible or not, where the foal list
		// skips rows out of sight.
		for (x = 1; x < ButSelectBorn.length; x++)
		{
			PubF.SetDetailArr(0, PubF.CStr(lSelectBorn_Name[x]), 1, Color.white, 3);
			PubF.SetDetailArr(1, PubF.CStr(lSelectBorn_Grade[x]), 3, Color.yellow, 4);
			PubF.SetDetailArr(2, PubF.getHorseSex(PubF.CStr(lSelectBorn_Sex[x]), lSelectBorn_Age[x], lSelectBorn_Born[x]), 1, Color.white, 4);
			PubF.SetDetailArr(3, PubF.CStr(lSelectBorn_MinDistance[x]) + "-" + PubF.CStr(lSelectBorn_MaxDistance[x]), 2, Color.white, 4);
			// Readiness for mating, shown as a percentage.
			PubF.SetDetailArr(4, PubF.CStr(lSelectBorn_BornFlag[x]) + "%", 2, Color.white, 4);
			// Only the chosen partner is lit.
			PubF.Draw_New_Bar_Detail(1, x, x == lSelectBornSelectNo, 0, 70 * (x - 1));
			ButSelectBorn[x] = RowRect(lSelectBornScrollDispArea, lSelectBornScrollPos, lSelectBornScrollArea.width, x);
		}
		GUI.EndScrollView();
		GUI.matrix = Matrix4x4.Scale(new Vector3(1, 1, 1));
		// Mating is offered once a partner is chosen.
		ButSelectBornYes = new Rect(0, 0, 0, 0);
		if (lSelectBornSelectNo > 0)
		{
			ButSelectBornYes = DrawF.Draw_NewButtonDown(1, 150, 530, 240, lMDSelectBornYes);
			DrawF.DrawText(TxtF.Breed_ConfirmBorn1, 150, 530, 240, 50, new Vector3(1, 1, 1), Color.white, PubF.gDefaultColor, 4);
		}
		ButSelectBornNo = DrawF.Draw_NewButtonDown(2, 440, 530, 240, lMDSelectBornNo);
		DrawF.DrawSimpleTexture(PubF.TexPT_btn_no, 440, 530, 240, 50, false);
	}

	public virtual void Draw_HorseRecover()
	{
		int x = 0;
		int lCount = 0;
		PubF.ClearHeaderArr();
		PubF.SetHeaderArr(TxtF.Horse_Name, 300);
		PubF.SetHeaderArr(TxtF.Horse_Grade, 130);
		PubF.SetHeaderArr(TxtF.Horse_BreedType, 150);
		PubF.SetHeaderArr(TxtF.Horse_Sex, 130);
		PubF.SetHeaderArr(TxtF.Horse_BornFigure, 279);
		PubF.Draw_New_Bar_Heading(1, 20, 70);
		// ButRecover has the blank row 0 from PrepareRecoverList, so length - 1 is the number of
		// foals offered.
		lRecoverScrollArea.height = (ButRecover.length - 1) * 70;
		GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1));
		lRecoverScrollPos = GUI.BeginScrollView(lRecoverScrollDispArea, lRecoverScrollPos, lRecoverScrollArea, false, false);
		// lCount tallies the taken rows as they are drawn, for the caption below the list.
		for (x = 1; x < ButRecover.length; x++)
		{
			if (RuntimeServices.UnboxBoolean(lRecover_Select[x]))
			{
				lCount++;
			}
			PubF.SetDetailArr(0, PubF.CStr(lRecover_Name[x]), 1, Color.white, 3);
			PubF.SetDetailArr(1, PubF.CStr(lRecover_Grade[x]), 3, Color.yellow, 4);
			PubF.SetDetailArr(2, BornText(lRecover_Born[x]), 1, Color.white, 4);
			PubF.SetDetailArr(3, PubF.getHorseSex(PubF.CStr(lRecover_Sex[x]), lRecover_Age[x], lRecover_Born[x]), 1, Color.white, 4);
			PubF.SetDetailArr(4, PubF.CStr(lRecover_BornFlag[x]) + "%", 2, Color.white, 4);
			PubF.Draw_New_Bar_Detail(1, x, RuntimeServices.UnboxBoolean(lRecover_Select[x]), 0, 70 * (x - 1));
			ButRecover[x] = RowRect(lRecoverScrollDispArea, lRecoverScrollPos, lRecoverScrollArea.width, x);
		}
		GUI.EndScrollView();
		GUI.matrix = Matrix4x4.Scale(new Vector3(1, 1, 1));
		// The foal to recover and how many of the six places are taken.
		DrawF.DrawText(TxtF.RanchSelectRecoverHorse + ": " + gRecoverToBHO_Name + " (" + gRecoverToBHO_BornFlag + "%)  " + lCount + "/" + gRecoverFromBHO_ID.Length, 20, 570, 500, 50, new Vector3(0.8f, 0.8f, 1), Color.white, PubF.gDefaultColor, 3);
		ButRecoverYes = DrawF.Draw_NewButtonDown(1, 530, 570, 150, lMDRecoverYes);
		DrawF.DrawSimpleTexture(PubF.TexPT_btn_yes, 530, 570, 150, 50, false);
		ButRecoverNo = DrawF.Draw_NewButtonDown(2, 690, 570, 150, lMDRecoverNo);
		DrawF.DrawSimpleTexture(PubF.TexPT_btn_no, 690, 570, 150, 50, false);
		ButCoinToRecover = DrawF.Draw_NewButtonDown(9, 850, 570, 300, lMDCoinToRecover);
		DrawF.DrawText(TxtF.Horse_CoinToRecover, 850, 570, 300, 50, new Vector3(0.8f, 0.8f, 1), Color.white, PubF.gDefaultColor, 4);
	}

	public virtual void MouseMove()
	{
		// The move event is taken once and the flag cleared, so one move is not handled twice.
		if (ControlF.gMouseMove)
		{
			lPressPos = ControlF.MouseMoveEvent();
			ControlF.gMouseMove = false;
		}
	}

	public virtual void MouseDown()
	{
		int x = 0;
		// The held flags set here are what the draw methods show pressed; the actions wait for
		// MouseUp.
		lPressPos = ControlF.MouseDownEvent();
		// Back and the list button are tested whatever view is open.
		lMDBack = ControlF.isMouseDown(ButBack, lPressPos.x, lPressPos.y);
		lMDBornHorseList = ControlF.isMouseDown(ButBornHorseList, lPressPos.x, lPressPos.y);
		// The same view order as OnGUI draws them in.
		if (gRecoverMode)
		{
			lMDRecoverYes = ControlF.isMouseDown(ButRecoverYes, lPressPos.x, lPressPos.y);
			lMDRecoverNo = ControlF.isMouseDown(ButRecoverNo, lPressPos.x, lPressPos.y);
			lMDCoinToRecover = ControlF.isMouseDown(ButCoinToRecover, lPressPos.x, lPressPos.y);
		}
		else if (gBornMode == 1 || gBornMode == 2)
		{
			lMDSelectBornYes = ControlF.isMouseDown(ButSelectBornYes, lPressPos.x, lPressPos.y);
			lMDSelectBornNo = ControlF.isMouseDown(ButSelectBornNo, lPressPos.x, lPressPos.y);
		}
		else if (gBreedScreen == 2)
		{
			lMDSortName = ControlF.isMouseDown(ButSortName, lPressPos.x, lPressPos.y);
			lMDSortGrade = ControlF.isMouseDown(ButSortGrade, lPressPos.x, lPressPos.y);
			lMDSortBorn = ControlF.isMouseDown(ButSortBorn, lPressPos.x, lPressPos.y);
			lMDSortSex = ControlF.isMouseDown(ButSortSex, lPressPos.x, lPressPos.y);
			lMDSortDistance = ControlF.isMouseDown(ButSortDistance, lPressPos.x, lPressPos.y);
			lMDSortRunningMethod = ControlF.isMouseDown(ButSortRunningMethod, lPressPos.x, lPressPos.y);
			lMDSortGreen = ControlF.isMouseDown(ButSortGreen, lPressPos.x, lPressPos.y);
			lMDSortDirt = ControlF.isMouseDown(ButSortDirt, lPressPos.x, lPressPos.y);
			lMDSortRain = ControlF.isMouseDown(ButSortRain, lPressPos.x, lPressPos.y);
			lMDHorseListClose = ControlF.isMouseDown(ButHorseListClose, lPressPos.x, lPressPos.y);
			for (x = 1; x < ButBreed.length; x++)
			{
				// One held flag per row, matching ButBreed row for row.
				gMDBreed[x] = ControlF.isMouseDown((Rect)ButBreed[x], lPressPos.x, lPressPos.y);
			}
		}
		// Tested apart from the chain above, so the detail buttons are checked whenever
		// gBreedScreen is 1.
		if (gBreedScreen == 1)
		{
			lMDHorseBorn = ControlF.isMouseDown(ButHorseBorn, lPressPos.x, lPressPos.y);
			lMDHorseRecover = ControlF.isMouseDown(ButHorseRecover, lPressPos.x, lPressPos.y);
			lMDHorseToDelete = ControlF.isMouseDown(ButHorseToDelete, lPressPos.x, lPressPos.y);
			lMDPage = ControlF.isMouseDown(ButPage, lPressPos.x, lPressPos.y);
			lMDHorseDetailClose = ControlF.isMouseDown(ButHorseDetailClose, lPressPos.x, lPressPos.y);
		}
	}

	/// <summary>
	/// A release on sort heading lBut orders the list by lSortBy and selects its first foal.
	/// </summary>
	bool SortBy(Rect lBut, int lSortBy)
	{
		if (!ControlF.isMouseUp(lBut, lPressPos.x, lPressPos.y))
		{
			return false;
		}
		// gBHO_SortBy is set before sorting; DrawSortButton reads it to place the arrow.
		gBHO_SortBy = lSortBy;
		SortBornHorseList(lSortBy);
		HighlightBreedNo(1);
		SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
		return true;
	}

	public virtual void MouseUp()
	{
		int x = 0;
		int i = 0;
		lPressPos = ControlF.MouseUpEvent();
		// isPress starts false on each release and is set by whichever action runs; each later
		// test checks it first, so one release runs at most one action, tried in this order: Back,
		// the open view's buttons, then its rows.
		isPress = false;
		if (!isPress && ControlF.isMouseUp(ButBack, lPressPos.x, lPressPos.y))
		{
			// Back first closes the recovery or partner view, then leaves the scene.
			if (gRecoverMode)
			{
				gRecoverMode = false;
				gBreedScreen = 1;
			}
			else if (gBornMode == 1 || gBornMode == 2)
			{
				gBornMode = 0;
				gBreedScreen = 1;
			}
			else
			{
				LoadingBoxF.BackScene(1);
			}
			SoundF.SoundPlay(0, SoundF.AudClose, SoundF.gSoundVolume, false);
			isPress = true;
		}
		if (gRecoverMode)
		{
			if (!isPress && ControlF.isMouseUp(ButRecoverYes, lPressPos.x, lPressPos.y))
			{
				// The chosen foals fill the six places in list order; the places left are 0.
				for (x = 1; x < ButRecover.length; x++)
				{
					// Example with six places: rows 2 and 5 taken give their IDs in places 0 and 1
					// and 0 in places 2 to 5. The bound on i keeps any extra taken row out.
					if (RuntimeServices.UnboxBoolean(lRecover_Select[x]) && i < gRecoverFromBHO_ID.Length)
					{
						gRecoverFromBHO_ID[i] = (long)PubF.ObjVal(lRecover_ID[x]);
						i++;
					}
				}
				for (; i < gRecoverFromBHO_ID.Length; i++)
				{
					gRecoverFromBHO_ID[i] = 0;
				}
				// The request is raised only after every place has been written.
				NetProcessF.gNetProcessStart = true;
				NetProcessF.gConnectType = "B15";
				SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
				isPress = true;
			}
			if (!isPress && ControlF.isMouseUp(ButRecoverNo, lPressPos.x, lPressPos.y))
			{
				gRecoverMode = false;
				gBreedScreen = 1;
				SoundF.SoundPlay(0, SoundF.AudClose, SoundF.gSoundVolume, false);
				isPress = true;
			}
			if (!isPress && ControlF.isMouseUp(ButCoinToRecover, lPressPos.x, lPressPos.y))
			{
				// lConfirmCoinToRecover marks which question the message box is asking, so its
				// answer is taken as the coin recovery.
				lConfirmCoinToRecover = true;
				MsgBoxF.Start_MsgBox(TxtF.Horse_CoinToRecover + ": " + gRecoverToBHO_Name, 2);
				SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
				isPress = true;
			}
			for (x = 1; !isPress && x < ButRecover.length; x++)
			{
				if (ControlF.isMouseUp((Rect)ButRecover[x], lPressPos.x, lPressPos.y))
				{
					// A foal is taken or put back; no more than six are taken.
					int lNo = 0;
					// lNo counts the rows already taken.
					for (i = 1; i < ButRecover.length; i++)
					{
						if (RuntimeServices.UnboxBoolean(lRecover_Select[i])) lNo++;
					}
					// A taken row can always be put back; a new row is taken only while lNo is
					// below the number of places. Example: with six places all taken, a seventh
					// row stays as it is, though the select sound still plays.
					if (RuntimeServices.UnboxBoolean(lRecover_Select[x]) || lNo < gRecoverFromBHO_ID.Length)
					{
						lRecover_Select[x] = !RuntimeServices.UnboxBoolean(lRecover_Select[x]);
					}
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
			}
		}
		else if (gBornMode == 1 || gBornMode == 2)
		{
			if (!isPress && ControlF.isMouseUp(ButSelectBornYes, lPressPos.x, lPressPos.y))
			{
				// Mode 1 mates the selected stallion with the chosen mare, mode 2 the other way round.
				long lSelf = SortNo(gBHO_Select);
				long lPartner = Convert.ToInt64(lSelectBorn_No[lSelectBornSelectNo]);
				gBorn_Father_ArrNo = (gBornMode == 1) ? lSelf : lPartner;
				gBorn_Mother_ArrNo = (gBornMode == 1) ? lPartner : lSelf;
				gFather_BHO_ID = (long)PubF.ObjVal(gBHO_ID[(int)gBorn_Father_ArrNo]);
				gMother_BHO_ID = (long)PubF.ObjVal(gBHO_ID[(int)gBorn_Mother_ArrNo]);
				NetProcessF.gNetProcessStart = true;
				NetProcessF.gConnectType = "C04";
				SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
				isPress = true;
			}
			if (!isPress && ControlF.isMouseUp(ButSelectBornNo, lPressPos.x, lPressPos.y))
			{
				gBornMode = 0;
				gBreedScreen = 1;
				SoundF.SoundPlay(0, SoundF.AudClose, SoundF.gSoundVolume, false);
				isPress = true;
			}
			for (x = 1; !isPress && x < ButSelectBorn.length; x++)
			{
				if (ControlF.isMouseUp((Rect)ButSelectBorn[x], lPressPos.x, lPressPos.y))
				{
					// The chosen number is a row of the mirror lists, not a list position; on Yes
					// its lSelectBorn_No entry gives the gBHO_ index.
					lSelectBornSelectNo = x;
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
			}
		}
		else
		{
			if (!isPress && ControlF.isMouseUp(ButBornHorseList, lPressPos.x, lPressPos.y))
			{
				// Opening the list sets isPress, so the same release does not also hit a list
				// button.
				gBreedScreen = 2;
				SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
				isPress = true;
			}
			if (gBreedScreen == 2)
			{
				if (!isPress)
				{
					// The || chain stops at the first SortBy that returns true, so one release
					// sorts once.
					isPress = SortBy(ButSortName, 1) || SortBy(ButSortGrade, 2) || SortBy(ButSortBorn, 3) || SortBy(ButSortSex, 4) || SortBy(ButSortDistance, 5) || SortBy(ButSortRunningMethod, 6) || SortBy(ButSortGreen, 7) || SortBy(ButSortDirt, 8) || SortBy(ButSortRain, 9);
				}
				if (!isPress && ControlF.isMouseUp(ButHorseListClose, lPressPos.x, lPressPos.y))
				{
					gBreedScreen = 0;
					SoundF.SoundPlay(0, SoundF.AudClose, SoundF.gSoundVolume, false);
					isPress = true;
				}
				for (x = 1; !isPress && x < ButBreed.length; x++)
				{
					if (ControlF.isMouseUp((Rect)ButBreed[x], lPressPos.x, lPressPos.y))
					{
						// The foal pressed is selected, its model shown and its detail opened.
						gBHO_Select = x;
						gUpdateHorseTex = true;
						gBreedScreen = 1;
						SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
						isPress = true;
					}
				}
			}
			else if (gBreedScreen == 1)
			{
				// The shown foal's name, read once for both confirmation texts below.
				string lName = PubF.CStr(gBHO_Name[SortNo(gBHO_Select)]);
				if (!isPress && ControlF.isMouseUp(ButHorseBorn, lPressPos.x, lPressPos.y))
				{
					PrepareSelectBorn();
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
				if (!isPress && ControlF.isMouseUp(ButHorseRecover, lPressPos.x, lPressPos.y))
				{
					// Asked first; CheckMsgBoxResult goes on with PrepareRecoverList.
					lConfirmRecover = true;
					MsgBoxF.Start_MsgBox(TxtF.Horse_Born_0 + ": " + lName, 2);
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
				if (!isPress && ControlF.isMouseUp(ButHorseToDelete, lPressPos.x, lPressPos.y))
				{
					// Asked first; CheckMsgBoxResult sends B14.
					lConfirmRetire = true;
					MsgBoxF.Start_MsgBox(TxtF.Horse_Retire + ": " + lName, 2);
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
				if (!isPress && ControlF.isMouseUp(ButPage, lPressPos.x, lPressPos.y))
				{
					// Toggles between pages 1 and 2, any other value going to 1; the scroll resets
					// because the two pages differ in content.
					lBreedPage = (lBreedPage == 1) ? 2 : 1;
					lHorseDetailScrollPos = Vector2.zero;
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
				if (!isPress && ControlF.isMouseUp(ButHorseDetailClose, lPressPos.x, lPressPos.y))
				{
					// Closing the detail returns to the foal list, not to the scene's base view.
					gBreedScreen = 2;
					SoundF.SoundPlay(0, SoundF.AudClose, SoundF.gSoundVolume, false);
					isPress = true;
				}
			}
		}
	}
}
