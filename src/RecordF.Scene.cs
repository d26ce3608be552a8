using System;
using UnityEngine;

public partial class RecordF : MonoBehaviour
{
	/// <summary>
	/// The record view shown, by the code of its request: "D19" group ranking, "D15" bet winners,
	/// "D15H" bet history, "D16" accumulated wins, "D16H" their history, "D25" current bets. Set by
	/// whoever opens the Record scene.
	/// </summary>
	[NonSerialized] public static string gRecordScreen = "D19";

	/// <summary>
	/// The user that F03 asks to be friends with, taken from the row whose friend button was pressed.
	/// </summary>
	[NonSerialized] public static long gAddFriendUserID;

	public Vector2 lPressPos;
	public bool isPress;
	public float lDragY = -1;
	public Rect ButBack;
	public Rect ButPrevPage;
	public Rect ButNextPage;
	public bool lMDBack;
	public bool lMDPrevPage;
	public bool lMDNextPage;

	public virtual void Start()
	{
		Input.ResetInputAxes();
		Input.multiTouchEnabled = false;
		TexRD_bar_new_tag = (Texture2D)Resources.Load("RD_bar_new_tag");
		TexRD_btn_img_magnifier = (Texture2D)Resources.Load("RD_btn_img_magnifier");
		TexRD_type_jackpot_102x60 = (Texture2D)Resources.Load("RD_type_jackpot_102x60");
		TexRD_GI_grand_prix_box = (Texture2D)Resources.Load("RD_GI_grand_prix_box");
		TexRD_GI_grand_prix_box_green = (Texture2D)Resources.Load("RD_GI_grand_prix_box_green");
		TexRD_GI_grand_prix_box_blue = (Texture2D)Resources.Load("RD_GI_grand_prix_box_blue");
		// Group ranking pages through three column sets; the bet and accumulated-win lists show
		// their prizes on a second page. The other views have one page.
		lCurPage = 1;
		lMaxPage = (gRecordScreen == "D19") ? 3 : ((gRecordScreen == "D15" || gRecordScreen == "D16") ? 2 : 1);
		// The gift hit rects are static: only the views with gifts set them again, so a view opens
		// without those of the last one.
		for (int x = 1; x < ButRecordGift_Horse.length; x++)
		{
			ButRecordGift_Horse[x] = ButRecordGift_Item[x] = new Rect(0, 0, 0, 0);
		}
		// A list is asked for again only when its reply's refresh mark has passed; it is emptied
		// first, as every handler appends to it.
		string lNow = PubF.DateToStr(DateTime.Now);
		if (gRecordScreen == "D19" && (gRecordGroupNoofG1_UserID.length <= 0 || gRecordGroupNoofG1_RefreshCount != RaceF.gRAICount))
		{
			ClearRecord(gRecordGroupNoofG1_Count, gRecordGroupNoofG1_GRPID, gRecordGroupNoofG1_GRPName, gRecordGroupNoofG1_UserID, gRecordGroupNoofG1_FBID, gRecordGroupNoofG1_UserName, gRecordGroupNoofG1_Member, gRecordGroupNoofG1_INT,
				gRecordGroupNoofG1_G1, gRecordGroupNoofG1_G2, gRecordGroupNoofG1_G3, gRecordGroupNoofG1_First, gRecordGroupNoofG1_Second, gRecordGroupNoofG1_Third, gRecordGroupNoofG1_Fourth, gRecordGroupNoofG1_Lost);
			gRecordGroupNoofG1_Start = 0;
		}
		else if (gRecordScreen == "D15" && string.Compare(gRecordUserBet_RefreshTime, lNow) < 0)
		{
			ClearRecord(gRecordUserBet_DateTime, gRecordUserBet_UserID, gRecordUserBet_FBID, gRecordUserBet_UserName, gRecordUserBet_BetCredits, gRecordUserBet_WinCredits, gRecordUserBet_NetWin);
		}
		else if (gRecordScreen == "D15H" && string.Compare(gRecordUserBetHistory_RefreshTime, lNow) < 0)
		{
			ClearRecord(gRecordUserBetHistory_DateTime, gRecordUserBetHistory_UserID, gRecordUserBetHistory_FBID, gRecordUserBetHistory_UserName, gRecordUserBetHistory_BetCredits, gRecordUserBetHistory_WinCredits, gRecordUserBetHistory_NetWin);
		}
		else if (gRecordScreen == "D16" && string.Compare(gRecordUserAccBet_RefreshTime, lNow) < 0)
		{
			ClearRecord(gRecordUserAccBet_Count, gRecordUserAccBet_UserID, gRecordUserAccBet_FBID, gRecordUserAccBet_UserName, gRecordUserAccBet_AccWinCredits, gRecordUserAccBet_NoofWin);
		}
		else if (gRecordScreen == "D16H" && string.Compare(gRecordUserAccBetHistory_RefreshTime, lNow) < 0)
		{
			ClearRecord(gRecordUserAccBetHistory_UserID, gRecordUserAccBetHistory_FBID, gRecordUserAccBetHistory_UserName, gRecordUserAccBetHistory_AccWinCredits, gRecordUserAccBetHistory_NoofWin);
		}
		else if (gRecordScreen == "D25" && (gRecordCurBet_UserID.length <= 0 || gRecordCurBet_RefreshRacNo != RaceF.gRAIRacNo))
		{
			ClearRecord(gRecordCurBet_UserID, gRecordCurBet_FBID, gRecordCurBet_UserName, gRecordCurBet_Point, gRecordCurBet_Jackpot);
		}
		else
		{
			return;
		}
		NetProcessF.gNetProcessStart = true;
		NetProcessF.gConnectType = gRecordScreen;
	}

	static void ClearRecord(params UnityScript.Lang.Array[] lList)
	{
		foreach (UnityScript.Lang.Array a in lList)
		{
			a.Clear();
		}
	}

	public virtual void OnGUI()
	{
		PubF.gTimeElapsed = (Event.current.type == EventType.Repaint) ? Time.deltaTime * 1000f : 0;
		PubF.CheckSystemProcess();
		if (gRecordScreen == "D19") Draw_GroupNoofG1();
		else if (gRecordScreen == "D15") Draw_UserBet();
		else if (gRecordScreen == "D15H") Draw_UserBetHistory();
		else if (gRecordScreen == "D16") Draw_UserAccBet();
		else if (gRecordScreen == "D16H") Draw_UserAccBetHistory();
		else if (gRecordScreen == "D25") Draw_CurBet();
		ButBack = DrawF.DrawButtonDown(PubF.TexPT_backButton2, (int)PubF.gLButton1.xMin, (int)PubF.gLButton1.yMin, lMDBack);
		// The page buttons sit either side of the header and show only where there is a page to go to.
		ButPrevPage = (lCurPage > 1) ? DrawF.DrawButtonDown(PubF.TexPT_btn_left, 10, 70, lMDPrevPage) : new Rect(0, 0, 0, 0);
		ButNextPage = (lCurPage < lMaxPage) ? DrawF.DrawButtonDown(PubF.TexPT_btn_right, 1090, 70, lMDNextPage) : new Rect(0, 0, 0, 0);
		PubF.Draw_PublicBox(PubF.gDefaultColor);
		if (NetProcessF.gConnectRetry)
		{
			NetProcessF.ConnectionRetry();
		}
		if (!PubF.gSystemProcessing)
		{
			MouseDown();
			MouseUp();
		}
	}

	/// <summary>
	/// The user IDs of the rows shown.
	/// </summary>
	public virtual UnityScript.Lang.Array getRecordUserID()
	{
		if (gRecordScreen == "D15") return gRecordUserBet_UserID;
		if (gRecordScreen == "D15H") return gRecordUserBetHistory_UserID;
		if (gRecordScreen == "D16") return gRecordUserAccBet_UserID;
		if (gRecordScreen == "D16H") return gRecordUserAccBetHistory_UserID;
		if (gRecordScreen == "D25") return gRecordCurBet_UserID;
		return gRecordGroupNoofG1_UserID;
	}

	public virtual void MouseDown()
	{
		int x = 0;
		lPressPos = ControlF.MouseDownEvent();
		// Dragging a held press scrolls the list; the scroll is in design units and stops at its ends.
		if (lDragY >= 0 && lPressPos.y >= 0)
		{
			lRecordDetailScrollPos.y = Math.Max(0, Math.Min(lRecordDetailScrollArea.height - lRecordDetailScrollDispArea.height, lRecordDetailScrollPos.y + (lDragY - lPressPos.y) / PubF.ATop(1)));
		}
		lDragY = lPressPos.y;
		lMDBack = ControlF.isMouseDown(ButBack, lPressPos.x, lPressPos.y);
		lMDPrevPage = ControlF.isMouseDown(ButPrevPage, lPressPos.x, lPressPos.y);
		lMDNextPage = ControlF.isMouseDown(ButNextPage, lPressPos.x, lPressPos.y);
		for (x = 1; x < ButAddFriend.Length; x++)
		{
			lMDAddFriend[x] = ControlF.isMouseDown(ButAddFriend[x], lPressPos.x, lPressPos.y);
		}
		for (x = 1; x < ButRecordGift_Horse.length; x++)
		{
			lMDRecordGift_Horse[x] = ControlF.isMouseDown((Rect)ButRecordGift_Horse[x], lPressPos.x, lPressPos.y);
			lMDRecordGift_Item[x] = ControlF.isMouseDown((Rect)ButRecordGift_Item[x], lPressPos.x, lPressPos.y);
		}
	}

	public virtual void MouseUp()
	{
		int x = 0;
		lPressPos = ControlF.MouseUpEvent();
		isPress = false;
		if (!isPress && ControlF.isMouseUp(ButBack, lPressPos.x, lPressPos.y))
		{
			LoadingBoxF.BackScene(1);
			isPress = true;
		}
		if (!isPress && ControlF.isMouseUp(ButPrevPage, lPressPos.x, lPressPos.y))
		{
			lCurPage--;
			isPress = true;
		}
		if (!isPress && ControlF.isMouseUp(ButNextPage, lPressPos.x, lPressPos.y))
		{
			lCurPage++;
			isPress = true;
		}
		// Asks for the rows after those shown, from the start offset the last reply gave.
		if (!isPress && ControlF.isMouseUp(ButPressReload, lPressPos.x, lPressPos.y))
		{
			NetProcessF.gNetProcessStart = true;
			NetProcessF.gConnectType = "D19";
			isPress = true;
		}
		for (x = 1; !isPress && x < ButAddFriend.Length; x++)
		{
			if (ControlF.isMouseUp(ButAddFriend[x], lPressPos.x, lPressPos.y))
			{
				gAddFriendUserID = (long)PubF.ObjVal(getRecordUserID()[x]);
				NetProcessF.gNetProcessStart = true;
				NetProcessF.gConnectType = "F03";
				isPress = true;
			}
		}
		for (x = 1; !isPress && x < ButRecordGift_Horse.length; x++)
		{
			if (ControlF.isMouseUp((Rect)ButRecordGift_Horse[x], lPressPos.x, lPressPos.y))
			{
				MsgBoxF.Start_MsgBox(TxtF.Horse_Name + "x" + PubF.CStr(gRecordGift_NoofHorse[x]), 1);
				isPress = true;
			}
			else if (ControlF.isMouseUp((Rect)ButRecordGift_Item[x], lPressPos.x, lPressPos.y))
			{
				MsgBoxF.Start_MsgBox(PubF.CStr(gRecordGift_ItemList[x]), 1);
				isPress = true;
			}
		}
	}

	/// <summary>
	/// The start and end of event lEvent (PubF.gEVT_ lists) at the right of a grand prix box at lTop.
	/// </summary>
	public void Draw_RecordEventPeriod(int lTop, int lEvent)
	{
		if (lEvent > 0 && lEvent < PubF.gEVT_StartDate.length)
		{
			DrawF.DrawTextScroll(PubF.Mid(PubF.CStr(PubF.gEVT_StartDate[lEvent]), 6, 11) + " ~ " + PubF.Mid(PubF.CStr(PubF.gEVT_EndDate[lEvent]), 6, 11), 550, lTop, 300, 88, 0, 22, Color.black, PubF.gDefaultColor, 5, false);
		}
	}
}
