using System;
using UnityEngine;

/// <summary>
/// The ranch: horses bought or born that are not yet racing. The gRanch lists are parallel and
/// 1-based: one index is one horse in every list, and slot 0 is a blank placeholder. gRanchSortNo
/// is the display order: gRanchSortNo[n] is the index of the horse shown n-th, so gRanchSelect (a
/// display position) finds its horse through it.
/// </summary>
[Serializable]
public class RanchF : MonoBehaviour
{
	[NonSerialized] public static int gRanchScreen;
	[NonSerialized] public static int gRanchSelect;
	[NonSerialized] public static Vector2 gRanchScrollPos = Vector2.zero;
	/// <summary>
	/// The sort key, numbered as BreedF.gBHO_SortBy: 1 name, 2 grade, 3 born, 4 sex, 5 distance,
	/// 6 running method. Any other value keeps the order the horses came in.
	/// </summary>
	[NonSerialized] public static int gRanchSortBy;
	[NonSerialized] public static UnityScript.Lang.Array gRanchID = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchHHCNo = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchSortNo = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchName = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchGrade = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchGradePer = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchSortGrade = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchSex = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchSexInt = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchMinDistance = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchMaxDistance = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchDistance = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchRunningMethod = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchFather = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchMother = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchBorn = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchNoofMonth = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchCoinChamp_Count = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchHR = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchHair = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchNotTransfer = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchTransferHorse = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gRanchStatus = new UnityScript.Lang.Array();

	public static void ClearRanchList()
	{
		gRanchID.Clear();
		gRanchHHCNo.Clear();
		gRanchSortNo.Clear();
		gRanchName.Clear();
		gRanchGrade.Clear();
		gRanchGradePer.Clear();
		gRanchSortGrade.Clear();
		gRanchSex.Clear();
		gRanchSexInt.Clear();
		gRanchMinDistance.Clear();
		gRanchMaxDistance.Clear();
		gRanchDistance.Clear();
		gRanchRunningMethod.Clear();
		gRanchFather.Clear();
		gRanchMother.Clear();
		gRanchBorn.Clear();
		gRanchNoofMonth.Clear();
		gRanchCoinChamp_Count.Clear();
		gRanchHR.Clear();
		gRanchHair.Clear();
		gRanchNotTransfer.Clear();
		gRanchTransferHorse.Clear();
		gRanchStatus.Clear();
		gRanchSelect = 0;
	}

	/// <summary>
	/// Appends one blank horse to every gRanch list, so they keep the same length.
	/// </summary>
	public static void PushRanchList()
	{
		gRanchID.Push(0);
		gRanchHHCNo.Push(0);
		gRanchSortNo.Push(0);
		gRanchName.Push(String.Empty);
		gRanchGrade.Push(0);
		gRanchGradePer.Push(0);
		gRanchSortGrade.Push(0);
		gRanchSex.Push(String.Empty);
		gRanchSexInt.Push(0);
		gRanchMinDistance.Push(0);
		gRanchMaxDistance.Push(0);
		gRanchDistance.Push(0);
		gRanchRunningMethod.Push(String.Empty);
		gRanchFather.Push(String.Empty);
		gRanchMother.Push(String.Empty);
		gRanchBorn.Push(0);
		gRanchNoofMonth.Push(0);
		gRanchCoinChamp_Count.Push(0);
		gRanchHR.Push(0);
		gRanchHair.Push(0);
		gRanchNotTransfer.Push(0);
		gRanchTransferHorse.Push(0);
		gRanchStatus.Push(0);
	}

	/// <summary>
	/// Rebuilds gRanchSortNo for key lSortBy. Names, sex, distance and running method go up,
	/// grade and born go down; horses with the same key stay in the order they came in.
	/// </summary>
	public static void SortRanchList(int lSortBy)
	{
		UnityScript.Lang.Array lKey = null;
		bool lDown = false;
		if (lSortBy == 1) lKey = gRanchName;
		else if (lSortBy == 2) { lKey = gRanchSortGrade; lDown = true; }
		else if (lSortBy == 3) { lKey = gRanchBorn; lDown = true; }
		else if (lSortBy == 4) lKey = gRanchSexInt;
		else if (lSortBy == 5) lKey = gRanchDistance;
		else if (lSortBy == 6) lKey = gRanchRunningMethod;
		SortNoByKey(gRanchSortNo, lKey, lDown);
	}

	/// <summary>
	/// Sets lSortNo[1..] to 1, 2, 3... and then, with a key list, orders it by that key (an
	/// insertion sort, so equal keys keep their order). BreedF.SortBornHorseList uses it too.
	/// </summary>
	public static void SortNoByKey(UnityScript.Lang.Array lSortNo, UnityScript.Lang.Array lKey, bool lDown)
	{
		int i = 0;
		int j = 0;
		for (i = 1; i < lSortNo.length; i++) lSortNo[i] = i;
		if (lKey == null) return;
		for (i = 2; i < lSortNo.length; i++)
		{
			object lNo = lSortNo[i];
			for (j = i - 1; j >= 1; j--)
			{
				object a = lKey[Convert.ToInt32(lSortNo[j])];
				object b = lKey[Convert.ToInt32(lNo)];
				int c = (a is string) ? string.CompareOrdinal((string)a, (string)b) : PubF.ObjVal(a).CompareTo(PubF.ObjVal(b));
				if ((lDown ? -c : c) <= 0) break;
				lSortNo[j + 1] = lSortNo[j];
			}
			lSortNo[j + 1] = lNo;
		}
	}

	/// <summary>
	/// Selects the horse shown at position lNo and scrolls to it: the top for the first horse,
	/// the end of the list for a later one (a new horse is shown last).
	/// </summary>
	public static void HighlightRanchNo(int lNo)
	{
		gRanchSelect = lNo;
		gRanchScrollPos.y = (lNo <= 1) ? 0f : 100000f;
	}
}
