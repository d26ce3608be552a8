using System;
using UnityEngine;

/// <summary>
/// The user info screen: its sub-screen, the password change inputs (U03) and the shirt picked
/// for U05, which becomes the user's shirt once the server accepts it.
/// </summary>
[Serializable]
public class UserInfoF : MonoBehaviour
{
	[NonSerialized] public static int gUserInfoScreen;
	[NonSerialized] public static bool gDiamondButton;
	[NonSerialized] public static string gUserOldPassword = "";
	[NonSerialized] public static string gUserNewPassword = "";
	[NonSerialized] public static string gUserNewPassword2 = "";
	[NonSerialized] public static int gSendBodyStyle;
	[NonSerialized] public static int gSendBodyColour0;
	[NonSerialized] public static int gSendBodyColour1;
	[NonSerialized] public static int gSendBodyColour2;
	[NonSerialized] public static int gSendSleeveStyle;
	[NonSerialized] public static int gSendSleeveColour0;
	[NonSerialized] public static int gSendSleeveColour1;
	[NonSerialized] public static int gSendSleeveColour2;
	[NonSerialized] public static int gSendCapStyle;
	[NonSerialized] public static int gSendCapColour0;
	[NonSerialized] public static int gSendCapColour1;
	[NonSerialized] public static int gSendCapColour2;
}
