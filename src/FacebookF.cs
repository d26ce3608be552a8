using System;
using UnityEngine;

/// <summary>
/// Facebook profile pictures for the record lists.
/// </summary>
[Serializable]
public class FacebookF : MonoBehaviour
{
	/// <summary>
	/// The profile picture of Facebook user lFBID, or null when there is none to show.
	/// </summary>
	public static Texture2D getFacebookPic(string lFBID)
	{
		Texture2D lPic = null;
		if (Services.Facebook.GetPicture(lFBID) != null)
		{
			lPic = new Texture2D();
			lPic.name = "FB_" + lFBID;
		}
		return lPic;
	}
}
