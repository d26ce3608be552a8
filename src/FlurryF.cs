using System;
using UnityEngine;

/// <summary>
/// The game's wrapper around the Flurry analytics service.
/// </summary>
[Serializable]
public class FlurryF : MonoBehaviour
{
	public static void Flurry_setUserID(long lUserID)
	{
		Services.Flurry.SetUserID(PubF.CStr(lUserID));
	}

	public static void Flurry_logEvent(string lEvent)
	{
		Services.Flurry.LogEvent(lEvent);
	}
}
