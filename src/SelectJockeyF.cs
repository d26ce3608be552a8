using System;
using UnityEngine;

[Serializable]
public class SelectJockeyF : MonoBehaviour
{
	/// <summary>
	/// Set by the R01 reply to close the jockey picker.
	/// </summary>
	[NonSerialized] public static bool gCloseSelectJockey;
}
