using System;
using UnityEngine;

/// <summary>
/// The game's wrapper around Facebook sign-in. gFBMeID is the signed-in Facebook user's ID as the
/// server last gave it (empty when none); gFBMeName is that user's name.
/// </summary>
[Serializable]
public class FBF : MonoBehaviour
{
	[NonSerialized]
	public static string gFBMeID = string.Empty;

	[NonSerialized]
	public static string gFBMeName = string.Empty;

	public static void FacebookLogout()
	{
		Services.Facebook.Logout();
	}
}
