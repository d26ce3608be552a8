/*
 * Holds the client-side rows of the owner, horse and group ranking replies, the owner G1-count
 * ranking, the full-win list and the player's per-championship ranks, all as static UnityScript
 * Arrays that every screen shares. Each record is a set of column lists read at one common index.
 * Its Push method is the only code in this file that grows those lists, and it appends one blank
 * value to every column in a single call: 0 for IDs, counts and points, and an empty string for
 * names, FBIDs and dates. Whoever handles a reply calls Push, then fills the new row. For example,
 * with only the placeholder present, the first push makes index 1 and the third makes index 3.
 */
using UnityEngine;
using UnityScript.Lang;

public partial class RecordF : MonoBehaviour
{
	// Lists for the record replies that RecordF.cs has none for. Like the other gRecord lists they are
	// 1-based and parallel: slot 0 is a blank placeholder, and a Push method grows every list of its
	// record by one, so the row just pushed is at length - 1.

	// Owner records. Each row is the owner (UserID, FBID, UserName) and the value the list is ranked by.
	// A History list has the same columns as its current list, and the Cur and Prev lists the same as
	// their base list. D32 also pages by gRecordUserG2Champ_Start.

	[System.NonSerialized] public static Array gRecordUserG1Champ_UserID = new Array();
	/// <summary>
	/// Index i of UserID, FBID, UserName and Point together form one owner row. A write that
	/// reaches only some of these lists leaves them at different lengths, and after that the same i
	/// no longer names one owner in all four.
	/// </summary>
	[System.NonSerialized] public static Array gRecordUserG1Champ_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserG1Champ_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserG1Champ_Point = new Array();

	/// <summary>
	/// These are separate lists from the current G1 ranking, so both rankings can be held at the
	/// same time. Only PushRecordUserG1ChampHistory grows them.
	/// </summary>
	[System.NonSerialized] public static Array gRecordUserG1ChampHistory_UserID = new Array();
	[System.NonSerialized] public static Array gRecordUserG1ChampHistory_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserG1ChampHistory_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserG1ChampHistory_Point = new Array();

	/// <summary>
	/// Point is pushed as the integer 0, so a row reads as zero points until the reply value is
	/// written into it.
	/// </summary>
	[System.NonSerialized] public static Array gRecordUserChamp_UserID = new Array();
	[System.NonSerialized] public static Array gRecordUserChamp_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserChamp_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserChamp_Point = new Array();

	/// <summary>
	/// History rows use the same four columns. They grow independently of gRecordUserChamp, so the
	/// two rankings may hold different row counts.
	/// </summary>
	[System.NonSerialized] public static Array gRecordUserChampHistory_UserID = new Array();
	[System.NonSerialized] public static Array gRecordUserChampHistory_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserChampHistory_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserChampHistory_Point = new Array();

	/// <summary>
	/// The base top-trainer ranking. Cur and Prev below each have their own Push method, so the
	/// three rankings grow separately and their lengths need not match.
	/// </summary>
	[System.NonSerialized] public static Array gRecordUserTopTrainer_UserID = new Array();
	[System.NonSerialized] public static Array gRecordUserTopTrainer_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserTopTrainer_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserTopTrainer_Point = new Array();

	/// <summary>
	/// Current form of the top-trainer ranking. Its rows come only from
	/// PushRecordUserTopTrainerCur.
	/// </summary>
	[System.NonSerialized] public static Array gRecordUserTopTrainerCur_UserID = new Array();
	[System.NonSerialized] public static Array gRecordUserTopTrainerCur_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserTopTrainerCur_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserTopTrainerCur_Point = new Array();

	/// <summary>
	/// Previous form of the top-trainer ranking. Its rows come only from
	/// PushRecordUserTopTrainerPrev.
	/// </summary>
	[System.NonSerialized] public static Array gRecordUserTopTrainerPrev_UserID = new Array();
	[System.NonSerialized] public static Array gRecordUserTopTrainerPrev_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserTopTrainerPrev_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserTopTrainerPrev_Point = new Array();

	/// <summary>
	/// The ranked column here is NoofTopTrainer, not Point. It is still pushed as 0 like the other
	/// numeric columns.
	/// </summary>
	[System.NonSerialized] public static Array gRecordUserNoofTopTrainer_UserID = new Array();
	[System.NonSerialized] public static Array gRecordUserNoofTopTrainer_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserNoofTopTrainer_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserNoofTopTrainer_NoofTopTrainer = new Array();

	/// <summary>
	/// Same four-column owner shape as the G1 championship lists. Paging does not change the rule
	/// that all four lists must grow together.
	/// </summary>
	[System.NonSerialized] public static Array gRecordUserG2Champ_UserID = new Array();
	[System.NonSerialized] public static Array gRecordUserG2Champ_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserG2Champ_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserG2Champ_Point = new Array();

	/// <summary>
	/// History form of the G2 championship ranking. Its rows come only from
	/// PushRecordUserG2ChampHistory.
	/// </summary>
	[System.NonSerialized] public static Array gRecordUserG2ChampHistory_UserID = new Array();
	[System.NonSerialized] public static Array gRecordUserG2ChampHistory_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserG2ChampHistory_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserG2ChampHistory_Point = new Array();

	/// <summary>
	/// Owner ranking whose value column is named Point, like the championship lists, and is pushed
	/// as 0.
	/// </summary>
	[System.NonSerialized] public static Array gRecordBuyHorse_UserID = new Array();
	[System.NonSerialized] public static Array gRecordBuyHorse_FBID = new Array();
	[System.NonSerialized] public static Array gRecordBuyHorse_UserName = new Array();
	[System.NonSerialized] public static Array gRecordBuyHorse_Point = new Array();

	// Horse records. As in the group rows of gRecordGroupNoofG1, a row carries the horse (HORID, HORName)
	// and then its owner (UserID, FBID, UserName), and last the value the list is ranked by.

	[System.NonSerialized] public static Array gRecordHorseChamp_HORID = new Array();
	/// <summary>
	/// HORID and UserID start at 0, and HORName, FBID and UserName start as empty strings. A
	/// freshly pushed row therefore has neither a horse nor an owner until it is filled.
	/// </summary>
	[System.NonSerialized] public static Array gRecordHorseChamp_HORName = new Array();
	[System.NonSerialized] public static Array gRecordHorseChamp_UserID = new Array();
	[System.NonSerialized] public static Array gRecordHorseChamp_FBID = new Array();
	[System.NonSerialized] public static Array gRecordHorseChamp_UserName = new Array();
	[System.NonSerialized] public static Array gRecordHorseChamp_Point = new Array();

	/// <summary>
	/// History form of the horse championship ranking, with the same six columns. Its rows come
	/// only from PushRecordHorseChampHistory.
	/// </summary>
	[System.NonSerialized] public static Array gRecordHorseChampHistory_HORID = new Array();
	[System.NonSerialized] public static Array gRecordHorseChampHistory_HORName = new Array();
	[System.NonSerialized] public static Array gRecordHorseChampHistory_UserID = new Array();
	[System.NonSerialized] public static Array gRecordHorseChampHistory_FBID = new Array();
	[System.NonSerialized] public static Array gRecordHorseChampHistory_UserName = new Array();
	[System.NonSerialized] public static Array gRecordHorseChampHistory_Point = new Array();

	/// <summary>
	/// Base top-horse ranking. Cur and Prev below repeat its six columns but have separate Push
	/// methods.
	/// </summary>
	[System.NonSerialized] public static Array gRecordHorseTopHorse_HORID = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorse_HORName = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorse_UserID = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorse_FBID = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorse_UserName = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorse_Point = new Array();

	/// <summary>
	/// Current form of the top-horse ranking. Its rows come only from PushRecordHorseTopHorseCur.
	/// </summary>
	[System.NonSerialized] public static Array gRecordHorseTopHorseCur_HORID = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorseCur_HORName = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorseCur_UserID = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorseCur_FBID = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorseCur_UserName = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorseCur_Point = new Array();

	/// <summary>
	/// Previous form of the top-horse ranking. Its rows come only from PushRecordHorseTopHorsePrev.
	/// </summary>
	[System.NonSerialized] public static Array gRecordHorseTopHorsePrev_HORID = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorsePrev_HORName = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorsePrev_UserID = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorsePrev_FBID = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorsePrev_UserName = new Array();
	[System.NonSerialized] public static Array gRecordHorseTopHorsePrev_Point = new Array();

	/// <summary>
	/// Here the ranked column is NoofTopHorse rather than Point. It is pushed as 0.
	/// </summary>
	[System.NonSerialized] public static Array gRecordHorseNoofTopHorse_HORID = new Array();
	[System.NonSerialized] public static Array gRecordHorseNoofTopHorse_HORName = new Array();
	[System.NonSerialized] public static Array gRecordHorseNoofTopHorse_UserID = new Array();
	[System.NonSerialized] public static Array gRecordHorseNoofTopHorse_FBID = new Array();
	[System.NonSerialized] public static Array gRecordHorseNoofTopHorse_UserName = new Array();
	[System.NonSerialized] public static Array gRecordHorseNoofTopHorse_NoofTopHorse = new Array();

	/// <summary>
	/// The last column is Series, not Point. The horse and owner columns come first, as in the
	/// other horse records.
	/// </summary>
	[System.NonSerialized] public static Array gRecordRaceSeries_HORID = new Array();
	[System.NonSerialized] public static Array gRecordRaceSeries_HORName = new Array();
	[System.NonSerialized] public static Array gRecordRaceSeries_UserID = new Array();
	[System.NonSerialized] public static Array gRecordRaceSeries_FBID = new Array();
	[System.NonSerialized] public static Array gRecordRaceSeries_UserName = new Array();
	[System.NonSerialized] public static Array gRecordRaceSeries_Series = new Array();

	// Group records. As in gRecordGroupNoofG1, a row carries the group (GRPID, GRPName) and the user shown
	// for it (UserID, FBID, UserName), and last the value the list is ranked by.

	[System.NonSerialized] public static Array gRecordGroupG1Champ_GRPID = new Array();
	/// <summary>
	/// GRPID and UserID start at 0, and GRPName, FBID and UserName start as empty strings. A blank
	/// group row therefore shows neither a group nor a user.
	/// </summary>
	[System.NonSerialized] public static Array gRecordGroupG1Champ_GRPName = new Array();
	[System.NonSerialized] public static Array gRecordGroupG1Champ_UserID = new Array();
	[System.NonSerialized] public static Array gRecordGroupG1Champ_FBID = new Array();
	[System.NonSerialized] public static Array gRecordGroupG1Champ_UserName = new Array();
	[System.NonSerialized] public static Array gRecordGroupG1Champ_Point = new Array();

	[System.NonSerialized] public static Array gRecordGroupG1ChampHistory_GRPID = new Array();
	/// <summary>
	/// History form of the group G1 championship ranking. Its rows come only from
	/// PushRecordGroupG1ChampHistory.
	/// </summary>
	[System.NonSerialized] public static Array gRecordGroupG1ChampHistory_GRPName = new Array();
	[System.NonSerialized] public static Array gRecordGroupG1ChampHistory_UserID = new Array();
	[System.NonSerialized] public static Array gRecordGroupG1ChampHistory_FBID = new Array();
	[System.NonSerialized] public static Array gRecordGroupG1ChampHistory_UserName = new Array();
	[System.NonSerialized] public static Array gRecordGroupG1ChampHistory_Point = new Array();

	[System.NonSerialized] public static Array gRecordGroupChamp_GRPID = new Array();
	/// <summary>
	/// Group championship ranking with the same six columns. Point is pushed as 0.
	/// </summary>
	[System.NonSerialized] public static Array gRecordGroupChamp_GRPName = new Array();
	[System.NonSerialized] public static Array gRecordGroupChamp_UserID = new Array();
	[System.NonSerialized] public static Array gRecordGroupChamp_FBID = new Array();
	[System.NonSerialized] public static Array gRecordGroupChamp_UserName = new Array();
	[System.NonSerialized] public static Array gRecordGroupChamp_Point = new Array();

	[System.NonSerialized] public static Array gRecordGroupChampHistory_GRPID = new Array();
	/// <summary>
	/// History form of the group championship ranking. Its rows come only from
	/// PushRecordGroupChampHistory.
	/// </summary>
	[System.NonSerialized] public static Array gRecordGroupChampHistory_GRPName = new Array();
	[System.NonSerialized] public static Array gRecordGroupChampHistory_UserID = new Array();
	[System.NonSerialized] public static Array gRecordGroupChampHistory_FBID = new Array();
	[System.NonSerialized] public static Array gRecordGroupChampHistory_UserName = new Array();
	[System.NonSerialized] public static Array gRecordGroupChampHistory_Point = new Array();

	[System.NonSerialized] public static Array gRecordGroupTopGroup_GRPID = new Array();
	/// <summary>
	/// Base top-group ranking. Cur and Prev below repeat its six columns and grow separately.
	/// </summary>
	[System.NonSerialized] public static Array gRecordGroupTopGroup_GRPName = new Array();
	[System.NonSerialized] public static Array gRecordGroupTopGroup_UserID = new Array();
	[System.NonSerialized] public static Array gRecordGroupTopGroup_FBID = new Array();
	[System.NonSerialized] public static Array gRecordGroupTopGroup_UserName = new Array();
	[System.NonSerialized] public static Array gRecordGroupTopGroup_Point = new Array();

	[System.NonSerialized] public static Array gRecordGroupTopGroupCur_GRPID = new Array();
	/// <summary>
	/// Current form of the top-group ranking. Its rows come only from PushRecordGroupTopGroupCur.
	/// </summary>
	[System.NonSerialized] public static Array gRecordGroupTopGroupCur_GRPName = new Array();
	[System.NonSerialized] public static Array gRecordGroupTopGroupCur_UserID = new Array();
	[System.NonSerialized] public static Array gRecordGroupTopGroupCur_FBID = new Array();
	[System.NonSerialized] public static Array gRecordGroupTopGroupCur_UserName = new Array();
	[System.NonSerialized] public static Array gRecordGroupTopGroupCur_Point = new Array();

	[System.NonSerialized] public static Array gRecordGroupTopGroupPrev_GRPID = new Array();
	/// <summary>
	/// Previous form of the top-group ranking. Its rows come only from PushRecordGroupTopGroupPrev.
	/// </summary>
	[System.NonSerialized] public static Array gRecordGroupTopGroupPrev_GRPName = new Array();
	[System.NonSerialized] public static Array gRecordGroupTopGroupPrev_UserID = new Array();
	[System.NonSerialized] public static Array gRecordGroupTopGroupPrev_FBID = new Array();
	[System.NonSerialized] public static Array gRecordGroupTopGroupPrev_UserName = new Array();
	[System.NonSerialized] public static Array gRecordGroupTopGroupPrev_Point = new Array();

	// Owner ranking by G1 wins (D01): the owner form of gRecordGroupNoofG1, paged by its own start offset
	// and stamped with the RAI count like it.

	[System.NonSerialized] public static Array gRecordUserNoofG1_Count = new Array();
	/// <summary>
	/// There are thirteen parallel lists: Count, the three owner columns, INT, G1 to G3, and the
	/// placing columns First to Fourth and Lost. PushRecordUserNoofG1 grows all thirteen in one
	/// call.
	/// </summary>
	[System.NonSerialized] public static Array gRecordUserNoofG1_UserID = new Array();
	[System.NonSerialized] public static Array gRecordUserNoofG1_FBID = new Array();
	[System.NonSerialized] public static Array gRecordUserNoofG1_UserName = new Array();
	[System.NonSerialized] public static Array gRecordUserNoofG1_INT = new Array();
	[System.NonSerialized] public static Array gRecordUserNoofG1_G1 = new Array();
	[System.NonSerialized] public static Array gRecordUserNoofG1_G2 = new Array();
	[System.NonSerialized] public static Array gRecordUserNoofG1_G3 = new Array();
	[System.NonSerialized] public static Array gRecordUserNoofG1_First = new Array();
	[System.NonSerialized] public static Array gRecordUserNoofG1_Second = new Array();
	[System.NonSerialized] public static Array gRecordUserNoofG1_Third = new Array();
	[System.NonSerialized] public static Array gRecordUserNoofG1_Fourth = new Array();
	[System.NonSerialized] public static Array gRecordUserNoofG1_Lost = new Array();
	/// <summary>
	/// A plain int, not a list, so PushRecordUserNoofG1 never changes it. It keeps the last value
	/// set, and a static int starts at 0.
	/// </summary>
	[System.NonSerialized] public static int gRecordUserNoofG1_Start;

	// Owners who completed a full win (D07), with the date it was done.

	[System.NonSerialized] public static Array gRecordFullWin_DateTime = new Array();
	/// <summary>
	/// DateTime is kept as text. PushRecordFullWin stores an empty string in it, not a date value.
	/// </summary>
	[System.NonSerialized] public static Array gRecordFullWin_UserID = new Array();
	[System.NonSerialized] public static Array gRecordFullWin_FBID = new Array();
	[System.NonSerialized] public static Array gRecordFullWin_UserName = new Array();

	// The player's rank in each championship (D50): the championship type and the rank.

	[System.NonSerialized] public static Array gRecordAllRanking_Type = new Array();
	/// <summary>
	/// Type and Rank are both pushed as 0, so a row pairs one championship type with one rank
	/// value.
	/// </summary>
	[System.NonSerialized] public static Array gRecordAllRanking_Rank = new Array();

	/// <summary>
	/// Appends one blank owner row to the G1 championship lists. All four pushes must happen before
	/// the row at length - 1 is read. Otherwise that index could point past the end of a list that
	/// has not grown yet.
	/// </summary>
	public static void PushRecordUserG1Champ()
	{
		gRecordUserG1Champ_UserID.Push(0);
		// FBID starts as an empty string rather than 0, because it holds text.
		gRecordUserG1Champ_FBID.Push(string.Empty);
		gRecordUserG1Champ_UserName.Push(string.Empty);
		gRecordUserG1Champ_Point.Push(0);
	}

	/// <summary>
	/// Grows the G1 history lists by one row, leaving the current G1 lists unchanged.
	/// </summary>
	public static void PushRecordUserG1ChampHistory()
	{
		gRecordUserG1ChampHistory_UserID.Push(0);
		gRecordUserG1ChampHistory_FBID.Push(string.Empty);
		gRecordUserG1ChampHistory_UserName.Push(string.Empty);
		gRecordUserG1ChampHistory_Point.Push(0);
	}

	/// <summary>
	/// Grows the owner championship lists by one blank row.
	/// </summary>
	public static void PushRecordUserChamp()
	{
		gRecordUserChamp_UserID.Push(0);
		gRecordUserChamp_FBID.Push(string.Empty);
		gRecordUserChamp_UserName.Push(string.Empty);
		gRecordUserChamp_Point.Push(0);
	}

	/// <summary>
	/// Grows the owner championship history lists by one blank row.
	/// </summary>
	public static void PushRecordUserChampHistory()
	{
		gRecordUserChampHistory_UserID.Push(0);
		gRecordUserChampHistory_FBID.Push(string.Empty);
		gRecordUserChampHistory_UserName.Push(string.Empty);
		gRecordUserChampHistory_Point.Push(0);
	}

	/// <summary>
	/// Grows only the base top-trainer lists. Cur and Prev each need their own call.
	/// </summary>
	public static void PushRecordUserTopTrainer()
	{
		gRecordUserTopTrainer_UserID.Push(0);
		gRecordUserTopTrainer_FBID.Push(string.Empty);
		gRecordUserTopTrainer_UserName.Push(string.Empty);
		gRecordUserTopTrainer_Point.Push(0);
	}

	/// <summary>
	/// Grows the Cur top-trainer lists by one blank row.
	/// </summary>
	public static void PushRecordUserTopTrainerCur()
	{
		gRecordUserTopTrainerCur_UserID.Push(0);
		gRecordUserTopTrainerCur_FBID.Push(string.Empty);
		gRecordUserTopTrainerCur_UserName.Push(string.Empty);
		gRecordUserTopTrainerCur_Point.Push(0);
	}

	/// <summary>
	/// Grows the Prev top-trainer lists by one blank row.
	/// </summary>
	public static void PushRecordUserTopTrainerPrev()
	{
		gRecordUserTopTrainerPrev_UserID.Push(0);
		gRecordUserTopTrainerPrev_FBID.Push(string.Empty);
		gRecordUserTopTrainerPrev_UserName.Push(string.Empty);
		gRecordUserTopTrainerPrev_Point.Push(0);
	}

	/// <summary>
	/// Grows the top-trainer count lists by one row. The count column starts at 0.
	/// </summary>
	public static void PushRecordUserNoofTopTrainer()
	{
		gRecordUserNoofTopTrainer_UserID.Push(0);
		gRecordUserNoofTopTrainer_FBID.Push(string.Empty);
		gRecordUserNoofTopTrainer_UserName.Push(string.Empty);
		gRecordUserNoofTopTrainer_NoofTopTrainer.Push(0);
	}

	/// <summary>
	/// Grows the G2 championship lists by one blank row.
	/// </summary>
	public static void PushRecordUserG2Champ()
	{
		gRecordUserG2Champ_UserID.Push(0);
		gRecordUserG2Champ_FBID.Push(string.Empty);
		gRecordUserG2Champ_UserName.Push(string.Empty);
		gRecordUserG2Champ_Point.Push(0);
	}

	/// <summary>
	/// Grows the G2 championship history lists by one blank row.
	/// </summary>
	public static void PushRecordUserG2ChampHistory()
	{
		gRecordUserG2ChampHistory_UserID.Push(0);
		gRecordUserG2ChampHistory_FBID.Push(string.Empty);
		gRecordUserG2ChampHistory_UserName.Push(string.Empty);
		gRecordUserG2ChampHistory_Point.Push(0);
	}

	/// <summary>
	/// Grows the gRecordBuyHorse lists by one blank owner row.
	/// </summary>
	public static void PushRecordBuyHorse()
	{
		gRecordBuyHorse_UserID.Push(0);
		gRecordBuyHorse_FBID.Push(string.Empty);
		gRecordBuyHorse_UserName.Push(string.Empty);
		gRecordBuyHorse_Point.Push(0);
	}

	/// <summary>
	/// Appends a blank horse-and-owner row with six values. If called when only the placeholder is
	/// present, the new row sits at index 1 in all six lists.
	/// </summary>
	public static void PushRecordHorseChamp()
	{
		gRecordHorseChamp_HORID.Push(0);
		gRecordHorseChamp_HORName.Push(string.Empty);
		gRecordHorseChamp_UserID.Push(0);
		gRecordHorseChamp_FBID.Push(string.Empty);
		gRecordHorseChamp_UserName.Push(string.Empty);
		gRecordHorseChamp_Point.Push(0);
	}

	/// <summary>
	/// Grows the horse championship history lists by one blank row.
	/// </summary>
	public static void PushRecordHorseChampHistory()
	{
		gRecordHorseChampHistory_HORID.Push(0);
		gRecordHorseChampHistory_HORName.Push(string.Empty);
		gRecordHorseChampHistory_UserID.Push(0);
		gRecordHorseChampHistory_FBID.Push(string.Empty);
		gRecordHorseChampHistory_UserName.Push(string.Empty);
		gRecordHorseChampHistory_Point.Push(0);
	}

	/// <summary>
	/// Grows only the base top-horse lists, not the Cur or Prev lists.
	/// </summary>
	public static void PushRecordHorseTopHorse()
	{
		gRecordHorseTopHorse_HORID.Push(0);
		gRecordHorseTopHorse_HORName.Push(string.Empty);
		gRecordHorseTopHorse_UserID.Push(0);
		gRecordHorseTopHorse_FBID.Push(string.Empty);
		gRecordHorseTopHorse_UserName.Push(string.Empty);
		gRecordHorseTopHorse_Point.Push(0);
	}

	/// <summary>
	/// Grows the Cur top-horse lists by one blank row.
	/// </summary>
	public static void PushRecordHorseTopHorseCur()
	{
		gRecordHorseTopHorseCur_HORID.Push(0);
		gRecordHorseTopHorseCur_HORName.Push(string.Empty);
		gRecordHorseTopHorseCur_UserID.Push(0);
		gRecordHorseTopHorseCur_FBID.Push(string.Empty);
		gRecordHorseTopHorseCur_UserName.Push(string.Empty);
		gRecordHorseTopHorseCur_Point.Push(0);
	}

	/// <summary>
	/// Grows the Prev top-horse lists by one blank row.
	/// </summary>
	public static void PushRecordHorseTopHorsePrev()
	{
		gRecordHorseTopHorsePrev_HORID.Push(0);
		gRecordHorseTopHorsePrev_HORName.Push(string.Empty);
		gRecordHorseTopHorsePrev_UserID.Push(0);
		gRecordHorseTopHorsePrev_FBID.Push(string.Empty);
		gRecordHorseTopHorsePrev_UserName.Push(string.Empty);
		gRecordHorseTopHorsePrev_Point.Push(0);
	}

	/// <summary>
	/// Grows the top-horse count lists by one row. NoofTopHorse starts at 0.
	/// </summary>
	public static void PushRecordHorseNoofTopHorse()
	{
		gRecordHorseNoofTopHorse_HORID.Push(0);
		gRecordHorseNoofTopHorse_HORName.Push(string.Empty);
		gRecordHorseNoofTopHorse_UserID.Push(0);
		gRecordHorseNoofTopHorse_FBID.Push(string.Empty);
		gRecordHorseNoofTopHorse_UserName.Push(string.Empty);
		gRecordHorseNoofTopHorse_NoofTopHorse.Push(0);
	}

	/// <summary>
	/// Grows the series lists by one row. Series starts at 0.
	/// </summary>
	public static void PushRecordRaceSeries()
	{
		gRecordRaceSeries_HORID.Push(0);
		gRecordRaceSeries_HORName.Push(string.Empty);
		gRecordRaceSeries_UserID.Push(0);
		gRecordRaceSeries_FBID.Push(string.Empty);
		gRecordRaceSeries_UserName.Push(string.Empty);
		gRecordRaceSeries_Series.Push(0);
	}

	/// <summary>
	/// Appends a blank group row across the six group G1 championship lists.
	/// </summary>
	public static void PushRecordGroupG1Champ()
	{
		gRecordGroupG1Champ_GRPID.Push(0);
		gRecordGroupG1Champ_GRPName.Push(string.Empty);
		gRecordGroupG1Champ_UserID.Push(0);
		gRecordGroupG1Champ_FBID.Push(string.Empty);
		gRecordGroupG1Champ_UserName.Push(string.Empty);
		gRecordGroupG1Champ_Point.Push(0);
	}

	/// <summary>
	/// Grows the group G1 history lists by one blank row.
	/// </summary>
	public static void PushRecordGroupG1ChampHistory()
	{
		gRecordGroupG1ChampHistory_GRPID.Push(0);
		gRecordGroupG1ChampHistory_GRPName.Push(string.Empty);
		gRecordGroupG1ChampHistory_UserID.Push(0);
		gRecordGroupG1ChampHistory_FBID.Push(string.Empty);
		gRecordGroupG1ChampHistory_UserName.Push(string.Empty);
		gRecordGroupG1ChampHistory_Point.Push(0);
	}

	/// <summary>
	/// Grows the group championship lists by one blank row.
	/// </summary>
	public static void PushRecordGroupChamp()
	{
		gRecordGroupChamp_GRPID.Push(0);
		gRecordGroupChamp_GRPName.Push(string.Empty);
		gRecordGroupChamp_UserID.Push(0);
		gRecordGroupChamp_FBID.Push(string.Empty);
		gRecordGroupChamp_UserName.Push(string.Empty);
		gRecordGroupChamp_Point.Push(0);
	}

	/// <summary>
	/// Grows the group championship history lists by one blank row.
	/// </summary>
	public static void PushRecordGroupChampHistory()
	{
		gRecordGroupChampHistory_GRPID.Push(0);
		gRecordGroupChampHistory_GRPName.Push(string.Empty);
		gRecordGroupChampHistory_UserID.Push(0);
		gRecordGroupChampHistory_FBID.Push(string.Empty);
		gRecordGroupChampHistory_UserName.Push(string.Empty);
		gRecordGroupChampHistory_Point.Push(0);
	}

	/// <summary>
	/// Grows only the base top-group lists, not the Cur or Prev lists.
	/// </summary>
	public static void PushRecordGroupTopGroup()
	{
		gRecordGroupTopGroup_GRPID.Push(0);
		gRecordGroupTopGroup_GRPName.Push(string.Empty);
		gRecordGroupTopGroup_UserID.Push(0);
		gRecordGroupTopGroup_FBID.Push(string.Empty);
		gRecordGroupTopGroup_UserName.Push(string.Empty);
		gRecordGroupTopGroup_Point.Push(0);
	}

	/// <summary>
	/// Grows the Cur top-group lists by one blank row.
	/// </summary>
	public static void PushRecordGroupTopGroupCur()
	{
		gRecordGroupTopGroupCur_GRPID.Push(0);
		gRecordGroupTopGroupCur_GRPName.Push(string.Empty);
		gRecordGroupTopGroupCur_UserID.Push(0);
		gRecordGroupTopGroupCur_FBID.Push(string.Empty);
		gRecordGroupTopGroupCur_UserName.Push(string.Empty);
		gRecordGroupTopGroupCur_Point.Push(0);
	}

	/// <summary>
	/// Grows the Prev top-group lists by one blank row.
	/// </summary>
	public static void PushRecordGroupTopGroupPrev()
	{
		gRecordGroupTopGroupPrev_GRPID.Push(0);
		gRecordGroupTopGroupPrev_GRPName.Push(string.Empty);
		gRecordGroupTopGroupPrev_UserID.Push(0);
		gRecordGroupTopGroupPrev_FBID.Push(string.Empty);
		gRecordGroupTopGroupPrev_UserName.Push(string.Empty);
		gRecordGroupTopGroupPrev_Point.Push(0);
	}

	/// <summary>
	/// Appends one blank row to all thirteen G1-count lists. gRecordUserNoofG1_Start is not a list
	/// and is left as it is.
	/// </summary>
	public static void PushRecordUserNoofG1()
	{
		// Count is pushed as 0 like the tallies, so a blank row carries no count stamp until it is
		// filled.
		gRecordUserNoofG1_Count.Push(0);
		gRecordUserNoofG1_UserID.Push(0);
		gRecordUserNoofG1_FBID.Push(string.Empty);
		gRecordUserNoofG1_UserName.Push(string.Empty);
		gRecordUserNoofG1_INT.Push(0);
		gRecordUserNoofG1_G1.Push(0);
		gRecordUserNoofG1_G2.Push(0);
		gRecordUserNoofG1_G3.Push(0);
		gRecordUserNoofG1_First.Push(0);
		gRecordUserNoofG1_Second.Push(0);
		gRecordUserNoofG1_Third.Push(0);
		gRecordUserNoofG1_Fourth.Push(0);
		gRecordUserNoofG1_Lost.Push(0);
	}

	/// <summary>
	/// Grows the full-win lists by one row, with DateTime, FBID and UserName as empty strings.
	/// </summary>
	public static void PushRecordFullWin()
	{
		gRecordFullWin_DateTime.Push(string.Empty);
		gRecordFullWin_UserID.Push(0);
		gRecordFullWin_FBID.Push(string.Empty);
		gRecordFullWin_UserName.Push(string.Empty);
	}

	/// <summary>
	/// Appends one rank row. Type and Rank together identify one championship's rank for the
	/// player.
	/// </summary>
	public static void PushRecordAllRanking()
	{
		gRecordAllRanking_Type.Push(0);
		gRecordAllRanking_Rank.Push(0);
	}
} // class : RecordF
