/*
 * Keeps the leaderboard records of the game in static 1-based parallel lists and draws them page
 * by page in a scrolling list. Each Push method appends one blank row to every list of its record,
 * so the first call makes the unused slot 0 and later values are written into the slots by index.
 * Push_GiftList builds one prize row per rank from one of two fixed tables. Each Draw_ method must
 * run during GUI drawing: it sets header columns, sizes and scrolls the list, and culls rows
 * outside the view. It also rebuilds each frame the screen rectangles of the add-friend, gift and
 * reload buttons, which are kept in fields for hit-testing.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class RecordF : MonoBehaviour
{
	/// <summary>
	/// Screen state: the page shown of lMaxPage, the height of one row, and the scrolling list.
	/// Rows are hit-tested in screen space at x 80 and y 190, where the list sits.
	/// </summary>
	public int lCurPage = 1;
	/// <summary>
	/// Draw_Detail_Gift shows prizes only when lCurPage equals this value, so gift columns appear
	/// on the last page alone; with one page they appear beside the page-1 figures.
	/// </summary>
	public int lMaxPage = 1;
	/// <summary>
	/// Row x occupies content y from (x - 1) * gColHeight to x * gColHeight; with 70, row 3 spans
	/// 140 to 210.
	/// </summary>
	public int gColHeight = 70;
	/// <summary>
	/// Kept across frames because GUI.BeginScrollView takes the old position and returns the new
	/// one after the user scrolls.
	/// </summary>
	public Vector2 lRecordDetailScrollPos = Vector2.zero;
	/// <summary>
	/// Height is reset in every Draw_ call to list length times row height; the width 1100 is also
	/// the width of the reload row and its button.
	/// </summary>
	public Rect lRecordDetailScrollArea = new Rect(0, 0, 1100, 0);
	/// <summary>
	/// The x 80 and y 190 of this area are added by hand to every button rectangle, and its height
	/// 490 is the visible window used when culling rows.
	/// </summary>
	public Rect lRecordDetailScrollDispArea = new Rect(80, 190, 1120, 490);
	/// <summary>
	/// Add-friend buttons of rows 1 to 100 (slot 0 unused), and the reload prompt.
	/// </summary>
	public Rect[] ButAddFriend = new Rect[100 + 1];
	/// <summary>
	/// Pressed state of each add-friend button, indexed like ButAddFriend and passed to
	/// DrawButtonDown when the row is drawn.
	/// </summary>
	public bool[] lMDAddFriend = new bool[100 + 1];
	/// <summary>
	/// Set to a zero rectangle when no reload row is drawn, so a hit test against it cannot match.
	/// </summary>
	public Rect ButPressReload;
	/// <summary>
	/// Marks the first row of both history lists, in place of a rank number.
	/// </summary>
	public Texture2D TexRD_bar_new_tag;
	/// <summary>
	/// One magnifier texture serves both the horse and the item buttons of a prize row.
	/// </summary>
	public Texture2D TexRD_btn_img_magnifier;
	public Texture2D TexRD_type_jackpot_102x60;
	public Texture2D TexRD_GI_grand_prix_box;
	public Texture2D TexRD_GI_grand_prix_box_green;
	public Texture2D TexRD_GI_grand_prix_box_blue;

	/// <summary>
	/// The prize of each rank (1-based, one row per record row): credits, coin, horses and the
	/// item list, with the magnifier buttons and their pressed flags. Push_GiftList fills them.
	/// </summary>
	[System.NonSerialized] public static Array gRecordGift_Credits = new Array();
	[System.NonSerialized] public static Array gRecordGift_Coin = new Array();
	[System.NonSerialized] public static Array gRecordGift_NoofHorse = new Array();
	[System.NonSerialized] public static Array gRecordGift_ItemList = new Array();
	/// <summary>
	/// Read with RuntimeServices.UnboxBoolean, so every slot must hold a bool; Push_GiftList pushes
	/// false for each.
	/// </summary>
	[System.NonSerialized] public static Array lMDRecordGift_Horse = new Array();
	[System.NonSerialized] public static Array lMDRecordGift_Item = new Array();
	/// <summary>
	/// Rebuilt on each draw: zeroed for slots 1 and up, then filled only for rows that show a
	/// button.
	/// </summary>
	[System.NonSerialized] public static Array ButRecordGift_Horse = new Array();
	[System.NonSerialized] public static Array ButRecordGift_Item = new Array();

	/// <summary>
	/// The record lists below are parallel and 1-based: slot 0 is a blank placeholder, and each
	/// Push method grows every list of its record by one.
	/// </summary>
	[System.NonSerialized] public static int gRecordGroupNoofG1_Start;
	[System.NonSerialized] public static int gRecordUserG2Champ_Start;
	[System.NonSerialized] public static long gRecordGroupNoofG1_RefreshCount;
	/// <summary>
	/// The UserID list of each record sets its row count and scroll height; the other lists of that
	/// record must be at least as long, as each is indexed by the same x.
	/// </summary>
	[System.NonSerialized] public static Array gRecordGroupNoofG1_Count = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_GRPID = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_GRPName = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_UserID = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_FBID = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_UserName = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_Member = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_INT = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_G1 = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_G2 = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_G3 = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_First = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_Second = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_Third = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_Fourth = new Array();
	[System.NonSerialized] public static Array gRecordGroupNoofG1_Lost = new Array();
	[System.NonSerialized] public static string gRecordUserBet_RefreshTime = "";
	[System.NonSerialized] public static Array gRecordUserBet_DateTime = new Array();
	[System.NonSerialized] public static Array gRecordUserBet_UserID = new Array();
	[System.NonSerialized] public static Array gRecordUserBet_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserBet_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserBet_BetCredits = new Array();
	[System.NonSerialized] public static Array gRecordUserBet_WinCredits = new Array();
	[System.NonSerialized] public static Array gRecordUserBet_NetWin = new Array();
	[System.NonSerialized] public static string gRecordUserBetHistory_RefreshTime = "";
	[System.NonSerialized] public static Array gRecordUserBetHistory_DateTime = new Array();
	[System.NonSerialized] public static Array gRecordUserBetHistory_UserID = new Array();
	[System.NonSerialized] public static Array gRecordUserBetHistory_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserBetHistory_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserBetHistory_BetCredits = new Array();
	[System.NonSerialized] public static Array gRecordUserBetHistory_WinCredits = new Array();
	[System.NonSerialized] public static Array gRecordUserBetHistory_NetWin = new Array();
	[System.NonSerialized] public static string gRecordUserAccBet_RefreshTime = "";
	[System.NonSerialized] public static Array gRecordUserAccBet_Count = new Array();
	[System.NonSerialized] public static Array gRecordUserAccBet_UserID = new Array();
	[System.NonSerialized] public static Array gRecordUserAccBet_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserAccBet_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserAccBet_AccWinCredits = new Array();
	[System.NonSerialized] public static Array gRecordUserAccBet_NoofWin = new Array();
	[System.NonSerialized] public static string gRecordUserAccBetHistory_RefreshTime = "";
	[System.NonSerialized] public static Array gRecordUserAccBetHistory_UserID = new Array();
	[System.NonSerialized] public static Array gRecordUserAccBetHistory_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserAccBetHistory_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserAccBetHistory_AccWinCredits = new Array();
	[System.NonSerialized] public static Array gRecordUserAccBetHistory_NoofWin = new Array();
	[System.NonSerialized] public static int gRecordCurBet_RefreshRacNo;
	[System.NonSerialized] public static Array gRecordCurBet_UserID = new Array();
	[System.NonSerialized] public static Array gRecordCurBet_FBID = new Array();
	[System.NonSerialized] public static Array gRecordCurBet_UserName = new Array();
	[System.NonSerialized] public static Array gRecordCurBet_Point = new Array();
	[System.NonSerialized] public static Array gRecordCurBet_Jackpot = new Array();

	/// <summary>
	/// Appends one row to each of the 16 group lists, numbers as 0 and texts as empty strings, so
	/// they keep equal length.
	/// </summary>
	public static void PushRecordGroupNoofG1()
	{
		gRecordGroupNoofG1_Count.Push(0);
		gRecordGroupNoofG1_GRPID.Push(0);
		gRecordGroupNoofG1_GRPName.Push(string.Empty);
		gRecordGroupNoofG1_UserID.Push(0);
		gRecordGroupNoofG1_FBID.Push(string.Empty);
		gRecordGroupNoofG1_UserName.Push(string.Empty);
		gRecordGroupNoofG1_Member.Push(0);
		gRecordGroupNoofG1_INT.Push(0);
		gRecordGroupNoofG1_G1.Push(0);
		gRecordGroupNoofG1_G2.Push(0);
		gRecordGroupNoofG1_G3.Push(0);
		gRecordGroupNoofG1_First.Push(0);
		gRecordGroupNoofG1_Second.Push(0);
		gRecordGroupNoofG1_Third.Push(0);
		gRecordGroupNoofG1_Fourth.Push(0);
		gRecordGroupNoofG1_Lost.Push(0);
	}

	/// <summary>
	/// Appends a blank row to all seven lists of the current bet ranking, keeping them the same
	/// length.
	/// </summary>
	public static void PushRecordUserBet()
	{
		gRecordUserBet_DateTime.Push(string.Empty);
		gRecordUserBet_UserID.Push(0);
		gRecordUserBet_FBID.Push(string.Empty);
		gRecordUserBet_UserName.Push(string.Empty);
		gRecordUserBet_BetCredits.Push(0);
		gRecordUserBet_WinCredits.Push(0);
		gRecordUserBet_NetWin.Push(0);
	}

	/// <summary>
	/// Appends a blank row to all seven lists of the bet history, keeping them the same length.
	/// </summary>
	public static void PushRecordUserBetHistory()
	{
		gRecordUserBetHistory_DateTime.Push(string.Empty);
		gRecordUserBetHistory_UserID.Push(0);
		gRecordUserBetHistory_FBID.Push(string.Empty);
		gRecordUserBetHistory_UserName.Push(string.Empty);
		gRecordUserBetHistory_BetCredits.Push(0);
		gRecordUserBetHistory_WinCredits.Push(0);
		gRecordUserBetHistory_NetWin.Push(0);
	}

	/// <summary>
	/// Appends a blank row to all six lists of the accumulated-win ranking, keeping them the same
	/// length.
	/// </summary>
	public static void PushRecordUserAccBet()
	{
		gRecordUserAccBet_Count.Push(0);
		gRecordUserAccBet_UserID.Push(0);
		gRecordUserAccBet_FBID.Push(string.Empty);
		gRecordUserAccBet_UserName.Push(string.Empty);
		gRecordUserAccBet_AccWinCredits.Push(0);
		gRecordUserAccBet_NoofWin.Push(0);
	}

	/// <summary>
	/// Appends a blank row to all five lists of the accumulated-win history, keeping them the same
	/// length.
	/// </summary>
	public static void PushRecordUserAccBetHistory()
	{
		gRecordUserAccBetHistory_UserID.Push(0);
		gRecordUserAccBetHistory_FBID.Push(string.Empty);
		gRecordUserAccBetHistory_UserName.Push(string.Empty);
		gRecordUserAccBetHistory_AccWinCredits.Push(0);
		gRecordUserAccBetHistory_NoofWin.Push(0);
	}

	/// <summary>
	/// Appends a blank row to all five lists of the current race record, keeping them the same
	/// length.
	/// </summary>
	public static void PushRecordCurBet()
	{
		gRecordCurBet_UserID.Push(0);
		gRecordCurBet_FBID.Push(string.Empty);
		gRecordCurBet_UserName.Push(string.Empty);
		gRecordCurBet_Point.Push(0);
		gRecordCurBet_Jackpot.Push(0);
	}

	/// <summary>
	/// The prizes of the top ranks of the bet winners (gGiftPrize_UserBet, record 7) and the
	/// accumulated wins (gGiftPrize_UserAccBet, record 8), one row a rank from 1 (row 0 is the
	/// placeholder): credits, coin, number of horses, then the count of items 1-4 (Horse_Item).
	/// </summary>
	static readonly int[,] gGiftPrize_UserBet = { {0, 0, 0, 0, 0, 0, 0}, {50000, 30, 1, 3, 3, 0, 0}, {30000, 20, 0, 2, 2, 0, 0}, {10000, 10, 0, 1, 1, 0, 0} };
	/// <summary>
	/// Each table has four rows, so only ranks 1 to 3 carry prizes; columns 3 to 6 are read as
	/// items 1 to 4. Rank 2 of the bet table gives 30000 credits, 20 coin, no horse, and items 1
	/// and 2 twice each.
	/// </summary>
	static readonly int[,] gGiftPrize_UserAccBet = { {0, 0, 0, 0, 0, 0, 0}, {100000, 50, 1, 0, 0, 3, 3}, {50000, 30, 0, 0, 0, 2, 2}, {20000, 10, 0, 0, 0, 1, 1} };

	/// <summary>
	/// Gives the gift lists a row for each of the lCount rows of record lType (7 bet winners, 8
	/// accumulated wins) and the placeholder slot 0: the prize of that rank, or none beyond the
	/// ranks of its table. The item list is one line an item, "name x count".
	/// </summary>
	public static void Push_GiftList(int lType, int lCount)
	{
		// All eight gift lists are cleared first, so each call rebuilds them from slot 0 and they
		// stay in step with each other.
		gRecordGift_Credits.Clear();
		gRecordGift_Coin.Clear();
		gRecordGift_NoofHorse.Clear();
		gRecordGift_ItemList.Clear();
		lMDRecordGift_Horse.Clear();
		lMDRecordGift_Item.Clear();
		ButRecordGift_Horse.Clear();
		ButRecordGift_Item.Clear();
		// Any type other than 7 uses the accumulated-win table, not only 8.
		int[,] lPrize = (lType == 7) ? gGiftPrize_UserBet : gGiftPrize_UserAccBet;
		// The bound is inclusive, so lCount 5 gives six entries, slots 0 to 5; a negative lCount
		// leaves the lists empty and Draw_Detail_Gift then draws no prize.
		for (int i = 0; i <= lCount; i++)
		{
			// GetLength(0) is 4 here, so slot 0 takes the zero row and ranks 4 and up get 0 and an
			// empty item list.
			bool lHasPrize = i < lPrize.GetLength(0);
			gRecordGift_Credits.Push(lHasPrize ? lPrize[i, 0] : 0);
			gRecordGift_Coin.Push(lHasPrize ? lPrize[i, 1] : 0);
			gRecordGift_NoofHorse.Push(lHasPrize ? lPrize[i, 2] : 0);
			string lItemList = string.Empty;
			// lHasPrize sits in the loop condition so rows beyond the table never index it; item j
			// is read from column 2 + j.
			for (int j = 1; lHasPrize && j <= 4; j++)
			{
				// Only items with a positive count are listed; rank 1 of the bet table gives two
				// lines, item 1 x 3 and item 2 x 3, each ended by the PubF.Chr(13) separator.
				if (lPrize[i, 2 + j] > 0) lItemList = lItemList + TxtF.Horse_Item[j] + " x " + PubF.CStr(lPrize[i, 2 + j]) + PubF.Chr(13);
			}
			gRecordGift_ItemList.Push(lItemList);
			// Buttons start unpressed and with zero rectangles until a Draw_ call places them.
			lMDRecordGift_Horse.Push(false);
			lMDRecordGift_Item.Push(false);
			ButRecordGift_Horse.Push(new Rect(0, 0, 0, 0));
			ButRecordGift_Item.Push(new Rect(0, 0, 0, 0));
		}
	}

	/// <summary>
	/// Draws the group ranking: page 1 shows group, user, picture, members and one count, page 2
	/// four counts, page 3 five place counts; higher pages show only rank and group name.
	/// </summary>
	public virtual void  Draw_GroupNoofG1()
	{
		int x = 0;
		
		PubF.DrawHeader(TxtF.Record_Group_NoofG1, true, PubF.gDefaultColor, lCurPage, lMaxPage);
		
		// Header columns are rebuilt on each call; the 80-wide first column holds the rank and the
		// 300-wide second the group.
		PubF.ClearHeaderArr();
		PubF.SetHeaderArr(string.Empty, 80);
		PubF.SetHeaderArr(PubF.TexPT_UserGroup_icon, 300);
		if (lCurPage == 1)
		{
			PubF.SetHeaderArr(PubF.TexPT_User_icon, 300);
			PubF.SetHeaderArr(string.Empty, 60);
			PubF.SetHeaderArr(TxtF.Group_Member, 120);
			PubF.SetHeaderArr(PubF.TexPT_icon_GIint, 120, 50, 34);
		}
		else if (lCurPage == 2)
		{
			PubF.SetHeaderArr(PubF.TexPT_icon_GIint, 140, 50, 34);
			PubF.SetHeaderArr(PubF.TexPT_icon_GI, 140, 50, 34);
			PubF.SetHeaderArr(PubF.TexPT_icon_GII, 140, 50, 34);
			PubF.SetHeaderArr(PubF.TexPT_icon_GIII, 140, 50, 34);
		}
		else if (lCurPage == 3)
		{
			PubF.SetHeaderArr(PubF.TexPT_icon_First, 120, 50, 34);
			PubF.SetHeaderArr(PubF.TexPT_icon_Second, 120, 50, 34);
			PubF.SetHeaderArr(PubF.TexPT_icon_Third, 120, 50, 34);
			PubF.SetHeaderArr(PubF.TexPT_icon_Fourth, 120, 50, 34);
			PubF.SetHeaderArr(PubF.TexPT_icon_Lost, 120, 50, 34);
		}
		PubF.Draw_New_Bar_Heading(1, 80, 130);
		
		// The length includes slot 0, so the content is one row taller than the records; 10
		// records give 11 * 70 = 770, leaving 700 to 770 for the reload row.
		lRecordDetailScrollArea.height = gRecordGroupNoofG1_UserID.length * gColHeight;


		// Zeroing every button each frame means rows culled or skipped this frame cannot be hit
		// with a stale rectangle.
		for (x = 1; x < ButAddFriend.Length; x++)
		{
			ButAddFriend[x] = new Rect(0, 0, 0, 0);
		}
		
		// Scales all GUI drawing by the factors PubF.ALeft and PubF.ATop give for one unit, so the
		// layout can be written in fixed coordinates.
		GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1));
		
		lRecordDetailScrollPos = GUI.BeginScrollView(lRecordDetailScrollDispArea, lRecordDetailScrollPos, lRecordDetailScrollArea, false, false);
		
		// Starts at 1 to skip the placeholder slot.
		for (x = 1; x < gRecordGroupNoofG1_UserID.length; x++)
		{
			// A row is skipped when its bottom is above the view or its top below it. With scroll
			// y 150, row 2 (bottom 140) is skipped; row 10 (top 630, under 150 + 490 = 640) is
			// drawn, row 11 (top 700) is not.
			if ((lRecordDetailScrollPos.y > (x * gColHeight)) || ((lRecordDetailScrollPos.y + lRecordDetailScrollDispArea.height) < ((x - 1) * gColHeight)))
			{
				continue;
			}

			// The rank shown is the slot index itself.
			PubF.SetDetailArr(0, PubF.CStr(x), 2, Color.white, 4);
			PubF.SetDetailArr(1, (string) RuntimeServices.Coerce(gRecordGroupNoofG1_GRPName[x], typeof(string)), 1, Color.white, 3);
			if (lCurPage == 1)
			{
				PubF.SetDetailArr(2, (string) RuntimeServices.Coerce(gRecordGroupNoofG1_UserName[x], typeof(string)), 1, Color.white, 3);
				PubF.SetDetailArr(3, FacebookF.getFacebookPic((string) RuntimeServices.Coerce(gRecordGroupNoofG1_FBID[x], typeof(string))), 58, 58);
				PubF.SetDetailArr(4, PubF.CStr(gRecordGroupNoofG1_Member[x]), 2, Color.white, 4);
				PubF.SetDetailArr(5, PubF.CStr(gRecordGroupNoofG1_INT[x]), 3, Color.yellow, 4);
			}
			else if (lCurPage == 2)
			{
				PubF.SetDetailArr(2, PubF.CStr(gRecordGroupNoofG1_INT[x]), 3, Color.yellow, 4);
				PubF.SetDetailArr(3, PubF.CStr(gRecordGroupNoofG1_G1[x]), 3, Color.white, 4);
				PubF.SetDetailArr(4, PubF.CStr(gRecordGroupNoofG1_G2[x]), 3, Color.white, 4);
				PubF.SetDetailArr(5, PubF.CStr(gRecordGroupNoofG1_G3[x]), 3, Color.white, 4);
			}
			else
			{
				if (lCurPage == 3)
				{
					PubF.SetDetailArr(2, PubF.CStr(gRecordGroupNoofG1_First[x]), 3, Color.yellow, 4);
					PubF.SetDetailArr(3, PubF.CStr(gRecordGroupNoofG1_Second[x]), 3, Color.white, 4);
					PubF.SetDetailArr(4, PubF.CStr(gRecordGroupNoofG1_Third[x]), 3, Color.white, 4);
					PubF.SetDetailArr(5, PubF.CStr(gRecordGroupNoofG1_Fourth[x]), 3, Color.white, 4);
					PubF.SetDetailArr(6, PubF.CStr(gRecordGroupNoofG1_Lost[x]), 3, Color.white, 4);
				}
			}
			// The third argument is true for the row whose user id equals PubF.gUserID, compared
			// as boxed values.
			PubF.Draw_New_Bar_Detail(1, x, RuntimeServices.EqualityOperator(gRecordGroupNoofG1_UserID[x], PubF.gUserID), 0, (gColHeight * (x - 1)));
			// Only rows 1 to 100 get a button, matching the 101 slots of ButAddFriend; the user's
			// own row never gets one.
			if ((x <= 100) && !RuntimeServices.EqualityOperator(gRecordGroupNoofG1_UserID[x], PubF.gUserID))
			{
				DrawF.DrawButtonDown(PubF.TexPT_icon_friend, 335, 16 + ((x - 1) * gColHeight), lMDAddFriend[x], true);
				// The button is drawn at 335 inside the scroll content, while the rectangle is in
				// screen space: 80 + 335 = 415, and y is 190 plus the row top minus the scroll;
				// row 3 at scroll 0 gives y 330, 70 high.
				ButAddFriend[x] = new Rect(PubF.ALeft(415), PubF.ATop(190 + (gColHeight * (x - 1)) - lRecordDetailScrollPos.y), PubF.AWidth(40), PubF.AHeight(gColHeight));
			}
		}
		
		// The reload text fills the last content row, at height minus one row, the spare row left
		// by slot 0.
		if (gRecordGroupNoofG1_Start > 0)
		{
			DrawF.DrawText(TxtF.Record_PressReload, 0, (int) (lRecordDetailScrollArea.height - gColHeight), (int) lRecordDetailScrollArea.width, gColHeight, new Vector3(1, 1, 1), Color.yellow, PubF.gDefaultColor, 4);
			// Screen y of the reload row is 190 plus 70 per record minus the scroll; 10 records at
			// scroll y 300 give 190 + 700 - 300 = 590.
			ButPressReload = PubF.ARect(0, (int) (lRecordDetailScrollDispArea.top + (gColHeight * (gRecordGroupNoofG1_UserID.length - 1)) - lRecordDetailScrollPos.y), (int) lRecordDetailScrollArea.width, gColHeight);
		}
		else
		{
			ButPressReload = PubF.ARect(0, 0, 0, 0);
		}
		
		// EndScrollView must pair the BeginScrollView above, and the matrix is reset only
		// afterwards so GUI drawn later is not scaled.
		GUI.EndScrollView();
		GUI.matrix = Matrix4x4.Scale(new Vector3(1, 1, 1));
	}

	/// <summary>
	/// Draws the current bet ranking: page 1 shows net win, win credits and time, other pages the
	/// gift columns, and prizes on the last page.
	/// </summary>
	public virtual void  Draw_UserBet()
	{
		int x = 0;
		
		PubF.DrawHeader(TxtF.Record_UserBet, true, PubF.gDefaultColor, lCurPage, lMaxPage);
		
		PubF.ClearHeaderArr();
		PubF.SetHeaderArr(string.Empty, 80);
		PubF.SetHeaderArr(PubF.TexPT_User_icon, 300);
		PubF.SetHeaderArr(string.Empty, 60);
		if (lCurPage == 1)
		{
			PubF.SetHeaderArr(TxtF.Record_BetTop, 150);
			PubF.SetHeaderArr(TxtF.Record_BetBet, 150);
			PubF.SetHeaderArr(TxtF.Record_BetDateTime, 200);
		}
		else
		{
			// Pages after the first swap the figures for the gift column headers.
			SetHeaderGift();
		}
		PubF.Draw_New_Bar_Heading(1, 80, 130);
		
		lRecordDetailScrollArea.height = gRecordUserBet_UserID.length * gColHeight;
		
		
		for (x = 1; x < ButAddFriend.Length; x++)
		{
			ButAddFriend[x] = new Rect(0, 0, 0, 0);
		}
		
		// Gift buttons are zeroed over the length Push_GiftList gave, from slot 1 as rows are
		// 1-based.
		for (x = 1; x < ButRecordGift_Horse.length; x++)
		{
			ButRecordGift_Horse[x] = new Rect(0, 0, 0, 0);
			ButRecordGift_Item[x] = new Rect(0, 0, 0, 0);
		}
		
		GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1));
		
		lRecordDetailScrollPos = GUI.BeginScrollView(lRecordDetailScrollDispArea, lRecordDetailScrollPos, lRecordDetailScrollArea, false, false);
		
		for (x = 1; x < gRecordUserBet_UserID.length; x++)
		{
			if ((lRecordDetailScrollPos.y > (x * gColHeight)) || ((lRecordDetailScrollPos.y + lRecordDetailScrollDispArea.height) < ((x - 1) * gColHeight)))
			{
				continue;
			}

			PubF.SetDetailArr(0, PubF.CStr(x), 3, Color.white, 4);
			PubF.SetDetailArr(1, (string) RuntimeServices.Coerce(gRecordUserBet_UserName[x], typeof(string)), 1, Color.white, 3);
			PubF.SetDetailArr(2, FacebookF.getFacebookPic((string) RuntimeServices.Coerce(gRecordUserBet_FBID[x], typeof(string))), 58, 58);
			if (lCurPage == 1)
			{
				PubF.SetDetailArr(3, PubF.CStr(gRecordUserBet_NetWin[x]), 3, Color.yellow, 4);
				PubF.SetDetailArr(4, PubF.CStr(gRecordUserBet_WinCredits[x]), 3, Color.yellow, 4);
				// Only part of the stored date-time text is shown, cut out by PubF.Mid.
				PubF.SetDetailArr(5, PubF.Mid((string) RuntimeServices.Coerce(gRecordUserBet_DateTime[x], typeof(string)), 6, 11), 3, Color.white, 4);
			}
			PubF.Draw_New_Bar_Detail(1, x, RuntimeServices.EqualityOperator(gRecordUserBet_UserID[x], PubF.gUserID), 0, (gColHeight * (x - 1)));
			// Prize columns start at 440 in the row; Draw_Detail_Gift itself draws nothing unless
			// this is the last page.
			Draw_Detail_Gift(x, 440, (x - 1) * gColHeight);
			if ((x <= 100) && !RuntimeServices.EqualityOperator(gRecordUserBet_UserID[x], PubF.gUserID))
			{
				DrawF.DrawButtonDown(PubF.TexPT_icon_friend, 335, 16 + ((x - 1) * gColHeight), lMDAddFriend[x], true);
				ButAddFriend[x] = new Rect(PubF.ALeft(415), PubF.ATop(190 + (gColHeight * (x - 1)) - lRecordDetailScrollPos.y), PubF.AWidth(40), PubF.AHeight(gColHeight));
			}
		}
		
		GUI.EndScrollView();
		GUI.matrix = Matrix4x4.Scale(new Vector3(1, 1, 1));
	}

	/// <summary>
	/// Draws the bet history: like the bet ranking but with no gift columns, and with a tag on the
	/// first row in place of rank numbers.
	/// </summary>
	public virtual void  Draw_UserBetHistory()
	{
		int x = 0;
		
		PubF.DrawHeader(TxtF.Record_UserBetHistory, true, PubF.gDefaultColor, lCurPage, lMaxPage);
		
		PubF.ClearHeaderArr();
		PubF.SetHeaderArr(string.Empty, 80);
		PubF.SetHeaderArr(PubF.TexPT_User_icon, 300);
		PubF.SetHeaderArr(string.Empty, 60);
		if (lCurPage == 1)
		{
			PubF.SetHeaderArr(TxtF.Record_BetTop, 150);
			PubF.SetHeaderArr(TxtF.Record_BetBet, 150);
			PubF.SetHeaderArr(TxtF.Record_BetDateTime, 200);
		}
		PubF.Draw_New_Bar_Heading(1, 80, 130);
		
		lRecordDetailScrollArea.height = gRecordUserBetHistory_UserID.length * gColHeight;
		
		for (x = 1; x < ButAddFriend.Length; x++)
		{
			ButAddFriend[x] = new Rect(0, 0, 0, 0);
		}
		
		GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1));
		
		lRecordDetailScrollPos = GUI.BeginScrollView(lRecordDetailScrollDispArea, lRecordDetailScrollPos, lRecordDetailScrollArea, false, false);
		
		
		for (x = 1; x < gRecordUserBetHistory_UserID.length; x++)
		{
			if ((lRecordDetailScrollPos.y > (x * gColHeight)) || ((lRecordDetailScrollPos.y + lRecordDetailScrollDispArea.height) < ((x - 1) * gColHeight)))
			{
				continue;
			}
			// Only the first row gets the new tag; the rest show an empty rank cell.
			if (x == 1)
			{
				PubF.SetDetailArr(0, TexRD_bar_new_tag, 78, 58);
			}
			else
			{
				PubF.SetDetailArr(0, string.Empty, 2, Color.white, 4);
			}
			PubF.SetDetailArr(1, (string) RuntimeServices.Coerce(gRecordUserBetHistory_UserName[x], typeof(string)), 1, Color.white, 3);
			PubF.SetDetailArr(2, FacebookF.getFacebookPic((string) RuntimeServices.Coerce(gRecordUserBetHistory_FBID[x], typeof(string))), 58, 58);
			if (lCurPage == 1)
			{
				PubF.SetDetailArr(3, PubF.CStr(gRecordUserBetHistory_NetWin[x]), 3, Color.yellow, 4);
				PubF.SetDetailArr(4, PubF.CStr(gRecordUserBetHistory_WinCredits[x]), 3, Color.yellow, 4);
				PubF.SetDetailArr(5, PubF.Mid((string) RuntimeServices.Coerce(gRecordUserBetHistory_DateTime[x], typeof(string)), 6, 11), 3, Color.white, 4);
			}
			PubF.Draw_New_Bar_Detail(1, x, RuntimeServices.EqualityOperator(gRecordUserBetHistory_UserID[x], PubF.gUserID), 0, (gColHeight * (x - 1)));
			if ((x <= 100) && !RuntimeServices.EqualityOperator(gRecordUserBetHistory_UserID[x], PubF.gUserID))
			{
				DrawF.DrawButtonDown(PubF.TexPT_icon_friend, 335, 16 + ((x - 1) * gColHeight), lMDAddFriend[x], true);
				ButAddFriend[x] = new Rect(PubF.ALeft(415), PubF.ATop(190 + (gColHeight * (x - 1)) - lRecordDetailScrollPos.y), PubF.AWidth(40), PubF.AHeight(gColHeight));
			}
		}
		
		GUI.EndScrollView();
		GUI.matrix = Matrix4x4.Scale(new Vector3(1, 1, 1));
	}

	/// <summary>
	/// Draws the accumulated-win ranking: page 1 shows total win credits and a count, later pages
	/// the gift headers, with prizes on the last page.
	/// </summary>
	public virtual void  Draw_UserAccBet()
	{
		int x = 0;
		
		PubF.DrawHeader(TxtF.Record_UserAccBet, true, PubF.gDefaultColor, lCurPage, lMaxPage);
		
		PubF.ClearHeaderArr();
		PubF.SetHeaderArr(string.Empty, 80);
		PubF.SetHeaderArr(PubF.TexPT_User_icon, 300);
		PubF.SetHeaderArr(string.Empty, 60);
		if (lCurPage == 1)
		{
			PubF.SetHeaderArr(TxtF.Record_AccWin, 250);
			PubF.SetHeaderArr(TxtF.Record_NoofBet, 250);
		}
		else
		{
			SetHeaderGift();
		}
		PubF.Draw_New_Bar_Heading(1, 80, 130);
		
		lRecordDetailScrollArea.height = gRecordUserAccBet_UserID.length * gColHeight;
		
		
		for (x = 1; x < ButAddFriend.Length; x++)
		{
			ButAddFriend[x] = new Rect(0, 0, 0, 0);
		}
		
		for (x = 1; x < ButRecordGift_Horse.length; x++)
		{
			ButRecordGift_Horse[x] = new Rect(0, 0, 0, 0);
			ButRecordGift_Item[x] = new Rect(0, 0, 0, 0);
		}
		
		GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1));
		
		lRecordDetailScrollPos = GUI.BeginScrollView(lRecordDetailScrollDispArea, lRecordDetailScrollPos, lRecordDetailScrollArea, false, false);
		
		for (x = 1; x < gRecordUserAccBet_UserID.length; x++)
		{
			if ((lRecordDetailScrollPos.y > (x * gColHeight)) || ((lRecordDetailScrollPos.y + lRecordDetailScrollDispArea.height) < ((x - 1) * gColHeight)))
			{
				continue;
			}

			PubF.SetDetailArr(0, PubF.CStr(x), 3, Color.white, 4);
			PubF.SetDetailArr(1, (string) RuntimeServices.Coerce(gRecordUserAccBet_UserName[x], typeof(string)), 1, Color.white, 3);
			PubF.SetDetailArr(2, FacebookF.getFacebookPic((string) RuntimeServices.Coerce(gRecordUserAccBet_FBID[x], typeof(string))), 58, 58);
			if (lCurPage == 1)
			{
				PubF.SetDetailArr(3, PubF.CStr(gRecordUserAccBet_AccWinCredits[x]), 3, Color.yellow, 4);
				PubF.SetDetailArr(4, PubF.CStr(gRecordUserAccBet_NoofWin[x]), 3, Color.white, 4);
			}
			PubF.Draw_New_Bar_Detail(1, x, RuntimeServices.EqualityOperator(gRecordUserAccBet_UserID[x], PubF.gUserID), 0, (gColHeight * (x - 1)));
			if (x != 0)
			{
				Draw_Detail_Gift(x, 440, (x - 1) * gColHeight);
			}
			if ((x <= 100) && !RuntimeServices.EqualityOperator(gRecordUserAccBet_UserID[x], PubF.gUserID))
			{
				DrawF.DrawButtonDown(PubF.TexPT_icon_friend, 335, 16 + ((x - 1) * gColHeight), lMDAddFriend[x], true);
				ButAddFriend[x] = new Rect(PubF.ALeft(415), PubF.ATop(190 + (gColHeight * (x - 1)) - lRecordDetailScrollPos.y), PubF.AWidth(40), PubF.AHeight(gColHeight));
			}
		}
		
		GUI.EndScrollView();
		GUI.matrix = Matrix4x4.Scale(new Vector3(1, 1, 1));
	}

	/// <summary>
	/// Draws the accumulated-win history: same rows as the ranking, without gifts and with the
	/// first row tagged.
	/// </summary>
	public virtual void  Draw_UserAccBetHistory()
	{
		int x = 0;
		
		PubF.DrawHeader(TxtF.Record_UserAccBetHistory, true, PubF.gDefaultColor, lCurPage, lMaxPage);
		
		PubF.ClearHeaderArr();
		PubF.SetHeaderArr(string.Empty, 80);
		PubF.SetHeaderArr(PubF.TexPT_User_icon, 300);
		PubF.SetHeaderArr(string.Empty, 60);
		if (lCurPage == 1)
		{
			PubF.SetHeaderArr(TxtF.Record_AccWin, 250);
			PubF.SetHeaderArr(TxtF.Record_NoofBet, 250);
		}
		PubF.Draw_New_Bar_Heading(1, 80, 130);
		
		lRecordDetailScrollArea.height = gRecordUserAccBetHistory_UserID.length * gColHeight;
		
		for (x = 1; x < ButAddFriend.Length; x++)
		{
			ButAddFriend[x] = new Rect(0, 0, 0, 0);
		}
		
		GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1));
		
		lRecordDetailScrollPos = GUI.BeginScrollView(lRecordDetailScrollDispArea, lRecordDetailScrollPos, lRecordDetailScrollArea, false, false);
		
		
		for (x = 1; x < gRecordUserAccBetHistory_UserID.length; x++)
		{
			if ((lRecordDetailScrollPos.y > (x * gColHeight)) || ((lRecordDetailScrollPos.y + lRecordDetailScrollDispArea.height) < ((x - 1) * gColHeight)))
			{
				continue;
			}
			if (x == 1)
			{
				PubF.SetDetailArr(0, TexRD_bar_new_tag, 78, 58);
			}
			else
			{
				PubF.SetDetailArr(0, string.Empty, 2, Color.white, 4);
			}
			
			PubF.SetDetailArr(1, (string) RuntimeServices.Coerce(gRecordUserAccBetHistory_UserName[x], typeof(string)), 1, Color.white, 3);
			PubF.SetDetailArr(2, FacebookF.getFacebookPic((string) RuntimeServices.Coerce(gRecordUserAccBetHistory_FBID[x], typeof(string))), 58, 58);
			if (lCurPage == 1)
			{
				PubF.SetDetailArr(3, PubF.CStr(gRecordUserAccBetHistory_AccWinCredits[x]), 3, Color.yellow, 4);
				PubF.SetDetailArr(4, PubF.CStr(gRecordUserAccBetHistory_NoofWin[x]), 3, Color.yellow, 4);
			}
			PubF.Draw_New_Bar_Detail(1, x, RuntimeServices.EqualityOperator(gRecordUserAccBetHistory_UserID[x], PubF.gUserID), 0, (gColHeight * (x - 1)));
			if ((x <= 100) && !RuntimeServices.EqualityOperator(gRecordUserAccBetHistory_UserID[x], PubF.gUserID))
			{
				DrawF.DrawButtonDown(PubF.TexPT_icon_friend, 335, 16 + ((x - 1) * gColHeight), lMDAddFriend[x], true);
				ButAddFriend[x] = new Rect(PubF.ALeft(415), PubF.ATop(190 + (gColHeight * (x - 1)) - lRecordDetailScrollPos.y), PubF.AWidth(40), PubF.AHeight(gColHeight));
			}
		}
		
		GUI.EndScrollView();
		GUI.matrix = Matrix4x4.Scale(new Vector3(1, 1, 1));
	}

	/// <summary>
	/// Draws the current race record in one fixed layout whatever the page: rank, user, picture,
	/// points and jackpot.
	/// </summary>
	public virtual void  Draw_CurBet()
	{
		int x = 0;
		
		PubF.DrawHeader(TxtF.Record_CurBet, true, PubF.gDefaultColor, lCurPage, lMaxPage);
		
		PubF.ClearHeaderArr();
		PubF.SetHeaderArr(string.Empty, 80);
		PubF.SetHeaderArr(PubF.TexPT_User_icon, 300);
		PubF.SetHeaderArr(string.Empty, 60);
		PubF.SetHeaderArr(TxtF.Record_Score, 250);
		// The jackpot column header is a texture, not a text.
		PubF.SetHeaderArr(TexRD_type_jackpot_102x60, 250);
		PubF.Draw_New_Bar_Heading(1, 80, 130);
		
		lRecordDetailScrollArea.height = gRecordCurBet_UserID.length * gColHeight;
		
		for (x = 1; x < ButAddFriend.Length; x++)
		{
			ButAddFriend[x] = new Rect(0, 0, 0, 0);
		}
		
		GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1));
		
		lRecordDetailScrollPos = GUI.BeginScrollView(lRecordDetailScrollDispArea, lRecordDetailScrollPos, lRecordDetailScrollArea, false, false);
		
		for (x = 1; x < gRecordCurBet_UserID.length; x++)
		{
			if ((lRecordDetailScrollPos.y > (x * gColHeight)) || ((lRecordDetailScrollPos.y + lRecordDetailScrollDispArea.height) < ((x - 1) * gColHeight)))
			{
				continue;
			}

			PubF.SetDetailArr(0, PubF.CStr(x), 3, Color.white, 4);
			PubF.SetDetailArr(1, (string) RuntimeServices.Coerce(gRecordCurBet_UserName[x], typeof(string)), 1, Color.white, 3);
			PubF.SetDetailArr(2, FacebookF.getFacebookPic((string) RuntimeServices.Coerce(gRecordCurBet_FBID[x], typeof(string))), 58, 58);
			PubF.SetDetailArr(3, PubF.CStr(gRecordCurBet_Point[x]), 3, Color.yellow, 4);
			PubF.SetDetailArr(4, PubF.CStr(gRecordCurBet_Jackpot[x]), 3, Color.white, 4);
			
			PubF.Draw_New_Bar_Detail(1, x, RuntimeServices.EqualityOperator(gRecordCurBet_UserID[x], PubF.gUserID), 0, (gColHeight * (x - 1)));
			if ((x <= 100) && !RuntimeServices.EqualityOperator(gRecordCurBet_UserID[x], PubF.gUserID))
			{
				DrawF.DrawButtonDown(PubF.TexPT_icon_friend, 335, 16 + ((x - 1) * gColHeight), lMDAddFriend[x], true);
				ButAddFriend[x] = new Rect(PubF.ALeft(415), PubF.ATop(190 + (gColHeight * (x - 1)) - lRecordDetailScrollPos.y), PubF.AWidth(40), PubF.AHeight(gColHeight));
			}
		}
		
		GUI.EndScrollView();
		GUI.matrix = Matrix4x4.Scale(new Vector3(1, 1, 1));
	}

	/// <summary>
	/// Appends seven header columns for a prize layout with lTex in the second; it does not clear
	/// the header list, so call PubF.ClearHeaderArr first.
	/// </summary>
	public virtual void  Draw_Heading_Gift(Texture2D lTex)
	{
		PubF.SetHeaderArr(string.Empty, 80);
		PubF.SetHeaderArr(lTex, 300);
		PubF.SetHeaderArr(string.Empty, 80);
		PubF.SetHeaderArr(PubF.TexPT_Credits_icon, 100);
		PubF.SetHeaderArr(PubF.TexPT_Coin_icon, 100);
		PubF.SetHeaderArr(PubF.TexPT_Horse_icon, 160);
		PubF.SetHeaderArr(PubF.TexPT_Gift_icon, 160);
	}

	/// <summary>
	/// Passes 0 as line number, so button rectangles go into slot x.
	/// </summary>
	public virtual void  Draw_Detail_Gift(int x, int lLeft, int lTop)
	{
		Draw_Detail_Gift(x, lLeft, lTop, 0);
	}

	/// <summary>
	/// Draws the prize of rank x with its top-left at lLeft, lTop in scroll content; a non-zero
	/// lLineNo stores the button rectangles in that slot instead of slot x.
	/// </summary>
	public virtual void  Draw_Detail_Gift(int x, int lLeft, int lTop, int lLineNo)
	{
		// Prizes show only on the last page and for ranks that have a gift row, so ranks past
		// lCount of Push_GiftList draw nothing.
		if (((lCurPage == lMaxPage) && (x > 0)) && (x < gRecordGift_Credits.length))
		{
			// Zero amounts are left blank rather than drawn as 0.
			if (PubF.ObjVal(gRecordGift_Credits[x]) != 0)
			{
				PubF.DrawNumber(PubF.CStr(gRecordGift_Credits[x]), lLeft, lTop + 2, 130, gColHeight, 4, Color.yellow, true);
			}
			if (PubF.ObjVal(gRecordGift_Coin[x]) != 0)
			{
				PubF.DrawNumber(PubF.CStr(gRecordGift_Coin[x]), lLeft + 130, lTop + 2, 130, gColHeight, 4, Color.yellow, true);
			}
			// The horse button appears only for a positive count; its rectangle lets a hit test
			// find which rank was pressed.
			if (PubF.ObjVal(gRecordGift_NoofHorse[x]) > 0)
			{
				DrawF.DrawButtonDown(TexRD_btn_img_magnifier, lLeft + 286, lTop + 5, RuntimeServices.UnboxBoolean( lMDRecordGift_Horse[x]), true);
				if (lLineNo != 0)
				{
					// Screen x adds the scroll area offset 80 to the drawn x lLeft + 286; with
					// lLeft 440 the button is at 806, 78 by 53, and y is 190 + lTop + 5 minus the
					// scroll.
					ButRecordGift_Horse[lLineNo] = new Rect(PubF.ALeft(lLeft + 366), PubF.ATop(190 + (lTop + 5) - lRecordDetailScrollPos.y), PubF.AWidth(78), PubF.AHeight(53));
				}
				else
				{
					ButRecordGift_Horse[x] = new Rect(PubF.ALeft(lLeft + 366), PubF.ATop(190 + (lTop + 5) - lRecordDetailScrollPos.y), PubF.AWidth(78), PubF.AHeight(53));
				}
			}
			// The item button appears whenever Push_GiftList built a non-empty item list for this
			// rank.
			if (!RuntimeServices.EqualityOperator(gRecordGift_ItemList[x], string.Empty))
			{
				DrawF.DrawButtonDown(TexRD_btn_img_magnifier, lLeft + 416, lTop + 5, RuntimeServices.UnboxBoolean( lMDRecordGift_Item[x]), true);
				if (lLineNo != 0)
				{
					ButRecordGift_Item[lLineNo] = new Rect(PubF.ALeft(lLeft + 496), PubF.ATop(190 + (lTop + 5) - lRecordDetailScrollPos.y), PubF.AWidth(78), PubF.AHeight(53));
				}
				else
				{
					// Screen x is lLeft + 416 + 80; with lLeft 440 that is 936.
					ButRecordGift_Item[x] = new Rect(PubF.ALeft(lLeft + 496), PubF.ATop(190 + (lTop + 5) - lRecordDetailScrollPos.y), PubF.AWidth(78), PubF.AHeight(53));
				}
			}
		}
	}
}
