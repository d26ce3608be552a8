using System;
using UnityEngine;

/// <summary>
/// Script of the first scene, LoginScr. Start reads the saved settings, sets the language and its
/// texts, loads the jockey table and sends L01; NetProcessF then chains the login (U01, or U02
/// first when an account is being recovered) and the next scene.
/// </summary>
[Serializable]
public class LoginScrF : MonoBehaviour
{
	/// <summary>
	/// Which login page is shown: 0 the start, 3 the name input, 4 the invite code. Set by the
	/// login and recover replies.
	/// </summary>
	[NonSerialized]
	public static int gLoginScreen;

	/// <summary>
	/// Set when the login reply says "P", so the player may be asked to delete the local data.
	/// </summary>
	[NonSerialized]
	public static bool gConfirmDeleteReady;

	/// <summary>
	/// When set, the reply to L01 chains U02 (recover the account below) instead of U01. U02's
	/// success clears it and the three fields below.
	/// </summary>
	[NonSerialized]
	public static bool gRecoverProcess;

	[NonSerialized]
	public static string gRecoverUserID = string.Empty;

	[NonSerialized]
	public static string gRecoverUserPWD = string.Empty;

	[NonSerialized]
	public static string gRecoverFBID = string.Empty;

	public virtual void Start()
	{
		SaveDataF.getSetting();
		// 1, 2 and 3 are traditional Chinese, English and simplified Chinese.
		LangF.ChangeLang();
		if (PubF.gLang == 1)
		{
			TxtF.Init_Chinese();
		}
		else if (PubF.gLang == 2)
		{
			TxtF.Init_English();
		}
		else if (PubF.gLang == 3)
		{
			TxtF.Init_SimChinese();
		}
		// The shared textures (message box, loading box, ...) carry the language in some names.
		PubF.LoadPublicTexture();
		JockeyF.getJockeyList();
		NetProcessF.gConnectType = "L01";
		NetProcessF.gNetProcessStart = true;
	}

	public virtual void OnGUI()
	{
		PubF.gTimeElapsed = (Event.current.type == EventType.Repaint) ? Time.deltaTime * 1000 : 0;
		PubF.CheckSystemProcess();
		PubF.Draw_PublicBox(PubF.gDefaultColor);
		// A failed exchange opens a retry box; once it is answered, yes sends the same request
		// again.
		if (NetProcessF.gConnectRetry)
		{
			NetProcessF.ConnectionRetry();
		}
	}
}
