using System;
using UnityEngine;

/// <summary>
/// The game's wrapper around the device's local notifications.
/// </summary>
[Serializable]
public class EtceteraF : MonoBehaviour
{
	/// <summary>
	/// Shows lMessage under lTitle lSeconds from now.
	/// </summary>
	public static void ScheduleNotification(long lSeconds, string lTitle, string lMessage)
	{
		Services.LocalNotifications.Schedule(lSeconds, lTitle, lMessage);
	}
}
