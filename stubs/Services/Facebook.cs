// Facebook stand-in: takes the place of the Facebook SDK. Nobody is signed in, so there is no
// user and no profile picture; logging out only says so on the console.
using System;

namespace Services
{
	public static class Facebook
	{
		public static void Logout()
		{
			Console.WriteLine("[Facebook] logout");
		}

		/// <summary>The picture's image data, or null when there is none (always, here).</summary>
		public static byte[] GetPicture(string userID)
		{
			return null;
		}
	}
}
