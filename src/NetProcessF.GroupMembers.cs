/*
 * Client side of group membership: each request method builds one message to the group server at
 * gServerIP and gGroupCurPort, and the matching Result_ method parses the reply and updates the
 * static group state in PubF and UserGroupF. A reply is split into a status and a body, with the
 * body fields landing in PubF.gArr, which every handler walks with a running index lNo. An "E"
 * status puts a numeric error code at field 0, a "C" status on some requests causes a retry, and
 * an empty status means success. Several handlers read UserGroupF inputs such as gInputGroupName
 * or gGroupRequestAccept_UserID again, so these must stay unchanged from the send until the reply
 * is handled.
 */
using UnityEngine;
using Boo.Lang;

public partial class NetProcessF : MonoBehaviour {
    /// <summary>
    /// Sends N01. The reply is this user's group as FillGroupInfo reads it, or a group ID of 0 when
    /// the user is in none. gGroup_UpdateTime stamps the read (login back-dates it to force one).
    /// </summary>
    public static void GroupList() {
        // The body holds only the current group ID; when gGRPID is 0 the server still answers, and
        // the handler reads a group ID of 0 as no group.
        SendRequest("N01", PubF.CStr(PubF.gGRPID) + PubF.gSep, false, gServerIP, gGroupCurPort);
    }

    public static void Result_GroupList(string lData) {
        // Any non-empty status, errors included, leaves the local group state untouched; fields
        // are read from PubF.gArr as SplitReply leaves it.
        if (SplitReply(ref lData, string.Empty) != string.Empty) return;
        // The time is stamped before the group ID is checked, so a reply saying the user has no
        // group also counts as a fresh read.
        UserGroupF.gGroup_UpdateTime = System.DateTime.Now;
        // Field 0 is the group ID. A positive ID means the whole group block starts at index 0, so
        // FillGroupInfo gets 0; an ID of 0 or less tears down local group state.
        if ((long)PubF.ArrayNum(PubF.gArr, 0) > 0) FillGroupInfo(0);
        else UserGroupF.QuitGroupProcess();
    }

    /// <summary>
    /// Sends N02 to create a group named gInputGroupName. The handler below reads that name again,
    /// so it must not change before the reply.
    /// </summary>
    public static void GroupCreate() {
        // The name is converted with gStrToUTF8 before it is framed, so non-ASCII names survive
        // the trip.
        SendRequest("N02", PubF.gStrToUTF8((string)UserGroupF.gInputGroupName) + PubF.gSep, true, gServerIP, gGroupCurPort);
    }

    public static void Result_GroupCreate(string lData) {
        string lStatus = string.Empty;
        int lNo = 0;
        // getData splits the raw reply into gGDArr, where slot 0 is the status and slot 1 is the
        // rest of the body, which getData2 later splits into gArr fields.
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];
        if (lStatus == "E") {
            // For "E" replies the body starts with the error code, so reading resumes at index 1
            // after it.
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lNo = 0;
            double lErrCode = PubF.ArrayNum(PubF.gArr, lNo);
            lNo++;
            // Codes 1 and 2 share the too-long message; codes that are not listed show nothing.
            if (lErrCode == 1 || lErrCode == 2) MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_NameTooLong"), 1);
            else if (lErrCode == 3) { //Exists
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_Exists"), 1);
                // Code 3 means the user already belongs to a group, whose full block follows the
                // error code, so filling starts at index 1 and the info screen switches to that
                // group.
                FillGroupInfo(lNo);
            }
            else if (lErrCode == 4) MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_Create3G1"), 1);
            else if (lErrCode == 5) MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_NameExists"), 1);
            else if (lErrCode == 6) {
                // Code 6 carries the user's current coin balance, which overwrites gCoin and is
                // shown in the message.
                PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, lNo);
                lNo++;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin", PubF.CStr(PubF.gCoin)), 1);
            }
            else if (lErrCode == 20) MsgBoxF.Start_MsgBox(TxtF.getMsg("InputName_InputEnglish"), 1);
            else if (lErrCode == 21) MsgBoxF.Start_MsgBox(TxtF.getMsg("InputName_InvalidWord"), 1);
        }
        else if (lStatus != string.Empty) {
            // A "C" status is retried at most twice: gTranRetry goes 0 to 1, then 1 to 2, and at 2
            // the third "C" falls through to CheckStandardError. The request is not resent here;
            // gConnectType and gNetProcessStartAgain ask the network loop to start N02 again.
            if (lStatus == "C" && gTranRetry < 2) {
                gTranRetry++;
                gTranReset = false;
                gConnectType = "N02";
                gNetProcessStartAgain = true;
            }
            else CheckStandardError(lStatus, lData);
        }
        else if (lStatus == string.Empty) {
            // Success returns only the new group ID and the user's coin balance after the creation
            // cost.
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lNo = 0;
            PubF.gGRPID = (long)PubF.ArrayNum(PubF.gArr, lNo);
            lNo++;
            PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, lNo);
            lNo++;
            PubF.gGRPPosition = 9;
            PubF.gGroupAction = 0;
            // The new group's info is built locally rather than read back: the name comes from
            // gInputGroupName, the leader and sole member is this user, invites are open, and
            // every counter, stock and notice is reset so nothing from an earlier group shows.
            UserGroupF.gUserGroupInfo = 1;
            UserGroupF.gGroupInfo_UserID = PubF.gUserID;
            UserGroupF.gGroupInfo_UserName = PubF.gUserName;
            UserGroupF.gGroupInfo_Name = UserGroupF.gInputGroupName;
            UserGroupF.gGroupInfo_Member = 1;
            UserGroupF.gGroupInfo_InviteMember = 0;
            UserGroupF.gGroupInfo_WorldRank = 0;
            UserGroupF.gGroupInfo_INT = 0;
            UserGroupF.gGroupInfo_G1 = 0;
            UserGroupF.gGroupInfo_G2 = 0;
            UserGroupF.gGroupInfo_G3 = 0;
            UserGroupF.gGroupInfo_First = 0;
            UserGroupF.gGroupInfo_Second = 0;
            UserGroupF.gGroupInfo_Third = 0;
            UserGroupF.gGroupInfo_Fourth = 0;
            UserGroupF.gGroupInfo_Lost = 0;
            UserGroupF.gGroupInfo_CurPoint = 0;
            UserGroupF.gGroupInfo_CurINT = 0;
            UserGroupF.gGroupInfo_CurG1 = 0;
            UserGroupF.gGroupInfo_CurG2 = 0;
            UserGroupF.gGroupInfo_CurG3 = 0;
            UserGroupF.gGroupInfo_CurFirst = 0;
            UserGroupF.gGroupInfo_CurSecond = 0;
            UserGroupF.gGroupInfo_CurThird = 0;
            UserGroupF.gGroupInfo_CurFourth = 0;
            UserGroupF.gGroupInfo_CurLost = 0;
            UserGroupF.gGroupInfo_NoofTopGroup = 0;
            UserGroupF.gGroupInfo_TopCup5 = 0;
            UserGroupF.gGroupInfo_TopCup6 = 0;
            UserGroupF.gGroupInfo_TopCup12 = 0;
            UserGroupF.gGroupInfo_InviteOpen = 1;
            UserGroupF.gGroupInfo_PrivateNotice = string.Empty;
            UserGroupF.gGroupInfo_Credits = 0;
            UserGroupF.gGroupInfo_Coin = 0;
            UserGroupF.gGroupInfo_Food1 = 0;
            UserGroupF.gGroupInfo_Food15 = 0;
            UserGroupF.gGroupInfo_Food16 = 0;
            UserGroupF.gGroupInfo_Food17 = 0;
            UserGroupF.gGroupInfo_Food18 = 0;
            UserGroupF.gGroupInfo_Item1 = 0;
            UserGroupF.gGroupInfo_Item2 = 0;
            UserGroupF.gGroupInfo_Item3 = 0;
            UserGroupF.gGroupInfo_Item4 = 0;
            UserGroupF.gGroupInfo_JockeyCoupon = 0;
            UserGroupF.gGroupInfo_ChampIn_Count = 0;
            UserGroupF.gGroupInfo_ChampFight_Count = 0;
            // The success box is raised only after all fields are set, so the info screen already
            // shows the new group when it appears.
            MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_CreateSuccess"), 1);
        }
    }

    public static void GroupAddRequest() 
    {
        string lSendData = string.Empty;
        // The plain body repeats the command code and mixes two random short strings with version,
        // language, device, login data and the target user, transaction number and connect key and
        // time.
        lSendData = "N03" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        // gGroupAddRequestID is the user to invite; the reply handler uses the same ID to remove
        // that row from the local list.
        lSendData = lSendData + PubF.CStr(UserGroupF.gGroupAddRequestID) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        // The whole body is run through EncodeStr and sent behind a readable "N03" prefix, ending
        // with gInd as the message terminator.
        lSendData = "N03" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gGroupCurPort, lSendData, 30);
    }
    public static void Result_GroupAddRequest(string lData) {
        string lStatus = string.Empty;
        int lNo = 0;
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];
        if (lStatus == "E") {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lNo = 0;
            double lErrCode = PubF.ArrayNum(PubF.gArr, lNo);
            lNo++;
            // Codes 1, 2, 4 and 5 mean the invite cannot go ahead for that user, so the row is
            // removed locally just as on success.
            if (lErrCode == 1) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_NotInviteMember"), 1);
                UserGroupF.DeleteUserGroupList(UserGroupF.gGroupAddRequestID);
            }
            else if (lErrCode == 2) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_MemberFull", PubF.CStr(PubF.gMaxMember)), 1);
                UserGroupF.DeleteUserGroupList(UserGroupF.gGroupAddRequestID);
            }
            else if (lErrCode == 3) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_Exists"), 1);
                // Code 3 carries the block of the group the user is now in, starting right after
                // the error code.
                FillGroupInfo(lNo);
            }
            else if (lErrCode == 4) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_InviteAlready"), 1);
                UserGroupF.DeleteUserGroupList(UserGroupF.gGroupAddRequestID);
            }
            else if (lErrCode == 5) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_InviteMemberFull"), 1);
                UserGroupF.DeleteUserGroupList(UserGroupF.gGroupAddRequestID);
            }
            else if (lErrCode == 6) {
                // Code 6 keeps the row and shows a count read from the field after the error code.
                double g1 = PubF.ArrayNum(PubF.gArr, lNo);
                lNo++;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_AddRequestNoofG1", PubF.CStr(g1)), 1);
            }
        }
        else if (lStatus != string.Empty) {
            if (lStatus == "C" && gTranRetry < 2) {
                gTranRetry++;
                gTranReset = false;
                gConnectType = "N03";
                gNetProcessStartAgain = true;
            }
            else CheckStandardError(lStatus, lData);
        }
        else if (lStatus == string.Empty) {
            // A sent invite also removes the user from the local candidate list, so the same user
            // is not invited twice from it.
            MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_InviteSend"), 1);
            UserGroupF.DeleteUserGroupList(UserGroupF.gGroupAddRequestID);
        }
    }
    public static void GroupRequestList() 
    {
        string lSendData = string.Empty;
        // N04 carries one random string where N03 carries two, puts the group ID before the login
        // code, and has no transaction number.
        lSendData = "N04" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gGRPID) + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        lSendData = "N04" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gGroupCurPort, lSendData, 30);
    }
    public static void Result_GroupRequestList(string lData) {
        string lStatus = string.Empty;
        int lNo = 0;
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];
        // An "E" reply is dropped without any message, and other statuses go straight to
        // CheckStandardError, since this request has no "C" retry.
        if (lStatus == "E") return;
        if (lStatus != string.Empty) CheckStandardError(lStatus, lData);
        else if (lStatus == string.Empty) {
            int lCount = 0;
            int i = 0;
            // The old rows are cleared before parsing, so a reply replaces the list instead of
            // adding to it.
            UserGroupF.ClearUserGroupRequest();
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lNo = 0;
            // The first field is the row count lCount. Each row then holds six fields, so lCount = 3 uses
            // fields 1 to 18.
            lCount = (int)PubF.ArrayNum(PubF.gArr, lNo);
            lNo++;
            if (lCount > 0) {
                // If the arrays are empty after clearing, one slot is pushed first so that member
                // rows start at index 1.
                if (UserGroupF.gGroupRequest_UserID.length <= 0) UserGroupF.PushUserGroupRequest();
                i = 1;
                while (i <= lCount) {
                    UserGroupF.PushUserGroupRequest();
                    // Each row pushes one slot onto every parallel array and then writes into the
                    // last index taken from gGroupRequest_UserID, so all the arrays must grow in
                    // step.
                    UserGroupF.gGroupRequest_UserID[UserGroupF.gGroupRequest_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, lNo);
                    lNo++;
                    UserGroupF.gGroupRequest_FBID[UserGroupF.gGroupRequest_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, lNo, false);
                    lNo++;
                    UserGroupF.gGroupRequest_UserName[UserGroupF.gGroupRequest_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, lNo, true);
                    lNo++;
                    UserGroupF.gGroupRequest_INT[UserGroupF.gGroupRequest_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, lNo);
                    lNo++;
                    UserGroupF.gGroupRequest_G1[UserGroupF.gGroupRequest_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, lNo);
                    lNo++;
                    UserGroupF.gGroupRequest_G2[UserGroupF.gGroupRequest_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, lNo);
                    lNo++;
                    i = i + 1;
                }
            }
            // The refresh flag and info mode are set even when lCount is 0, so the screen also updates
            // to an empty list.
            UserGroupF.gGroupInfo_InviteMemberRefresh = true;
            UserGroupF.gUserGroupInfo = 2;
        }
    }
    public static void GroupRequestAccept() 
    {
        string lSendData = string.Empty;
        lSendData = "N05" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gGRPID) + PubF.gSep;
        // The accepted user's ID is appended as it is stored, without CStr, unlike the other IDs
        // in the body.
        lSendData = lSendData + UserGroupF.gGroupRequestAccept_UserID + PubF.gSep;
        lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        lSendData = "N05" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gGroupCurPort, lSendData, 30);
    }

    public static void Result_GroupRequestAccept(string lData) {
        string lStatus = string.Empty;
        int lNo = 0;
        string lUserName = string.Empty;
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];
        if (lStatus == "E") {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lNo = 0;
            double lErrCode = PubF.ArrayNum(PubF.gArr, lNo);
            lNo++;
            if (lErrCode == 1) {
                // Code 1 carries the user's current position, which replaces gGRPPosition before
                // the info screen is shown again.
                PubF.gGRPPosition = (int)PubF.ArrayNum(PubF.gArr, lNo);
                lNo++;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_LeaderAcceptNew"), 1);
                UserGroupF.gUserGroupInfo = 1;
            }
            else if (lErrCode == 2) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_UserAddOtherGroup"), 1);
                // Codes 2, 6 and 7 drop the request row locally.
                UserGroupF.DeleteUserGroupRequest(UserGroupF.gGroupRequestAccept_UserID);
            }
            else if (lErrCode == 3) MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_MemberFull", PubF.CStr(PubF.gMaxMember)), 1);
            else if (lErrCode == 4) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_QuitAlready"), 1);
                // Code 4 means the user has already left the group, so the local group state is
                // torn down.
                UserGroupF.QuitGroupProcess();
            }
            else if (lErrCode == 5) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeGroup"), 1);
                // Code 5 means the user is now in another group, whose block starts right after
                // the error code.
                FillGroupInfo(lNo);
            }
            else if (lErrCode == 6) {
                object lObj = PubF.ArrayStr(PubF.gArr, lNo, true);
                // ArrayStr's result is coerced to a string through the Boo runtime when it is not
                // one already, so the cast below does not throw.
                if (!(lObj is string)) lObj = Boo.Lang.Runtime.RuntimeServices.Coerce(lObj, typeof(string));
                lUserName = (string)lObj;
                lNo++;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_UserinGroup", lUserName), 1);
                UserGroupF.DeleteUserGroupRequest(UserGroupF.gGroupRequestAccept_UserID);
            }
            else if (lErrCode == 7) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_UserIDNotFound", lUserName), 1);
                UserGroupF.DeleteUserGroupRequest(UserGroupF.gGroupRequestAccept_UserID);
            }
        }
        else if (lStatus != string.Empty) {
            if (lStatus == "C" && gTranRetry < 2) {
                gTranRetry++;
                gTranReset = false;
                gConnectType = "N05";
                gNetProcessStartAgain = true;
            }
            else CheckStandardError(lStatus, lData);
        }
        else if (lStatus == string.Empty) {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lNo = 0;
            // On success the only field is the accepted user's name, used in the message.
            object lObj = PubF.ArrayStr(PubF.gArr, lNo, true);
            if (!(lObj is string)) lObj = Boo.Lang.Runtime.RuntimeServices.Coerce(lObj, typeof(string));
            lUserName = (string)lObj;
            lNo++;
            MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_RequestAcceptSuccess", lUserName), 1);
            UserGroupF.DeleteUserGroupRequest(UserGroupF.gGroupRequestAccept_UserID);
            // The member count is raised locally and capped: with gMaxMember 20 and 20 members it
            // goes to 21 and is set back to 20.
            UserGroupF.gGroupInfo_Member++;
            if (UserGroupF.gGroupInfo_Member > PubF.gMaxMember) UserGroupF.gGroupInfo_Member = PubF.gMaxMember;
            // Clearing the member refresh flag and setting screen 0 makes the member list be
            // fetched again instead of trusting the local count.
            UserGroupF.gGroupInfo_GroupMemberRefresh = false;
            UserGroupF.gUserGroupScreen = 0;
        }
    }

    public static void GroupChangeInfo() 
    {
        string lSendData = string.Empty;
        lSendData = "N06" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gGRPID) + PubF.gSep;
        // The type tells which change is meant; the notice and the invite flag are both always
        // sent, whatever the type.
        lSendData = lSendData + PubF.CStr(UserGroupF.gGroupChangeInfo_Type) + PubF.gSep;
        lSendData = lSendData + PubF.gStrToUTF8(UserGroupF.gGroupChangeInfo_PrivateNotice) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(UserGroupF.gGroupChangeInfo_InviteOpen) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        lSendData = "N06" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gGroupCurPort, lSendData, 30);
    }

    public static void Result_GroupChangeInfo(string lData) {
        string lStatus = string.Empty;
        int lNo = 0;
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];
        if (lStatus == "E") {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lNo = 0;
            double lErrCode = PubF.ArrayNum(PubF.gArr, lNo);
            lNo++;
            if (lErrCode == 1) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_QuitAlready"), 1);
                UserGroupF.QuitGroupProcess();
            }
            else if (lErrCode == 2) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeGroup"), 1);
                FillGroupInfo(lNo);
            }
            else if (lErrCode == 3) {
                PubF.gGRPPosition = (int)PubF.ArrayNum(PubF.gArr, lNo);
                lNo++;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeInfoRight"), 1);
            }
        }
        else if (lStatus != string.Empty) {
            if (lStatus == "C" && gTranRetry < 2) {
                gTranRetry++;
                gTranReset = false;
                gConnectType = "N06";
                gNetProcessStartAgain = true;
            }
            else CheckStandardError(lStatus, lData);
        }
        else if (lStatus == string.Empty) {
            // Only the field matching the type is copied into the local info: 1 for the notice, 2
            // for the invite flag. Any other type changes nothing locally, yet the success box
            // still shows.
            if (UserGroupF.gGroupChangeInfo_Type == 1) 
                UserGroupF.gGroupInfo_PrivateNotice = UserGroupF.gGroupChangeInfo_PrivateNotice;
            else if (UserGroupF.gGroupChangeInfo_Type == 2) 
                UserGroupF.gGroupInfo_InviteOpen = UserGroupF.gGroupChangeInfo_InviteOpen;
            MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeInfoSuccess"), 1);
        }
        
    }

    public static void GroupRequestDelete() 
    {
        string lSendData = string.Empty;
        lSendData = "N07" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gGRPID) + PubF.gSep;
        // The request row to delete is gGroupRequestDelete_UserID, which is removed locally once
        // the reply is a success.
        lSendData = lSendData + PubF.CStr(UserGroupF.gGroupRequestDelete_UserID) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        lSendData = "N07" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gGroupCurPort, lSendData, 30);
    }

    public static void Result_GroupRequestDelete(string lData) {
        string lStatus = string.Empty;
        int lNo = 0;
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];
        // Code 1 refreshes the user's position, code 2 tears down group state and code 3 switches
        // to the other group's block; on success the request row is removed locally.
        if (lStatus == "E") {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lNo = 0;
            double lErrCode = PubF.ArrayNum(PubF.gArr, lNo);
            lNo++;
            if (lErrCode == 1) {
                PubF.gGRPPosition = (int)PubF.ArrayNum(PubF.gArr, lNo);
                lNo++;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_LeaderDeleteNew"), 1);
                UserGroupF.gUserGroupInfo = 1;
            }
            else if (lErrCode == 2) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_QuitAlready"), 1);
                UserGroupF.QuitGroupProcess();
            }
            else if (lErrCode == 3) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeGroup"), 1);
                FillGroupInfo(lNo);
            }
        }
        else if (lStatus != string.Empty) {
            if (lStatus == "C" && gTranRetry < 2) {
                gTranRetry++;
                gTranReset = false;
                gConnectType = "N07";
                gNetProcessStartAgain = true;
            }
            else CheckStandardError(lStatus, lData);
        }
        else if (lStatus == string.Empty) UserGroupF.DeleteUserGroupRequest(UserGroupF.gGroupRequestDelete_UserID);
    }

    /// <summary>
    /// Fills the local group state from PubF.gArr, starting at lNo: the block a reply carries when
    /// the user turns out to be in another group, or this group's data on N01. It holds the group
    /// ID and the user's position, then every gGroupInfo_ value the creator starts at in
    /// Result_GroupCreate, in that order. The group info screen is shown and the member list is
    /// read again.
    /// </summary>
    public static void FillGroupInfo(int lNo) {
        // lNo is a local copy, so the caller's index is not moved; each field advances it by one.
        // Called with 1, the block covers fields 1 to 47.
        PubF.gGRPID = (long)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        PubF.gGRPPosition = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_UserID = (long)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        // The user name, group name and private notice are the block's only text fields; every
        // other field is read as a number and cast.
        UserGroupF.gGroupInfo_UserName = (string)PubF.ArrayStr(PubF.gArr, lNo, true); lNo++;
        UserGroupF.gGroupInfo_Name = (string)PubF.ArrayStr(PubF.gArr, lNo, true); lNo++;
        UserGroupF.gGroupInfo_Member = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_InviteMember = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_WorldRank = (long)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_INT = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_G1 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_G2 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_G3 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_First = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_Second = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_Third = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_Fourth = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_Lost = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_CurPoint = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_CurINT = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_CurG1 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_CurG2 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_CurG3 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_CurFirst = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_CurSecond = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_CurThird = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_CurFourth = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_CurLost = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_NoofTopGroup = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_TopCup5 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_TopCup6 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_TopCup12 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_InviteOpen = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        // The private notice sits between the invite flag and the credits, so a reply that adds or
        // drops a field before it would shift every value after it.
        UserGroupF.gGroupInfo_PrivateNotice = (string)PubF.ArrayStr(PubF.gArr, lNo, true); lNo++;
        UserGroupF.gGroupInfo_Credits = (long)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_Coin = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_Food1 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_Food15 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_Food16 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_Food17 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_Food18 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_Item1 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_Item2 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_Item3 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_Item4 = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        UserGroupF.gGroupInfo_JockeyCoupon = (int)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        // The championship counts get their start times the same way as in the race-card reply.
        UserGroupF.gGroupInfo_ChampIn_Count = (long)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        // A start time is computed only when the count is above RaceF.gRAICount; otherwise the
        // previous StartTime is kept as it was.
        if (UserGroupF.gGroupInfo_ChampIn_Count > RaceF.gRAICount) UserGroupF.gGroupInfo_ChampIn_StartTime = RaceF.getDateTimeFromRacCount(UserGroupF.gGroupInfo_ChampIn_Count);
        UserGroupF.gGroupInfo_ChampFight_Count = (long)PubF.ArrayNum(PubF.gArr, lNo); lNo++;
        if (UserGroupF.gGroupInfo_ChampFight_Count > RaceF.gRAICount) UserGroupF.gGroupInfo_ChampFight_StartTime = RaceF.getDateTimeFromRacCount(UserGroupF.gGroupInfo_ChampFight_Count);
        // The member list is flagged as stale before switching to info mode 1, so the screen does
        // not show members of a previous group.
        UserGroupF.gGroupInfo_GroupMemberRefresh = false;
        UserGroupF.gUserGroupInfo = 1;
    }

    /// <summary>
    /// The group-check errors every group request can get: 1, the user has left the group, and 2,
    /// the user is in another group, whose block follows. Returns false for any other code.
    /// </summary>
    static bool GroupCheckError(double lErrCode, int lNo) {
        // Both handled codes end in a state change: code 1 tears down local group state and code 2
        // loads the other group from lNo.
        if (lErrCode == 1) {
            MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_QuitAlready"), 1);
            UserGroupF.QuitGroupProcess();
        }
        else if (lErrCode == 2) {
            MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeGroup"), 1);
            FillGroupInfo(lNo);
        }
        else return false;
        // True tells the caller the code was handled, so it must not also check the code against
        // its own list.
        return true;
    }

    /// <summary>
    /// Sends N08 for the member list of group gGRPID.
    /// </summary>
    public static void GroupMemberList() {
        // Unlike N01, the reply is not checked for a group ID of 0, so gGRPID should hold a real
        // group before this is sent.
        SendRequest("N08", PubF.CStr(PubF.gGRPID) + PubF.gSep, false, gServerIP, gGroupCurPort);
    }

    /// <summary>
    /// The reply is a count, then for each member one field per array below, in this order. The
    /// arrays are refilled from slot 1; slot 0 holds a placeholder 0, as in the other lists.
    /// </summary>
    public static void Result_GroupMemberList(string lData) {
        string lStatus = SplitReply(ref lData, string.Empty);
        // Error code 1 or 2 is passed to GroupCheckError with index 1, where another group's block
        // would start; other codes and non-empty statuses do nothing.
        if (lStatus == "E") GroupCheckError(PubF.ArrayNum(PubF.gArr, 0), 1);
        else if (lStatus == string.Empty) {
            // The arrays come back in a fixed order, and each member's fields are read in that
            // same order.
            UnityScript.Lang.Array[] lList = UserGroupF.GroupMemberLists();
            int lNo = 0;
            int lCount = (int)PubF.ArrayNum(PubF.gArr, lNo);
            lNo++;
            foreach (UnityScript.Lang.Array lArr in lList) {
                // Each array is cleared and given one 0 first, so member i sits at index i in
                // every array.
                lArr.Clear();
                lArr.Push(0);
            }
            // With lCount 2 and k arrays, member 1 takes fields 1 to k and member 2 takes fields
            // k+1 to 2k; every field is read as a number.
            for (int i = 1; i <= lCount; i++) {
                foreach (UnityScript.Lang.Array lArr in lList) {
                    lArr.Push(PubF.ArrayNum(PubF.gArr, lNo));
                    lNo++;
                }
            }
            // The member count is overwritten with the server's count, replacing any locally
            // adjusted value.
            UserGroupF.gGroupInfo_Member = lCount;
            UserGroupF.gGroupInfo_GroupMemberRefresh = true;
        }
    }

    /// <summary>
    /// Sends N10, the leader's request to put member gGroupLeaderQuitMember_UserID out of the group.
    /// </summary>
    public static void GroupLeaderQuitMember() {
        SendRequest("N10", PubF.CStr(PubF.gGRPID) + PubF.gSep + PubF.CStr(UserGroupF.gGroupLeaderQuitMember_UserID) + PubF.gSep, true, gServerIP, gGroupCurPort);
    }

    public static void Result_GroupLeaderQuitMember(string lData) {
        // The request code is passed to SplitReply, unlike the N01 and N08 handlers, which pass an
        // empty string.
        string lStatus = SplitReply(ref lData, "N10");
        if (lStatus == "E") {
            double lErrCode = PubF.ArrayNum(PubF.gArr, 0);
            // Codes 1 and 2 are handled by GroupCheckError and end the method; code 3 means the
            // user may not remove members.
            if (GroupCheckError(lErrCode, 1)) return;
            if (lErrCode == 3) MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_DeleteRight"), 1);
            else if (lErrCode == 4) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_MemberQuitAlready", UserGroupF.gGroupLeaderQuitMember_UserName), 1);
                // Code 4 means the member has already left, so the row is removed locally just as
                // on success.
                UserGroupF.DeleteGroupMemberList(UserGroupF.gGroupLeaderQuitMember_UserID);
            }
        }
        else if (lStatus == string.Empty) UserGroupF.DeleteGroupMemberList(UserGroupF.gGroupLeaderQuitMember_UserID);
    }

    /// <summary>
    /// Sends N11, the user's own request to leave group gGRPID. On success the local group state is
    /// torn down.
    /// </summary>
    public static void GroupMemberQuit() {
        SendRequest("N11", PubF.CStr(PubF.gGRPID) + PubF.gSep, true, gServerIP, gGroupCurPort);
    }

    public static void Result_GroupMemberQuit(string lData) {
        string lStatus = SplitReply(ref lData, "N11");
        // Only codes 1 and 2 are handled; a successful leave tears down local group state the same
        // way as a reply saying the user has already left.
        if (lStatus == "E") GroupCheckError(PubF.ArrayNum(PubF.gArr, 0), 1);
        else if (lStatus == string.Empty) UserGroupF.QuitGroupProcess();
    }
}
