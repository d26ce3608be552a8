using System;
using UnityEngine;

[Serializable]
public class ComHorseF : MonoBehaviour
{
	/// <summary>
	/// Called once after login. The colour set belongs to the horse-drawing screens, which are not
	/// part of this code; nothing here holds or reads it, so there is nothing to load.
	/// </summary>
	public static void LoadColourSet()
	{
	}
}
