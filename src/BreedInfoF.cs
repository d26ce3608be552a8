using System;
using UnityEngine;

[Serializable]
public class BreedInfoF : MonoBehaviour
{
	/// <summary>
	/// The name typed for the foal; C04 sends it.
	/// </summary>
	[NonSerialized] public static string gBreedInputHorseName = "";
}
