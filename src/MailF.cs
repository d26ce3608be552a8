using System;
using UnityEngine;

[Serializable]
public class MailF : MonoBehaviour
{
	/// <summary>
	/// Unread system, player and group mail, as the server last counted them.
	/// </summary>
	[NonSerialized] public static int gMailQty;
	[NonSerialized] public static int gMailUserQty;
	[NonSerialized] public static int gMailGroupQty;

	/// <summary>
	/// Loads from PlayerPrefs the number of the last system, player and group mail read by this
	/// player (PubF.gLastMailSysNo, gLastMailUserNo, gLastMailGroupNo); 0 if none was.
	/// </summary>
	public static void LoadMailFromPP()
	{
		PubF.gLastMailSysNo = (long)PubF.Val(PlayerPrefs.GetString("Mail_LastSysNo_" + PubF.CStr(PubF.gUserID), "0"));
		PubF.gLastMailUserNo = (long)PubF.Val(PlayerPrefs.GetString("Mail_LastUserNo_" + PubF.CStr(PubF.gUserID), "0"));
		PubF.gLastMailGroupNo = (long)PubF.Val(PlayerPrefs.GetString("Mail_LastGroupNo_" + PubF.CStr(PubF.gUserID), "0"));
	}
}
