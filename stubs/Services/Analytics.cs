// Analytics stand-in: takes the place of the Flurry and AppsFlyer SDKs. Nothing is sent
// anywhere; each call writes what it was given to the console.
using System;
using System.Globalization;

namespace Services
{
	public static class Flurry
	{
		public static void SetUserID(string userID)
		{
			Console.WriteLine("[Flurry] setUserID " + userID);
		}

		public static void LogEvent(string eventName)
		{
			Console.WriteLine("[Flurry] logEvent " + eventName);
		}
	}

	public static class AppsFlyer
	{
		public static void TrackEvent(string eventName)
		{
			Console.WriteLine("[AppsFlyer] event " + eventName);
		}

		public static void TrackPurchase(string item, string kind, string currency, double price)
		{
			Console.WriteLine("[AppsFlyer] purchase " + item + " " + kind + " " + price.ToString(CultureInfo.InvariantCulture) + " " + currency);
		}
	}
}
