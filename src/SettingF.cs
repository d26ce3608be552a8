using System;
using UnityEngine;

[Serializable]
public class SettingF : MonoBehaviour
{
	/// <summary>
	/// Run on the way back to the login scene. Drops the session's login code and marks every list
	/// as not fetched, with its read position at 0, so the next login asks the server again.
	/// </summary>
	public static void Reset_Variable()
	{
		PubF.gLoginCode = string.Empty;
		PubF.gHorseInfoLastNo = 0;
		PubF.gHorseInfoConnected = false;
		PubF.gRanchListLastNo = 0;
		PubF.gRanchListConnected = false;
		PubF.gBornHorseListLastNo = 0;
		PubF.gBornHorseListConnected = false;
		PubF.gRaceCardLastNo = 0;
		PubF.gRaceCardSelectBak = 0;
		PubF.gUserGiftConnected = false;
	}
}
