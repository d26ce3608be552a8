using System;
using UnityEngine;

[Serializable]
public class DataControl : MonoBehaviour
{
	/// <summary>
	/// Slots of PubF.gDailyEventsCount. Only the slot the code names is listed.
	/// </summary>
	public enum DailyEventsLimitEnum
	{
		RetireHorse = 33
	}
}
