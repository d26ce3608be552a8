using System;
using UnityEngine;

/// <summary>
/// Add-space box of the ranch: the plan picked (1 to 3, PubF.gHorseAddSpace_Plan1..3) and the
/// flag that closes the box once H04 has answered.
/// </summary>
[Serializable]
public class AddSpaceF : MonoBehaviour
{
	[NonSerialized] public static bool gCloseAddSpace;
	[NonSerialized] public static int gHorseAddSpacePlan;
}
