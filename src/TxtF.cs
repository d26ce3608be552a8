using UnityEngine;
using System;

[System.Serializable]
public partial class TxtF : MonoBehaviour {
	/// <summary>
	/// Static field is never serialized; Unity's inspector won't show or save it.
	/// </summary>
	[NonSerialized]
	public static string Horse_NewShortHF;
}
