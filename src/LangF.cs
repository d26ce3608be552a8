/*
 * Holds language-dependent static settings, applies the set that matches PubF.gLang, and checks
 * user and horse names against per-language length rules. ChangeLang writes both its own static
 * fields and several PubF fields, then reloads a connecting texture whose resource name uses the
 * new suffix. It should therefore run after PubF.gLang changes and before anything reads these
 * values. CheckHorseNameValid shows an error box through DispHorseNameErrMsg when a name fails,
 * while CheckUserNameValid only returns its result.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class LangF : MonoBehaviour
{
	/// <summary>
	/// ChangeLang sets gLessFontX and gLessFontSize to 0.2 and 4 for language 2, and to zero for
	/// languages 1 and 3.
	/// </summary>
	[NonSerialized]
	public static float gLessFontX;
	[NonSerialized]
	public static int gLessFontSize;
	[NonSerialized]
	public static string gSysIPAddress = "lobby.racing-server.example";
	[NonSerialized]
	public static string gFBAppID = "YOUR_FACEBOOK_APP_ID";
	[NonSerialized]
	public static string gFBLinkName = "ChampionHorseRacing";
	[NonSerialized]
	public static string gFBDspName = "Champion Horse Racing";
	[NonSerialized]
	public static string gFBRedirectURL = "https://social.example/racing-game";
	[NonSerialized]
	public static string gFBSecret = "YOUR_FACEBOOK_APP_SECRET";
	[NonSerialized]
	public static string gAndroidInAppRSA = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
	[NonSerialized]
	public static int gDefaultStartPort = 3000;
	[NonSerialized]
	public static int gDefaultEndPort = 3009;
	[NonSerialized]
	public static string gFacebookLink = string.Empty;
	[NonSerialized]
	public static string gFacebookAppLink = string.Empty;
	[NonSerialized]
	public static string gFacebookExchange = string.Empty;
	[NonSerialized]
	public static string gFacebookAppExchange = string.Empty;
	[NonSerialized]
	public static string gServerAgreementLink = string.Empty;
	[NonSerialized]
	public static string gWebLink = string.Empty;
	/// <summary>
	/// Starts at 22; ChangeLang replaces it with 23 for languages 1 and 3 and with 21 for language
	/// 2.
	/// </summary>
	[NonSerialized]
	public static int gRaceNameSize = 22;
	
	/// <summary>
	/// A PubF.gLang value other than 1, 2 or 3 matches no branch, so every setting keeps its
	/// previous value, but the texture load at the end still runs with the existing suffix.
	/// </summary>
	public static void ChangeLang()
	{
		if (PubF.gLang == 1)
		{
			PubF.gLangStr = "_Chi";
			PubF.gFontSize = 25;
			PubF.gLinkHeader = "ChampionHorseRacing";
			gFBRedirectURL = "https://social.example/racing-game";
			gFacebookLink = "https://social.example/racing-game";
			gFacebookAppLink = "YOUR_FACEBOOK_APP_ID";
			gFacebookExchange = "https://social.example/racing-game";
			gFacebookAppExchange = "YOUR_FACEBOOK_APP_ID";
			gServerAgreementLink = "http://guides.racing-game.example/en/privacy-policy";
			gWebLink = "http://guides.racing-game.example/tc/guides/";
			gLessFontX = 0;
			gLessFontSize = 0;
			gRaceNameSize = 23;
		}
		else if (PubF.gLang == 2)
		{
			PubF.gLangStr = "_Eng";
			PubF.gFontSize = 21;
			PubF.gLinkHeader = "ChampionHorseRacing";
			gFBRedirectURL = "https://social.example/racing-game-en";
			gFacebookLink = "https://social.example/racing-game-en";
			gFacebookAppLink = "YOUR_FACEBOOK_APP_ID";
			gFacebookExchange = "https://social.example/racing-game-en";
			gFacebookAppExchange = "YOUR_FACEBOOK_APP_ID";
			gServerAgreementLink = "http://guides.racing-game.example/en/privacy-policy";
			gWebLink = "http://guides.racing-game.example/en/guides/";
			gLessFontX = 0.2f;
			gLessFontSize = 4;
			gRaceNameSize = 21;
		}
		else if (PubF.gLang == 3)
		{
			PubF.gLangStr = "_Sim";
			PubF.gFontSize = 25;
			PubF.gLinkHeader = "ChampionHorseRacing";
			gFBRedirectURL = "https://social.example/racing-game";
			gFacebookLink = "https://social.example/racing-game";
			gFacebookAppLink = "YOUR_FACEBOOK_APP_ID";
			gFacebookExchange = "https://social.example/racing-game";
			gFacebookAppExchange = "YOUR_FACEBOOK_APP_ID";
			gServerAgreementLink = "http://guides.racing-game.example/en/privacy-policy";
			gWebLink = "http://guides.racing-game.example/sc/guides/";
			gLessFontX = 0;
			gLessFontSize = 0;
			gRaceNameSize = 23;
		}
		// The resource name is built from the suffix just chosen, so language 2 loads
		// "LC_connecting_Eng". The cast assumes the loaded asset is a Texture2D.
		PubF.TexLC_Connect = (Texture2D)Resources.Load("LC_connecting" + PubF.gLangStr);
	}
	
	/// <summary>
	/// A name is valid unless some branch rejects it, so a language code outside 1 to 3 accepts any
	/// name.
	/// </summary>
	public static bool CheckUserNameValid(string lUserName)
	{
		bool lValid = true;
		string lName = string.Empty;
		if ((PubF.gLang == 1) || (PubF.gLang == 3))
		{
			lName = lUserName;
			// For languages 1 and 3, the limit of 50 is checked on the raw input, while the other
			// rules use the string returned by PubF.gUTF8ToStr. An empty result from that call
			// rejects the name.
			lName = PubF.gUTF8ToStr(lName);
			if (lName == string.Empty)
			{
				lValid = false;
			}
			else if (PubF.Len(lUserName) > 50)
			{
				lValid = false;
			}
			else if (PubF.CheckisEnglish(lName))
			{
				// A name that PubF.CheckisEnglish accepts may have 2 to 20 units as counted by
				// PubF.Len; any other name only 2 to 5, so a six-unit non-English name fails.
				if ((PubF.Len(lName) < 2) || (PubF.Len(lName) > 20))
				{
					lValid = false;
				}
			}
			else if ((PubF.Len(lName) < 2) || (PubF.Len(lName) > 5))
			{
				lValid = false;
			}
		}
		else if (PubF.gLang == 2)
		{
			lName = lUserName;
			// Language 2 rejects every name CheckisEnglish rejects, and accepts the rest only at 4
			// to 20 units.
			if (PubF.CheckisEnglish(lName))
			{
				if ((PubF.Len(lName) < 4) || (PubF.Len(lName) > 20))
				{
					lValid = false;
				}
			}
			else
			{
				lValid = false;
			}
		}
		return lValid;
	}
	
	/// <summary>
	/// Same structure as the user name rules, but without the decoding step and with an upper limit
	/// of 4 for non-English names. A failed check shows the error box before returning false.
	/// </summary>
	public static bool CheckHorseNameValid(string lHorseName)
	{
		bool lValid = true;
		if ((PubF.gLang == 1) || (PubF.gLang == 3))
		{
			if (PubF.CheckisEnglish(lHorseName))
			{
				if ((PubF.Len(lHorseName) < 2) || (PubF.Len(lHorseName) > 20))
				{
					lValid = false;
				}
			}
			else if ((PubF.Len(lHorseName) < 2) || (PubF.Len(lHorseName) > 4))
			{
				lValid = false;
			}
		}
		else if (PubF.gLang == 2)
		{
			if (!PubF.CheckisEnglish(lHorseName) || (PubF.Len(lHorseName) < 4) || (PubF.Len(lHorseName) > 20))
			{
				lValid = false;
			}
		}
		if (!lValid)
		{
			DispHorseNameErrMsg();
		}
		return lValid;
	}
	
	/// <summary>
	/// Language 4 shows the same message as language 2; any other value shows no box.
	/// </summary>
	public static void DispHorseNameErrMsg()
	{
		if ((PubF.gLang == 1) || (PubF.gLang == 3))
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Ranch_ChineseHorseNameInvalid"), 1);
		}
		else if (PubF.gLang == 2)
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Ranch_EnglishHorseNameInvalid"), 1);
		}
		else if (PubF.gLang == 4)
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Ranch_EnglishHorseNameInvalid"), 1);
		}
	}

	public virtual void Main()
	{
	}

}
