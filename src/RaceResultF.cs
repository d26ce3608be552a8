using System;
using UnityEngine;

[Serializable]
public class RaceResultF : MonoBehaviour
{
	/// <summary>
	/// The tierce payout of the last race, as R02 reports it.
	/// </summary>
	[NonSerialized] public static long gResult_TPay;
}
