using System;
using UnityEngine;

/// <summary>
/// The race picked in the race list, and the jockey picked for it, that R01 registers.
/// </summary>
[Serializable]
public class RaceListF : MonoBehaviour
{
	[NonSerialized] public static long gSelectRacCount;
	[NonSerialized] public static int gSelectRacNo;
	[NonSerialized] public static int gSelectGroup;
	[NonSerialized] public static int gSelectJockeyID;
	/// <summary>
	/// Set when the world race list must be read again.
	/// </summary>
	[NonSerialized] public static bool gRefreshWorldRaceList;
}
