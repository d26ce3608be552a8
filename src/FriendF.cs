using System;
using UnityEngine;

/// <summary>
/// The friend list that F01 reads. Its lists are parallel and 1-based like the other lists of
/// users (slot 0 a blank placeholder).
/// </summary>
[Serializable]
public class FriendF : MonoBehaviour
{
	/// <summary>
	/// When the friend list was last read; the list is read again once it is old.
	/// </summary>
	[NonSerialized] public static DateTime gFriendListUpdateTime = DateTime.Now;
	[NonSerialized] public static UnityScript.Lang.Array gFRD_UserID = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gFRD_FBID = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gFRD_UserName = new UnityScript.Lang.Array();
	/// <summary>
	/// The user that F05 (confirm a request) and F06 (delete a friend) act on, set by the friend
	/// screen.
	/// </summary>
	[NonSerialized] public static long gFriendAct_UserID;

	public static void ClearFriendList()
	{
		gFRD_UserID.Clear();
		gFRD_FBID.Clear();
		gFRD_UserName.Clear();
	}
}
