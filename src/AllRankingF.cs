using System;
using UnityEngine;

[Serializable]
public class AllRankingF : MonoBehaviour
{
	/// <summary>
	/// Set when a bet result or a race result is in, so the ranking box opens on the next frame.
	/// </summary>
	[NonSerialized] public static bool gReadyShowAllRanking;
}
