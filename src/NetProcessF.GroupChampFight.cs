public partial class NetProcessF : UnityEngine.MonoBehaviour
{
    // 群-讀取冠軍挑戰刪除
    // --------------------

    // 送交 N17 交易
    public static void GroupChampInDelete()
    {
        // 整理傳/接字串
        string lSendData = string.Empty;
        // N17 plaintext starts with the transaction code itself; every field is appended followed
        // by gSep, so the string ends with a separator, and the receiver reads fields by position,
        // so this order must not change.
        lSendData = "N17" + PubF.gSep;  // XX交易-依N17或是N17P或是其它
        // The random short number comes before the version, language, device and user fields that
        // every request in this class sends in the same order.
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;  // 亂數
        lSendData = lSendData + PubF.gVersion + PubF.gSep;  // 版本號
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;  // 語系
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;  // 設備
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;  // 用戶
        lSendData = lSendData + PubF.gPWD + PubF.gSep;  // 密碼
        // In N17, as in N19 and N21, the login code comes before the group ID; N18 and N22 order
        // these two differently, so copying a field block between requests can break parsing.
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;  // 登入碼
        lSendData = lSendData + PubF.CStr(PubF.gGRPID) + PubF.gSep;  // 群組
        // N17 carries gTranNo; the N18 and N22 requests leave it out.
        lSendData = lSendData + PubF.CStr(NetProcessF.gTranNo) + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectCheckKey + PubF.gSep;
        // After this last field, the whole plaintext (including its leading N17 field) is passed
        // to PubF.EncodeStr, prefixed again with the bare code and a separator so it can be routed
        // before decoding, and closed with PubF.gInd before NetF.NetConnect sends it to the group
        // port.
        lSendData = lSendData + NetProcessF.gConnectTime + PubF.gSep;   // 群固定為10秒 

        // 編碼
        lSendData = "N17" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

        // TCP/IP之Client端向server端連線傳送與接收
        NetF.NetConnect(gServerIP, NetProcessF.gGroupCurPort, lSendData, 30);
    }

    // 收 N17 結果
    public static void Result_GroupChampInDelete(string lData)
    {
        // Handles the reply to GroupChampInDelete; the status and payload layout match every other
        // Result_ method here.
        string lStatus = string.Empty;
        int i = 0;

        // 解碼
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        // PubF.getData splits the reply into the shared PubF.gGDArr, with the payload at [1] and
        // the status at [0]; any earlier contents of gGDArr are overwritten.
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];

        // An empty status means success, E carries an error code, and any other status is either a
        // retryable C or goes to CheckStandardError.
        switch (lStatus)
        {
            case "E":  // Error
                // For E, the payload is split again into PubF.gArr; the first field is the error
                // code, and i is left at 1 so any following fields can be read from there.
                PubF.gArr = PubF.getData2(lData, PubF.gSep);
                i = 0;
                double lErrCode = PubF.ArrayNum(PubF.gArr, i);
                i = i + 1;

                // Code 1: the user is no longer in the group, so the message is shown and the
                // local group state is torn down.
                if (lErrCode == 1)
                {
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_QuitAlready"), 1);
                    UserGroupF.QuitGroupProcess(); // 退出群
                }
                else if (lErrCode == 2)
                {
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeGroup"), 1);
                    // Code 2: the group has changed; FillGroupInfo(i) receives i = 1, the index
                    // right after the error code, where the refreshed group data starts in
                    // PubF.gArr.
                    FillGroupInfo(i);   // 重讀群資訊
                }

                break;
            default:
                if (lStatus != string.Empty)
                {
                    // A C status is retried only while gTranRetry is below 2; once it reaches 2,
                    // the next C falls through to CheckStandardError.
                    if (lStatus == "C" && NetProcessF.gTranRetry < 2) // ConnectCheck
                    {
                        NetProcessF.gTranRetry = NetProcessF.gTranRetry + 1;
                        NetProcessF.gTranReset = false;
                        NetProcessF.gConnectType = "N17";
                        // The retry sets the flags: gConnectType names N17 as the transaction to
                        // start again, and gNetProcessStartAgain asks for that restart, instead of
                        // this method sending anything itself.
                        NetProcessF.gNetProcessStartAgain = true;
                    }
                    else
                    {
                        // Any non-empty status other than E, and any C once the retries are used
                        // up, is handled by the shared standard-error routine.
                        CheckStandardError(lStatus, lData);
                    }
                }
                else if (lStatus == string.Empty)   // Success
                {
                    // On success, the champion-in count is zeroed, and gUserGroupInfo = 6 sets the
                    // next group step.
                    UserGroupF.gGroupInfo_ChampIn_Count = 0;
                    UserGroupF.gUserGroupInfo = 6;  // 排 N9
                }
                break;
        } // switch      
    }

    // --------------------

    // 群-讀取冠軍挑戰列表
    // --------------------

    // 送交 N18 交易
    public static void GroupChampFightList()
    {
        // 整理傳/接字串
        string lSendData = string.Empty;
        // N18 sends no gTranNo, and it places the group ID before the login code, unlike N17, N19
        // and N21.
        lSendData = "N18" + PubF.gSep;  // XX交易-依N18或是N18P或是其它
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;  // 亂數
        lSendData = lSendData + PubF.gVersion + PubF.gSep;  // 版本號
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;  // 語系
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;  // 設備
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;  // 用戶
        lSendData = lSendData + PubF.gPWD + PubF.gSep;  // 密碼
        lSendData = lSendData + PubF.CStr(PubF.gGRPID) + PubF.gSep;  // 群組
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;  // 登入碼
        lSendData = lSendData + NetProcessF.gConnectCheckKey + PubF.gSep;
        // The N18 plaintext is encoded and wrapped the same way as N17 before it is sent.
        lSendData = lSendData + NetProcessF.gConnectTime + PubF.gSep;   // 群固定為10秒   

        // 編碼
        lSendData = "N18" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

        // TCP/IP之Client端向server端連線傳送與接收
        NetF.NetConnect(gServerIP, NetProcessF.gGroupCurPort, lSendData, 30);
    }

    // 收 N18 結果
    public static void Result_GroupChampFightList(string lData)
    {
        // Handles the reply to GroupChampFightList; on success it rebuilds the challenge list and
        // switches the group view to state 8.
        string lStatus = string.Empty;
        int i = 0;

        // 解碼
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        // Status and payload come from the shared PubF.gGDArr, as in every handler here.
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];

        switch (lStatus)
        {
            case "E":  // Error  
                break;
            default:
                // N18 has no C retry path: any non-empty status other than E goes straight to
                // CheckStandardError.
                if (lStatus != string.Empty)
                {
                    CheckStandardError(lStatus, lData);
                }
                else if (lStatus == string.Empty) // Success
                {
                    // FillGroupChampFightList rebuilds the list from the payload before the
                    // refresh flag is set, so the view never sees the flag with stale rows.
                    FillGroupChampFightList(lData);
                    UserGroupF.gGroupChampFightList_Refresh = true;
                    // The refresh is stamped with the race number current when the list arrived,
                    // RaceF.gRAIRacNo.
                    UserGroupF.gGroupChampFightList_Refresh_RacNo = RaceF.gRAIRacNo;
                    UserGroupF.gUserGroupInfo = 8;  // 冠軍挑戰列表
                    UnityEngine.Debug.Log("UserGroupF.gUserGroupInfo=8");
                }
                break;
        } // switch      
    }

    // 填冠軍挑戰列表 (N18 與 N19 成功時)
    // The payload is a count, then per challenge its race count, the challenging group's ID and
    // name, and the credits and coin at stake. The list is rebuilt like the N16 list: cleared,
    // slot 0 a placeholder, the first challenge at index 1.
    public static void FillGroupChampFightList(string lData)
    {
        // i walks PubF.gArr field by field, j counts challenges, and h is the list slot being
        // written.
        int i = 0;
        int j = 0;
        int h = 0;
        // The shared PubF.gArr is overwritten here, so callers must have finished reading any
        // earlier split of it.
        PubF.gArr = PubF.getData2(lData, PubF.gSep);
        UserGroupF.ClearGroupChampFightList();
        // The first field is the challenge count; a count of 0 leaves the list cleared, with no
        // placeholder slot.
        int lCount = (int)PubF.ArrayNum(PubF.gArr, i);
        i = i + 1;
        // The placeholder is pushed only when the count is positive and the list is still empty
        // after clearing.
        if (lCount > 0 && UserGroupF.gGroupChampFight_Count.length <= 0) UserGroupF.PushGroupChampFightList();
        // Each challenge uses five fields. For lCount = 2, the placeholder makes the length 1; the
        // first pass pushes to length 2 and writes h = 1 from fields 1–5, and the second writes h
        // = 2 from fields 6–10.
        for (j = 1; j <= lCount; j++)
        {
            UserGroupF.PushGroupChampFightList();
            // h is always the slot just pushed, so each challenge's five fields land on one index
            // across all the parallel lists.
            h = UserGroupF.gGroupChampFight_Count.length - 1;
            UserGroupF.gGroupChampFight_Count[h] = PubF.ArrayNum(PubF.gArr, i);  // 比賽次數
            i = i + 1;
            UserGroupF.gGroupChampFight_GRP_ID[h] = PubF.ArrayNum(PubF.gArr, i);  // 群ID
            i = i + 1;
            UserGroupF.gGroupChampFight_GRP_Name[h] = PubF.ArrayStr(PubF.gArr, i, true);  // 群名
            i = i + 1;
            UserGroupF.gGroupChampFight_Credits[h] = PubF.ArrayNum(PubF.gArr, i);  // 金額
            i = i + 1;
            UserGroupF.gGroupChampFight_Coin[h] = PubF.ArrayNum(PubF.gArr, i);  // 金幣
            i = i + 1;
        }
    }

    // --------------------

    // 群-新增冠軍挑戰
    // --------------------

    // 送交 N19 交易
    public static void GroupChampFightAdd()
    {
        // 整理傳/接字串
        string lSendData = string.Empty;
        // N19 sends the group ID, then the race count to join, the credits and coin stake, and the
        // member list, before the transaction fields.
        lSendData = "N19" + PubF.gSep;  // XX交易-依N19或是N19P或是其它
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;  // 亂數
        lSendData = lSendData + PubF.gVersion + PubF.gSep;  // 版本號
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;  // 語系
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;  // 設備
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;  // 用戶
        lSendData = lSendData + PubF.gPWD + PubF.gSep;  // 密碼
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;  // 登入碼
        lSendData = lSendData + PubF.CStr(PubF.gGRPID) + PubF.gSep;  // 群組  
        // The count, stake and member list come from UserGroupF's temporary and input fields, so
        // these must be filled before this request is sent.
        lSendData = lSendData + PubF.CStr(UserGroupF.gGroupTempChampFight_Count) + PubF.gSep;  // 加入比賽次數
        lSendData = lSendData + PubF.CStr(UserGroupF.gInputChampFight_Credits) + PubF.gSep;  // 金額
        lSendData = lSendData + PubF.CStr(UserGroupF.gInputChampFight_Coin) + PubF.gSep;  // 金幣
        // The member list is appended as one string without CStr, so it goes out exactly as
        // UserGroupF prepared it.
        lSendData = lSendData + UserGroupF.gGroupTempChampFight_MemberList + PubF.gSep;  // 成員清單
        lSendData = lSendData + PubF.CStr(NetProcessF.gTranNo) + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectTime + PubF.gSep;   // 群固定為10秒           

        // 編碼
        lSendData = "N19" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

        // TCP/IP之Client端向server端連線傳送與接收
        NetF.NetConnect(gServerIP, NetProcessF.gGroupCurPort, lSendData, 30);
    }

    // 收 N19 結果
    public static void Result_GroupChampFightAdd(string lData)
    {
        // Handles the reply to GroupChampFightAdd; each error branch and the success branch clear
        // gGroupChampFightSelectMember, which leaves member selection.
        string lStatus = string.Empty;
        int i = 0;

        // 解碼
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];

        switch (lStatus)
        {
            case "E":  // Error   
                PubF.gArr = PubF.getData2(lData, PubF.gSep);
                i = 0;
                // As in N17, the error code is the first field, and i is left at 1 for the extra
                // fields that codes 2, 5, 7 and 8 carry.
                double lErrCode = PubF.ArrayNum(PubF.gArr, i);
                i = i + 1;

                if (lErrCode == 1)
                {
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_QuitAlready"), 1);
                    UserGroupF.QuitGroupProcess(); // 退出群
                    UserGroupF.gGroupChampFightSelectMember = false;
                }
                else if (lErrCode == 2)
                {
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeGroup"), 1);
                    FillGroupInfo(i);   // 重讀群資訊
                    UserGroupF.gGroupChampFightSelectMember = false;
                }
                else if (lErrCode == 5) // 成員已加入其它冠軍挑戰賽
                {
                    // Code 5: the reply carries the race count of the challenge the member has
                    // already joined, and it replaces the group's stored count.
                    UserGroupF.gGroupInfo_ChampFight_Count = (long)PubF.ArrayNum(PubF.gArr, i);  // ST
                    i = i + 1;
                    // The start time is recalculated only when the stored count is greater than
                    // RaceF.gRAICount; otherwise the previous start time stays.
                    if (UserGroupF.gGroupInfo_ChampFight_Count > RaceF.gRAICount)
                    {
                        UserGroupF.gGroupInfo_ChampFight_StartTime = RaceF.getDateTimeFromRacCount(UserGroupF.gGroupInfo_ChampFight_Count);
                    }
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChampFightAlready"), 1);
                    UserGroupF.gGroupChampFightSelectMember = false;
                }
                else if (lErrCode == 7) // 點數不足
                {
                    // Code 7: the reply carries the group's current credits, which are stored and
                    // also shown in the message.
                    UserGroupF.gGroupInfo_Credits = (long)PubF.ArrayNum(PubF.gArr, i);  // 現有點數
                    i = i + 1;
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_CreditsNotEnough", PubF.CStr(UserGroupF.gGroupInfo_Credits)), 1);
                    UserGroupF.gGroupChampFightSelectMember = false;
                }
                else if (lErrCode == 8) // 金幣不足
                {
                    // Code 8: the same pattern applies to coin, which is stored as an int rather
                    // than the long used for credits.
                    UserGroupF.gGroupInfo_Coin = (int)PubF.ArrayNum(PubF.gArr, i);  // 現有金幣
                    i = i + 1;
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_CoinNotEnough", PubF.CStr(UserGroupF.gGroupInfo_Coin)), 1);
                    UserGroupF.gGroupChampFightSelectMember = false;
                }

                break;
            default:
                if (lStatus != string.Empty)
                {
                    // Same C retry rule as N17, but gConnectType is set to N19 so that this
                    // request is the one restarted.
                    if (lStatus == "C" && NetProcessF.gTranRetry < 2) // ConnectCheck
                    {
                        NetProcessF.gTranRetry = NetProcessF.gTranRetry + 1;
                        NetProcessF.gTranReset = false;
                        NetProcessF.gConnectType = "N19";
                        NetProcessF.gNetProcessStartAgain = true;
                    }
                    else
                    {
                        CheckStandardError(lStatus, lData);
                    }
                }
                else if (lStatus == string.Empty)   // Success
                {
                    // The N19 success payload has the N18 list layout, so the list is rebuilt from
                    // it directly.
                    FillGroupChampFightList(lData);
                    // The group's count becomes the one that was sent, and the start time is
                    // derived from it only when it is greater than RaceF.gRAICount.
                    UserGroupF.gGroupInfo_ChampFight_Count = UserGroupF.gGroupTempChampFight_Count;
                    if (UserGroupF.gGroupInfo_ChampFight_Count > RaceF.gRAICount)
                    {
                        UserGroupF.gGroupInfo_ChampFight_StartTime = RaceF.getDateTimeFromRacCount(UserGroupF.gGroupInfo_ChampFight_Count);
                    }
                    // The stake is subtracted locally instead of being read back from the server;
                    // for example, credits of 1000 with an input of 200 leave 800 through PubF.Val
                    // and the long cast.
                    UserGroupF.gGroupInfo_Credits = (long)(UserGroupF.gGroupInfo_Credits - PubF.Val(UserGroupF.gInputChampFight_Credits));
                    UserGroupF.gGroupInfo_Coin = (int)(UserGroupF.gGroupInfo_Coin - PubF.Val(UserGroupF.gInputChampFight_Coin));
                    UserGroupF.gGroupChampFightSelectMember = false; // 回列表畫面刷新
                    // This clears the detail refresh flag and race stamp that
                    // Result_GroupChampFightDetail sets, so any loaded N22 detail no longer counts
                    // as current.
                    UserGroupF.gGroupChampFightDetail_Refresh = false;
                    UserGroupF.gGroupChampFightDetail_Refresh_RacNo = 0;
                }
                break;
        } // switch     
    }

    // --------------------

    // 群-加入冠軍挑戰
    // --------------------

    // 送交 N21 交易
    public static void GroupChampFightAccept()
    {
        // 整理傳/接字串
        string lSendData = string.Empty;
        // N21 sends the count to join, the challenger's group ID and the member list, but not the
        // stake.
        lSendData = "N21" + PubF.gSep;  // XX交易-依N21或是N21P或是其它
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;  // 亂數
        lSendData = lSendData + PubF.gVersion + PubF.gSep;  // 版本號
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;  // 語系
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;  // 設備
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;  // 用戶
        lSendData = lSendData + PubF.gPWD + PubF.gSep;  // 密碼
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;  // 登入碼
        lSendData = lSendData + PubF.CStr(PubF.gGRPID) + PubF.gSep;  // 群組          
        lSendData = lSendData + PubF.CStr(UserGroupF.gGroupTempChampFight_Count) + PubF.gSep;  // 加入比賽次數
        // The challenger's group ID picks which listed challenge is accepted; it is taken from
        // UserGroupF.gGroupTempChampFight_GRP_ID, so it must be set before this request is sent.
        lSendData = lSendData + PubF.CStr(UserGroupF.gGroupTempChampFight_GRP_ID) + PubF.gSep;  // 比賽人的群ID，用來鎖定指定的比賽人
        lSendData = lSendData + UserGroupF.gGroupTempChampFight_MemberList + PubF.gSep;  // 成員清單            
        lSendData = lSendData + PubF.CStr(NetProcessF.gTranNo) + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectTime + PubF.gSep;  // 群固定為10秒

        // 編碼
        lSendData = "N21" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

        // TCP/IP之Client端向server端連線傳送與接收
        NetF.NetConnect(gServerIP, NetProcessF.gGroupCurPort, lSendData, 30);
    }

    // 收 N21 結果
    public static void Result_GroupChampFightAccept(string lData)
    {
        // Handles the reply to GroupChampFightAccept; its error codes and retry path mirror N19,
        // with N21 as the retried transaction.
        string lStatus = string.Empty;
        int i = 0;

        // 解碼
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];

        switch (lStatus)
        {
            case "E":  // Error    
                PubF.gArr = PubF.getData2(lData, PubF.gSep);
                i = 0;
                double lErrCode = PubF.ArrayNum(PubF.gArr, i);
                i = i + 1;

                if (lErrCode == 1)
                {
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_QuitAlready"), 1);
                    UserGroupF.QuitGroupProcess(); // 退出群
                    UserGroupF.gGroupChampFightSelectMember = false;

                }
                else if (lErrCode == 2)
                {
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeGroup"), 1);
                    FillGroupInfo(i);   // 重讀群資訊
                    UserGroupF.gGroupChampFightSelectMember = false;

                }
                else if (lErrCode == 5) // 成員已加入其它冠軍挑戰賽
                {
                    // Code 5 again returns the member's existing race count, and the start time is
                    // derived from it only when it is greater than RaceF.gRAICount.
                    UserGroupF.gGroupInfo_ChampFight_Count = (long)PubF.ArrayNum(PubF.gArr, i);  // ST
                    i = i + 1;
                    if (UserGroupF.gGroupInfo_ChampFight_Count > RaceF.gRAICount)
                    {
                        UserGroupF.gGroupInfo_ChampFight_StartTime = RaceF.getDateTimeFromRacCount(UserGroupF.gGroupInfo_ChampFight_Count);
                    }
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChampFightAlready"), 1);
                    UserGroupF.gGroupChampFightSelectMember = false;

                }
                else if (lErrCode == 7) // 點數不足
                {
                    // Codes 7 and 8 store the server's current credits or coin and show that value
                    // in the message.
                    UserGroupF.gGroupInfo_Credits = (long)PubF.ArrayNum(PubF.gArr, i);  // 現有點數
                    i = i + 1;
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_CreditsNotEnough", PubF.CStr(UserGroupF.gGroupInfo_Credits)), 1);
                    UserGroupF.gGroupChampFightSelectMember = false;

                }
                else if (lErrCode == 8) // 金幣不足
                {
                    UserGroupF.gGroupInfo_Coin = (int)PubF.ArrayNum(PubF.gArr, i);  // 現有金幣
                    i = i + 1;
                    MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_CoinNotEnough", PubF.CStr(UserGroupF.gGroupInfo_Coin)), 1);
                    UserGroupF.gGroupChampFightSelectMember = false;

                }

                break;
            default:
                if (lStatus != string.Empty)
                {
                    // The C retry is limited to gTranRetry below 2, as for N17 and N19.
                    if (lStatus == "C" && NetProcessF.gTranRetry < 2) // ConnectCheck
                    {
                        NetProcessF.gTranRetry = NetProcessF.gTranRetry + 1;
                        NetProcessF.gTranReset = false;
                        NetProcessF.gConnectType = "N21";
                        NetProcessF.gNetProcessStartAgain = true;
                    }
                    else
                    {
                        CheckStandardError(lStatus, lData);
                    }
                }
                else if (lStatus == string.Empty)   // Success
                {
                    // Unlike N19, success here does not rebuild the challenge list, because the
                    // N21 payload is not parsed.
                    UserGroupF.gGroupInfo_ChampFight_Count = UserGroupF.gGroupTempChampFight_Count;
                    if (UserGroupF.gGroupInfo_ChampFight_Count > RaceF.gRAICount)
                    {
                        UserGroupF.gGroupInfo_ChampFight_StartTime = RaceF.getDateTimeFromRacCount(UserGroupF.gGroupInfo_ChampFight_Count);
                    }
                    // The deduction uses gInputChampFight_Credits and gInputChampFight_Coin even
                    // though N21 did not send them, so these must hold the accepted challenge's
                    // stake for the local balances to stay correct.
                    UserGroupF.gGroupInfo_Credits = (long)(UserGroupF.gGroupInfo_Credits - PubF.Val(UserGroupF.gInputChampFight_Credits));
                    UserGroupF.gGroupInfo_Coin = (int)(UserGroupF.gGroupInfo_Coin - PubF.Val(UserGroupF.gInputChampFight_Coin));
                    UserGroupF.gGroupChampFightSelectMember = false;
                    UserGroupF.gGroupChampFightDetail_Refresh = false;
                    UserGroupF.gGroupChampFightDetail_Refresh_RacNo = 0;
                }
                break;
        } // switch     
    }

    // --------------------

    // 送交 N22 傳送冠軍挑戰內容細節
    // --------------------

    // 送交 N22 交易
    public static void GroupChampFightDetail()
    {
        // 整理傳/接字串
        string lSendData = string.Empty;
        // N22 places the race count before the group ID and the login code after it, and it sends
        // no gTranNo.
        lSendData = "N22" + PubF.gSep;  // XX交易-依N22或是N22P或是其它
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;  // 亂數
        lSendData = lSendData + PubF.gVersion + PubF.gSep;  // 版本號
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;  // 語系
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;  // 設備
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;  // 用戶
        lSendData = lSendData + PubF.gPWD + PubF.gSep;  // 密碼
        // The detail is requested for the group's stored race count, the one set by N19, N21 or an
        // error 5 reply.
        lSendData = lSendData + PubF.CStr(UserGroupF.gGroupInfo_ChampFight_Count) + PubF.gSep;  // 比賽次數          
        lSendData = lSendData + PubF.CStr(PubF.gGRPID) + PubF.gSep;  // gGRPID用來限制是否本群才傳送
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;  // 登入碼
        lSendData = lSendData + NetProcessF.gConnectCheckKey + PubF.gSep;
        // The N22 plaintext is encoded and wrapped the same way as the other requests.
        lSendData = lSendData + NetProcessF.gConnectTime + PubF.gSep;  // 群固定為10秒     

        // 編碼
        lSendData = "N22" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

        // TCP/IP之Client端向server端連線傳送與接收
        NetF.NetConnect(gServerIP, NetProcessF.gGroupCurPort, lSendData, 30);
    }

    // 收 N22 結果
    public static void Result_GroupChampFightDetail(string lData)
    {
        // Handles the reply to GroupChampFightDetail; it fills the stake, both groups' names and
        // IDs, and per-member statistics for each side.
        string lStatus = string.Empty;
        int i = 0;

        // 解碼
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];

        switch (lStatus)
        {
            case "E":  // Error 
                PubF.gArr = PubF.getData2(lData, PubF.gSep);
                i = 0;
                double lErrCode = PubF.ArrayNum(PubF.gArr, i);
                i = i + 1;
                break;
            default:
                if (lStatus != string.Empty)
                {
                    // Any non-empty status other than E goes to CheckStandardError; there is no C
                    // retry for N22.
                    CheckStandardError(lStatus, lData);
                }
                else if (lStatus == string.Empty)   // Success
                {
                    // j counts keyed records, and lGroupKey1Count and lGroupKey2Count count the
                    // members written for groups 1 and 2.
                    int lGroupKey1End = 0;  // lGroupKey = 1/2開頭的數量
                    int lGroupKey1Count = 0;
                    int lGroupKey2Count = 0;
                    long lGroupKey = 0;
                    int j = 0;

                    // The payload is split into the shared PubF.gArr, overwriting any earlier
                    // split.
                    PubF.gArr = PubF.getData2(lData, PubF.gSep);
                    i = 0;
                    // Field 0 is skipped: credits are at index 1, coin at 2, group 1's ID and name
                    // at 3 and 4, group 2's at 5 and 6, and the record count at 7.
                    i = i + 1;
                    UserGroupF.gChampFightDetail_Credits = (long)PubF.ArrayNum(PubF.gArr, i);   // Credits
                    i = i + 1;
                    UserGroupF.gChampFightDetail_Coin = (long)PubF.ArrayNum(PubF.gArr, i);  // Coin
                    i = i + 1;
                    UserGroupF.gChampFightDetail_GRP_ID_1 = (long)PubF.ArrayNum(PubF.gArr, i);  // GRPID1
                    i = i + 1;
                    UserGroupF.gChampFightDetail_GRP_Name_1 = (string)PubF.ArrayStr(PubF.gArr, i, true);  // M_GRP_Name1
                    i = i + 1;
                    UserGroupF.gChampFightDetail_GRP_ID_2 = (long)PubF.ArrayNum(PubF.gArr, i);  // GRPID2
                    i = i + 1;
                    UserGroupF.gChampFightDetail_GRP_Name_2 = (string)PubF.ArrayStr(PubF.gArr, i, true);  // M_GRP_Name2
                    i = i + 1;
                    // The loop reads this many keyed records, starting at index 8, and each record
                    // can belong to either group.
                    lGroupKey1End = (int)PubF.ArrayNum(PubF.gArr, i);   //  lGroupKey = 1開頭的數量
                    i = i + 1;

                    for (j = 1; j <= lGroupKey1End; j++)
                    {
                        // Each record starts with a group ID, which picks the side; a matched
                        // record then has 13 more fields, for 14 in all.
                        lGroupKey = (long)PubF.ArrayNum(PubF.gArr, i);  // lGroupKey = 1開頭/2開頭的數量
                        i = i + 1;

                        // The key is compared with group 1's ID first, so a record whose ID
                        // matches both groups is written to side 1.
                        if (lGroupKey == UserGroupF.gChampFightDetail_GRP_ID_1)
                        {

                            // The count is raised before the write, so the first member goes to
                            // index 1 and index 0 of each member array is not written.
                            lGroupKey1Count = lGroupKey1Count + 1;

                            // The write happens only while the count is below the array length;
                            // for a length of 51, members 1 to 50 are stored.
                            if (lGroupKey1Count < UserGroupF.gChampFightDetail_USR_ID_1.Length)   // 最大50人
                            {
                                // The fields follow a fixed order: user ID, FB ID, name, points,
                                // INT, the three G values, first to fourth place counts, and lost.
                                UserGroupF.gChampFightDetail_USR_ID_1[lGroupKey1Count] = (long)PubF.ArrayNum(PubF.gArr, i);  // gChampFightDetail_USR_ID_1
                                i = i + 1;
                                UserGroupF.gChampFightDetail_FBID_1[lGroupKey1Count] = (string)PubF.ArrayStr(PubF.gArr, i, false);  // gChampFightDetail_FBID_1
                                i = i + 1;
                                UserGroupF.gChampFightDetail_USR_Name_1[lGroupKey1Count] = (string)PubF.ArrayStr(PubF.gArr, i, true);  // gChampFightDetail_USR_Name_1
                                i = i + 1;
                                UserGroupF.gChampFightDetail_Point_1[lGroupKey1Count] = (long)PubF.ArrayNum(PubF.gArr, i);   // gChampFightDetail_Point_1
                                i = i + 1;
                                UserGroupF.gChampFightDetail_INT_1[lGroupKey1Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_INT_1
                                i = i + 1;
                                UserGroupF.gChampFightDetail_G1_1[lGroupKey1Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_G1_1
                                i = i + 1;
                                UserGroupF.gChampFightDetail_G2_1[lGroupKey1Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_G2_1
                                i = i + 1;
                                UserGroupF.gChampFightDetail_G3_1[lGroupKey1Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_G3_1
                                i = i + 1;
                                UserGroupF.gChampFightDetail_First_1[lGroupKey1Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_First_1
                                i = i + 1;
                                UserGroupF.gChampFightDetail_Second_1[lGroupKey1Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_Second_1
                                i = i + 1;
                                UserGroupF.gChampFightDetail_Third_1[lGroupKey1Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_Third_1
                                i = i + 1;
                                UserGroupF.gChampFightDetail_Fourth_1[lGroupKey1Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_Fourth_1
                                i = i + 1;
                                UserGroupF.gChampFightDetail_Lost_1[lGroupKey1Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_Lost_1
                                i = i + 1;
                            }
                        }
                        else if (lGroupKey == UserGroupF.gChampFightDetail_GRP_ID_2)
                        {

                            // The group 2 branch mirrors group 1, with its own counter and arrays.
                            lGroupKey2Count = lGroupKey2Count + 1;

                            // The same length bound applies to group 2's arrays.
                            if (lGroupKey2Count < UserGroupF.gChampFightDetail_USR_ID_2.Length)   // 最大50人
                            {
                                // The field order must match group 1's, because both sides share
                                // one record layout.
                                UserGroupF.gChampFightDetail_USR_ID_2[lGroupKey2Count] = (long)PubF.ArrayNum(PubF.gArr, i);  // gChampFightDetail_USR_ID_2
                                i = i + 1;
                                UserGroupF.gChampFightDetail_FBID_2[lGroupKey2Count] = (string)PubF.ArrayStr(PubF.gArr, i, false);  // gChampFightDetail_FBID_2
                                i = i + 1;
                                UserGroupF.gChampFightDetail_USR_Name_2[lGroupKey2Count] = (string)PubF.ArrayStr(PubF.gArr, i, true);  // gChampFightDetail_USR_Name_2
                                i = i + 1;
                                UserGroupF.gChampFightDetail_Point_2[lGroupKey2Count] = (long)PubF.ArrayNum(PubF.gArr, i);   // gChampFightDetail_Point_2
                                i = i + 1;
                                UserGroupF.gChampFightDetail_INT_2[lGroupKey2Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_INT_2
                                i = i + 1;
                                UserGroupF.gChampFightDetail_G1_2[lGroupKey2Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_G1_2
                                i = i + 1;
                                UserGroupF.gChampFightDetail_G2_2[lGroupKey2Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_G2_2
                                i = i + 1;
                                UserGroupF.gChampFightDetail_G3_2[lGroupKey2Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_G3_2
                                i = i + 1;
                                UserGroupF.gChampFightDetail_First_2[lGroupKey2Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_First_2
                                i = i + 1;
                                UserGroupF.gChampFightDetail_Second_2[lGroupKey2Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_Second_2
                                i = i + 1;
                                UserGroupF.gChampFightDetail_Third_2[lGroupKey2Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_Third_2
                                i = i + 1;
                                UserGroupF.gChampFightDetail_Fourth_2[lGroupKey2Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_Fourth_2
                                i = i + 1;
                                UserGroupF.gChampFightDetail_Lost_2[lGroupKey2Count] = (int)PubF.ArrayNum(PubF.gArr, i);      // gChampFightDetail_Lost_2
                                i = i + 1;
                            }
                        }

                    }

                    // Like the N18 list, the detail is stamped with RaceF.gRAIRacNo, and
                    // gUserGroupInfo = 9 switches to the detail view.
                    UserGroupF.gGroupChampFightDetail_Refresh = true;
                    UserGroupF.gGroupChampFightDetail_Refresh_RacNo = RaceF.gRAIRacNo;
                    UserGroupF.gUserGroupInfo = 9;  // 冠軍挑戰細節
                }
                break;
        } // switch      
    }

    // --------------------


}
