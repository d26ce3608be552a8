/*
 * Holds the shared, static state behind the group screens: scalar fields for the user's group,
 * inputs waiting on a reply, and several families of parallel UnityScript arrays plus fixed arrays
 * for one challenge. The helper methods empty a family, append one blank row across a family, or
 * find a row by ID and remove that index from every list of the family, so the lists stay aligned.
 * QuitGroupProcess resets the group id in PubF, empties the request, member, champion-entry and
 * challenge families, and sets the screen state back to 0. Because every field is static, all
 * instances of this MonoBehaviour read and write the same data.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

/// <summary>
/// The user's group: its info, members, join requests and champion races. Every list family is
/// parallel and 1-based (slot 0 a blank placeholder), as the handlers that fill them push it.
/// </summary>
[Serializable]
public class UserGroupF : MonoBehaviour
{
	/// <summary>
	/// Which group screen and box are open. 0 is the start (no group, or nothing open).
	/// </summary>
	[NonSerialized] public static int gUserGroupInfo;
	/// <summary>
	/// QuitGroupProcess sets both this and gUserGroupInfo back to 0.
	/// </summary>
	[NonSerialized] public static int gUserGroupScreen;
	/// <summary>
	/// When the group (N01) was last read.
	/// </summary>
	[NonSerialized] public static DateTime gGroup_UpdateTime = DateTime.Now;
	/// <summary>
	/// The user's group as FillGroupInfo reads it. Counts are of the group's races; Cur* are this
	/// round's.
	/// </summary>
	[NonSerialized] public static object gGroupInfo_Name = "";
	[NonSerialized] public static long gGroupInfo_UserID;
	[NonSerialized] public static long gGroupInfo_WorldRank;
	[NonSerialized] public static long gGroupInfo_Credits;
	[NonSerialized] public static string gGroupInfo_UserName = "";
	[NonSerialized] public static string gGroupInfo_PrivateNotice = "";
	/// <summary>
	/// Of the group info fields, QuitGroupProcess zeroes only this count and the two champion
	/// counts below. The name, credits and all other counters keep their last values until the
	/// group is read again.
	/// </summary>
	[NonSerialized] public static int gGroupInfo_Member;
	[NonSerialized] public static int gGroupInfo_InviteMember;
	[NonSerialized] public static int gGroupInfo_InviteOpen;
	[NonSerialized] public static int gGroupInfo_Coin;
	[NonSerialized] public static int gGroupInfo_INT;
	[NonSerialized] public static int gGroupInfo_G1;
	[NonSerialized] public static int gGroupInfo_G2;
	[NonSerialized] public static int gGroupInfo_G3;
	[NonSerialized] public static int gGroupInfo_First;
	[NonSerialized] public static int gGroupInfo_Second;
	[NonSerialized] public static int gGroupInfo_Third;
	[NonSerialized] public static int gGroupInfo_Fourth;
	[NonSerialized] public static int gGroupInfo_Lost;
	[NonSerialized] public static int gGroupInfo_CurPoint;
	[NonSerialized] public static int gGroupInfo_CurINT;
	[NonSerialized] public static int gGroupInfo_CurG1;
	[NonSerialized] public static int gGroupInfo_CurG2;
	[NonSerialized] public static int gGroupInfo_CurG3;
	[NonSerialized] public static int gGroupInfo_CurFirst;
	[NonSerialized] public static int gGroupInfo_CurSecond;
	[NonSerialized] public static int gGroupInfo_CurThird;
	[NonSerialized] public static int gGroupInfo_CurFourth;
	[NonSerialized] public static int gGroupInfo_CurLost;
	[NonSerialized] public static int gGroupInfo_NoofTopGroup;
	[NonSerialized] public static int gGroupInfo_TopCup5;
	[NonSerialized] public static int gGroupInfo_TopCup6;
	[NonSerialized] public static int gGroupInfo_TopCup12;
	[NonSerialized] public static int gGroupInfo_Food1;
	[NonSerialized] public static int gGroupInfo_Food15;
	[NonSerialized] public static int gGroupInfo_Food16;
	[NonSerialized] public static int gGroupInfo_Food17;
	[NonSerialized] public static int gGroupInfo_Food18;
	[NonSerialized] public static int gGroupInfo_Item1;
	[NonSerialized] public static int gGroupInfo_Item2;
	[NonSerialized] public static int gGroupInfo_Item3;
	[NonSerialized] public static int gGroupInfo_Item4;
	[NonSerialized] public static int gGroupInfo_JockeyCoupon;
	/// <summary>
	/// These are long scalars. gGroupChampFight_Count further down is a different thing: a list
	/// with one entry per open challenge.
	/// </summary>
	[NonSerialized] public static long gGroupInfo_ChampIn_Count;
	[NonSerialized] public static long gGroupInfo_ChampFight_Count;
	[NonSerialized] public static object gGroupInfo_ChampIn_StartTime;
	[NonSerialized] public static object gGroupInfo_ChampFight_StartTime;
	/// <summary>
	/// QuitGroupProcess clears both flags, so no member or invite refresh is left pending after the
	/// user leaves a group.
	/// </summary>
	[NonSerialized] public static bool gGroupInfo_GroupMemberRefresh;
	[NonSerialized] public static bool gGroupInfo_InviteMemberRefresh;
	/// <summary>
	/// Inputs of the group boxes, kept until the reply that reads them again.
	/// </summary>
	[NonSerialized] public static object gInputGroupName = "";
	[NonSerialized] public static long gGroupAddRequestID;
	[NonSerialized] public static long gGroupRequestAccept_UserID;
	[NonSerialized] public static long gGroupRequestDelete_UserID;
	[NonSerialized] public static long gGroupChangeLeader_UserID;
	[NonSerialized] public static long gGroupLeaderPaidMember_UserID;
	[NonSerialized] public static long gGroupLeaderQuitMember_UserID;
	[NonSerialized] public static string gGroupChangeLeader_UserName = "";
	[NonSerialized] public static string gGroupLeaderPaidMember_UserName = "";
	[NonSerialized] public static string gGroupLeaderQuitMember_UserName = "";
	/// <summary>
	/// The stake is held here as strings, unlike the long and int group info fields, so it has to
	/// be parsed before any numeric use.
	/// </summary>
	[NonSerialized] public static string gGroupLeaderPaidMember_Credits = "";
	[NonSerialized] public static string gGroupLeaderPaidMember_Coin = "";
	[NonSerialized] public static int gGroupChangeInfo_Type;
	[NonSerialized] public static int gGroupChangeInfo_InviteOpen;
	[NonSerialized] public static int gGroupDeleteRecordType;
	[NonSerialized] public static int gGroupChampSelectTime;
	[NonSerialized] public static string gGroupChangeInfo_PrivateNotice = "";
	[NonSerialized] public static long gGroupTempChampIn_Count;
	[NonSerialized] public static long gGroupTempChampFight_Count;
	[NonSerialized] public static long gGroupTempChampFight_GRP_ID;
	[NonSerialized] public static string gGroupTempChampFight_MemberList = "";
	[NonSerialized] public static string gInputChampFight_Credits = "";
	[NonSerialized] public static string gInputChampFight_Coin = "";
	/// <summary>
	/// None of these champion flags or their _RacNo partners are reset by QuitGroupProcess, so they
	/// keep their values after the user leaves.
	/// </summary>
	[NonSerialized] public static bool gGroupChampFightSelectMember;
	[NonSerialized] public static bool gGroupChampIn_Refresh;
	[NonSerialized] public static bool gGroupChampFightList_Refresh;
	[NonSerialized] public static bool gGroupChampFightDetail_Refresh;
	[NonSerialized] public static int gGroupChampIn_Refresh_RacNo;
	[NonSerialized] public static int gGroupChampFightList_Refresh_RacNo;
	[NonSerialized] public static int gGroupChampFightDetail_Refresh_RacNo;
	/// <summary>
	/// The groups listed to ask to join (N03 drops the one asked).
	/// </summary>
	[NonSerialized] public static UnityScript.Lang.Array gUserGroup_GRPID = new UnityScript.Lang.Array();
	/// <summary>
	/// This list is parallel to gUserGroup_GRPID, and DeleteUserGroupList removes the same index
	/// from both. QuitGroupProcess does not clear either list.
	/// </summary>
	[NonSerialized] public static UnityScript.Lang.Array gUserGroup_Name = new UnityScript.Lang.Array();
	/// <summary>
	/// Requests to join the user's group (N04). Parallel, 1-based lists.
	/// </summary>
	[NonSerialized] public static UnityScript.Lang.Array gGroupRequest_UserID = new UnityScript.Lang.Array();
	/// <summary>
	/// PushUserGroupRequest fills this text column with String.Empty, while the numeric columns get
	/// a boxed 0.
	/// </summary>
	[NonSerialized] public static UnityScript.Lang.Array gGroupRequest_FBID = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupRequest_UserName = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupRequest_INT = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupRequest_G1 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupRequest_G2 = new UnityScript.Lang.Array();
	/// <summary>
	/// Members of the user's group (N08). Parallel, 1-based lists; *_G1 are of G1 races, Cup* of
	/// cups.
	/// </summary>
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_UserID = new UnityScript.Lang.Array();
	/// <summary>
	/// GroupMemberLists returns these lists in declaration order, 26 in all. A list added to this
	/// family has to be added there too, or deletes and quits will leave it out of step.
	/// </summary>
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_Position = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_CreditsOut = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_CoinOut = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_INT = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_G1 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_G2 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_G3 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_First = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_Second = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_Third = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_Fourth = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_Lost = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_INT_G1 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_G1_G1 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_G2_G1 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_G3_G1 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_First_G1 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_Second_G1 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_Third_G1 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_Fourth_G1 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_Lost_G1 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_CupINT = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_CupG1 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_CupG2 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupMember_CupG3 = new UnityScript.Lang.Array();
	/// <summary>
	/// Members entered in the group champion race (N09). Parallel, 1-based lists.
	/// </summary>
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampIn_UserID = new UnityScript.Lang.Array();
	/// <summary>
	/// The 13 lists of this family grow only through PushGroupChampInList, one blank row per list
	/// per call. A list added here has to be pushed and cleared there as well.
	/// </summary>
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampIn_FBID = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampIn_UserName = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampIn_Point = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampIn_INT = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampIn_G1 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampIn_G2 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampIn_G3 = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampIn_First = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampIn_Second = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampIn_Third = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampIn_Fourth = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampIn_Lost = new UnityScript.Lang.Array();
	/// <summary>
	/// Group challenges open to fight (N15). Parallel, 1-based lists.
	/// </summary>
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampFight_Count = new UnityScript.Lang.Array();
	/// <summary>
	/// The five challenge lists share an index. Row i in gGroupChampFight_GRP_ID belongs to the
	/// name, credits and coin at row i.
	/// </summary>
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampFight_GRP_ID = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampFight_GRP_Name = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampFight_Credits = new UnityScript.Lang.Array();
	[NonSerialized] public static UnityScript.Lang.Array gGroupChampFight_Coin = new UnityScript.Lang.Array();
	/// <summary>
	/// One group challenge (N19): the stake, the two groups and up to 50 members a side, from slot
	/// 1.
	/// </summary>
	[NonSerialized] public static long gChampFightDetail_Credits;
	/// <summary>
	/// The stake is kept as longs for this one challenge, separate from the per-row credits and
	/// coin of the challenge lists.
	/// </summary>
	[NonSerialized] public static long gChampFightDetail_Coin;
	[NonSerialized] public static long gChampFightDetail_GRP_ID_1;
	[NonSerialized] public static long gChampFightDetail_GRP_ID_2;
	[NonSerialized] public static string gChampFightDetail_GRP_Name_1 = "";
	[NonSerialized] public static string gChampFightDetail_GRP_Name_2 = "";
	/// <summary>
	/// Each array has 51 slots. Indexes 1 to 50 hold members, slot 0 is unused, and index 51 throws
	/// IndexOutOfRangeException. Nothing in this class clears these arrays, so a side with fewer
	/// members than a previously loaded challenge still has old entries past its own count.
	/// </summary>
	[NonSerialized] public static long[] gChampFightDetail_USR_ID_1 = new long[50 + 1];
	[NonSerialized] public static long[] gChampFightDetail_Point_1 = new long[50 + 1];
	[NonSerialized] public static string[] gChampFightDetail_FBID_1 = new string[50 + 1];
	[NonSerialized] public static string[] gChampFightDetail_USR_Name_1 = new string[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_INT_1 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_G1_1 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_G2_1 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_G3_1 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_First_1 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_Second_1 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_Third_1 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_Fourth_1 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_Lost_1 = new int[50 + 1];
	/// <summary>
	/// Side 2 mirrors the side 1 arrays above, with the same 1 to 50 range and the same index
	/// meaning.
	/// </summary>
	[NonSerialized] public static long[] gChampFightDetail_USR_ID_2 = new long[50 + 1];
	[NonSerialized] public static long[] gChampFightDetail_Point_2 = new long[50 + 1];
	[NonSerialized] public static string[] gChampFightDetail_FBID_2 = new string[50 + 1];
	[NonSerialized] public static string[] gChampFightDetail_USR_Name_2 = new string[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_INT_2 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_G1_2 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_G2_2 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_G3_2 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_First_2 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_Second_2 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_Third_2 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_Fourth_2 = new int[50 + 1];
	[NonSerialized] public static int[] gChampFightDetail_Lost_2 = new int[50 + 1];

	/// <summary>
	/// Empties all six request lists, placeholder slot 0 included.
	/// </summary>
	public static void ClearUserGroupRequest()
	{
		// Clear removes slot 0 as well. Whatever fills the list next must push the blank slot 0
		// first, or the first real request lands at index 0, where the delete loop, which starts
		// at 1, never looks.
		gGroupRequest_UserID.Clear();
		gGroupRequest_FBID.Clear();
		gGroupRequest_UserName.Clear();
		gGroupRequest_INT.Clear();
		gGroupRequest_G1.Clear();
		gGroupRequest_G2.Clear();
	}

	/// <summary>
	/// Appends one blank row to every list of the family, so they keep the same length.
	/// </summary>
	public static void PushUserGroupRequest()
	{
		// Each call adds one row at the same index in all six lists. A row pushed to only some
		// lists would shift every later index out of line.
		gGroupRequest_UserID.Push(0);
		gGroupRequest_FBID.Push(String.Empty);
		gGroupRequest_UserName.Push(String.Empty);
		gGroupRequest_INT.Push(0);
		gGroupRequest_G1.Push(0);
		gGroupRequest_G2.Push(0);
	}

	/// <summary>
	/// Removes the request of user lID from every request list. An ID not in the list changes
	/// nothing.
	/// </summary>
	public static void DeleteUserGroupRequest(object lID)
	{
		// The loop starts at 1 to skip the blank placeholder. It stops at the first match, so with
		// duplicate IDs only the earliest row is removed.
		for (int i = 1; i < gGroupRequest_UserID.length; i++)
		{
			// RuntimeServices.EqualityOperator compares the boxed values themselves, not object
			// references. A fresh boxed lID can therefore match the stored entry.
			if (RuntimeServices.EqualityOperator(gGroupRequest_UserID[i], lID))
			{
				// RemoveAt shifts every later row down by one, and doing it in all six lists keeps
				// them aligned. For example, with length 4 (placeholder plus three requests) and a
				// match at index 2, the old index 3 becomes 2 and the length becomes 3.
				gGroupRequest_UserID.RemoveAt(i);
				gGroupRequest_FBID.RemoveAt(i);
				gGroupRequest_UserName.RemoveAt(i);
				gGroupRequest_INT.RemoveAt(i);
				gGroupRequest_G1.RemoveAt(i);
				gGroupRequest_G2.RemoveAt(i);
				return;
			}
		}
	}

	/// <summary>
	/// The member lists, in the order of a member's fields in the N08 reply.
	/// </summary>
	public static UnityScript.Lang.Array[] GroupMemberLists()
	{
		// Builds a new array on each call, holding references to the live lists, not copies.
		// Removing or clearing through it changes the static lists themselves.
		return new UnityScript.Lang.Array[] {
			gGroupMember_UserID, gGroupMember_Position, gGroupMember_CreditsOut, gGroupMember_CoinOut,
			gGroupMember_INT, gGroupMember_G1, gGroupMember_G2, gGroupMember_G3,
			gGroupMember_First, gGroupMember_Second, gGroupMember_Third, gGroupMember_Fourth,
			gGroupMember_Lost, gGroupMember_INT_G1, gGroupMember_G1_G1, gGroupMember_G2_G1,
			gGroupMember_G3_G1, gGroupMember_First_G1, gGroupMember_Second_G1, gGroupMember_Third_G1,
			gGroupMember_Fourth_G1, gGroupMember_Lost_G1, gGroupMember_CupINT, gGroupMember_CupG1,
			gGroupMember_CupG2, gGroupMember_CupG3 };
	}

	/// <summary>
	/// Removes member lID from every member list.
	/// </summary>
	public static void DeleteGroupMemberList(object lID)
	{
		// This is the same scan as for requests. It starts at 1, stops at the first matching
		// UserID, and does nothing if none matches.
		for (int i = 1; i < gGroupMember_UserID.length; i++)
		{
			if (RuntimeServices.EqualityOperator(gGroupMember_UserID[i], lID))
			{
				// Removes index i from all 26 member lists through GroupMemberLists, so every
				// column of the removed member goes together and the rows after it stay aligned.
				foreach (UnityScript.Lang.Array a in GroupMemberLists())
				{
					a.RemoveAt(i);
				}
				return;
			}
		}
	}

	/// <summary>
	/// Removes group lID from the listed groups.
	/// </summary>
	public static void DeleteUserGroupList(object lID)
	{
		// Only the first group with a matching GRPID is removed, from both the ID and the name
		// list. Slot 0 is never compared.
		for (int i = 1; i < gUserGroup_GRPID.length; i++)
		{
			if (RuntimeServices.EqualityOperator(gUserGroup_GRPID[i], lID))
			{
				gUserGroup_GRPID.RemoveAt(i);
				gUserGroup_Name.RemoveAt(i);
				return;
			}
		}
	}

	/// <summary>
	/// Empties all 13 champion-entry lists, placeholder included. The next fill must push slot 0
	/// again before the real rows.
	/// </summary>
	public static void ClearGroupChampInList()
	{
		gGroupChampIn_UserID.Clear();
		gGroupChampIn_FBID.Clear();
		gGroupChampIn_UserName.Clear();
		gGroupChampIn_Point.Clear();
		gGroupChampIn_INT.Clear();
		gGroupChampIn_G1.Clear();
		gGroupChampIn_G2.Clear();
		gGroupChampIn_G3.Clear();
		gGroupChampIn_First.Clear();
		gGroupChampIn_Second.Clear();
		gGroupChampIn_Third.Clear();
		gGroupChampIn_Fourth.Clear();
		gGroupChampIn_Lost.Clear();
	}

	/// <summary>
	/// Appends one blank row to every list of the family, so they keep the same length.
	/// </summary>
	public static void PushGroupChampInList()
	{
		// Adds one blank row at the same index across all 13 lists. The name and FBID columns get
		// String.Empty, and the others get a boxed 0.
		gGroupChampIn_UserID.Push(0);
		gGroupChampIn_FBID.Push(String.Empty);
		gGroupChampIn_UserName.Push(String.Empty);
		gGroupChampIn_Point.Push(0);
		gGroupChampIn_INT.Push(0);
		gGroupChampIn_G1.Push(0);
		gGroupChampIn_G2.Push(0);
		gGroupChampIn_G3.Push(0);
		gGroupChampIn_First.Push(0);
		gGroupChampIn_Second.Push(0);
		gGroupChampIn_Third.Push(0);
		gGroupChampIn_Fourth.Push(0);
		gGroupChampIn_Lost.Push(0);
	}

	/// <summary>
	/// Empties the five challenge lists, slot 0 included.
	/// </summary>
	public static void ClearGroupChampFightList()
	{
		gGroupChampFight_Count.Clear();
		gGroupChampFight_GRP_ID.Clear();
		gGroupChampFight_GRP_Name.Clear();
		gGroupChampFight_Credits.Clear();
		gGroupChampFight_Coin.Clear();
	}

	/// <summary>
	/// Appends one blank row to every list of the family, so they keep the same length.
	/// </summary>
	public static void PushGroupChampFightList()
	{
		// Adds one blank row across the five challenge lists. GRP_Name gets String.Empty, and the
		// count, ID, credits and coin get 0.
		gGroupChampFight_Count.Push(0);
		gGroupChampFight_GRP_ID.Push(0);
		gGroupChampFight_GRP_Name.Push(String.Empty);
		gGroupChampFight_Credits.Push(0);
		gGroupChampFight_Coin.Push(0);
	}

	/// <summary>
	/// The user is no longer in a group: drops the group, its members and requests, goes back to
	/// the start screen and has the group read again.
	/// </summary>
	public static void QuitGroupProcess()
	{
		// The group id and position kept in PubF are zeroed before the lists are emptied.
		PubF.gGRPID = 0;
		PubF.gGRPPosition = 0;
		ClearUserGroupRequest();
		// Clearing through GroupMemberLists empties all 26 member lists, leaving none at an old
		// length.
		foreach (UnityScript.Lang.Array a in GroupMemberLists())
		{
			a.Clear();
		}
		// The champion-entry and challenge lists are emptied too. The listed groups (gUserGroup_*)
		// and the fixed challenge detail arrays are left as they are.
		ClearGroupChampInList();
		ClearGroupChampFightList();
		// Only the member count and the two champion counts are zeroed here. Every other
		// gGroupInfo_ field keeps its last value.
		gGroupInfo_Member = 0;
		gGroupInfo_ChampIn_Count = 0;
		gGroupInfo_ChampFight_Count = 0;
		gGroupInfo_GroupMemberRefresh = false;
		gGroupInfo_InviteMemberRefresh = false;
		// Setting both screen values to 0 returns to the start state, which the field comment
		// describes as no group or nothing open.
		gUserGroupInfo = 0;
		gUserGroupScreen = 0;
	}
}
