// Local notifications stand-in: takes the place of the device's notification SDK (Etcetera).
// Nothing is scheduled; each notice is written to the console.
using System;

namespace Services
{
	public static class LocalNotifications
	{
		public static void Schedule(long secondsFromNow, string title, string text)
		{
			Console.WriteLine("[Notification] in " + secondsFromNow + "s: " + title + " / " + text);
		}
	}
}
