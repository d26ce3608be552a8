using System;
using UnityEngine;

/// <summary>
/// The race being run: how many horses start, and each runner's owner shirt, indexed by the
/// runner's race number 1 to gMaxRacingHorse (slot 0 unused).
/// </summary>
[Serializable]
public class RunV : MonoBehaviour
{
	/// <summary>
	/// Sizes every per-runner array here and in RaceF and PubF_Com, so it must be declared before
	/// the arrays below.
	/// </summary>
	[NonSerialized] public static int gMaxRacingHorse = 12;
	[NonSerialized] public static int gNoofRacingHorse;
	[NonSerialized] public static int[] gRacUserBodyStyle = new int[gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRacUserBodyColour0 = new int[gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRacUserBodyColour1 = new int[gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRacUserBodyColour2 = new int[gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRacUserSleeveStyle = new int[gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRacUserSleeveColour0 = new int[gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRacUserSleeveColour1 = new int[gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRacUserSleeveColour2 = new int[gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRacUserCapStyle = new int[gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRacUserCapColour0 = new int[gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRacUserCapColour1 = new int[gMaxRacingHorse + 1];
	[NonSerialized] public static int[] gRacUserCapColour2 = new int[gMaxRacingHorse + 1];
}
