/*
 * Builds and sends the group requests N12 to N16 and handles their replies, with each request
 * having a sender and a Result_ handler. A sender joins session fields from PubF and request
 * fields that UserGroupF must already hold, using PubF.gSep between them. It then encodes the
 * result and sends it with NetF.NetConnect to gServerIP on gGroupCurPort. Each handler splits the
 * reply into a status and a body: an empty status is success and updates the shared UserGroupF
 * arrays and totals in place, E carries a numeric error code, and other statuses go to
 * CheckStandardError, with C first retried in N12, N13 and N15.
 */
using Boo.Lang.Runtime;

public partial class NetProcessF : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// N12 團體成員自付
	/// </summary>
	public static void GroupLeaderMemberPaid()
	{
		string lSendData = string.Empty;
        
		// Fields are positional: command, a random short string, version, language, device type,
		// user ID, password and login code, group ID, then the paid member's ID, credits and coin.
		// The caller must store these in UserGroupF.gGroupLeaderPaidMember_* before calling. The
		// transaction number and connection check key and time follow.
		lSendData = "N12" + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.gLang + PubF.gSep;
		lSendData = lSendData + PubF.gDeviceType + PubF.gSep;
		lSendData = lSendData + PubF.gUserID + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		lSendData = lSendData + PubF.gGRPID + PubF.gSep;
		lSendData = lSendData + UserGroupF.gGroupLeaderPaidMember_UserID + PubF.gSep;
		lSendData = lSendData + UserGroupF.gGroupLeaderPaidMember_Credits + PubF.gSep;
		lSendData = lSendData + UserGroupF.gGroupLeaderPaidMember_Coin + PubF.gSep;
		lSendData = lSendData + gTranNo + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;
		// The field list, which already begins with N12, is encoded by PubF.EncodeStr and then
		// prefixed again with a plain N12 and a separator, with PubF.gInd appended, so the command
		// can be read before the body is decoded.
		lSendData = "N12" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

		// This only sends; the reply is handled later by Result_GroupLeaderMemberPaid, whose
		// success branch reads the same UserGroupF request fields again, so they must not change
		// in between.
		NetF.NetConnect(gServerIP, gGroupCurPort, lSendData, 30);
	}

	/// <summary>
	/// 收到 N12 結果
	/// </summary>
	/// <param name="lData"></param>
	public static void Result_GroupLeaderMemberPaid(string lData)
	{
        string lStatus = string.Empty;
        int p = 0;
        
        // The reply is split on PubF.gSep: element 0 is the status and element 1 the body. Both go
        // into the shared PubF.gGDArr, which the next parse overwrites.
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];

        if(lStatus == "E"){
            // For E the body is split again into PubF.gArr and read with the cursor p. The first
            // number is the error code, and some codes carry one more value right after it.
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            p = 0;
            double lErrCode = PubF.ArrayNum(PubF.gArr, p);p++;
            if (lErrCode == 1) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_QuitAlready"), 1);
                UserGroupF.QuitGroupProcess();
            }else if(lErrCode == 2){
                // Code 2 passes p, now 1, to FillGroupInfo, so the refreshed group data is read
                // from the fields after the error code.
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeGroup"), 1);
                // 取得最新資料
                FillGroupInfo(p);
            }else if(lErrCode == 3){
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_DeleteRight"), 1);
            }else if(lErrCode == 4){
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_MemberQuitAlready", UserGroupF.gGroupLeaderPaidMember_UserName), 1);
                // Code 4 means the member being paid has left, so that member is removed from the
                // local list by user ID.
                UserGroupF.DeleteGroupMemberList(UserGroupF.gGroupLeaderPaidMember_UserID);
            }else if(lErrCode == 5){
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_InputCreditsorCoin"), 1);
            }else if(lErrCode == 6){
                // Codes 6 and 7 return the group's current credits or coin, and the local total is
                // replaced by that value before the message shows it.
                UserGroupF.gGroupInfo_Credits = (long)PubF.ArrayNum(PubF.gArr, p);p++;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_CreditsNotEnough", PubF.CStr(UserGroupF.gGroupInfo_Credits)), 1);
            }else if(lErrCode == 7){
                UserGroupF.gGroupInfo_Coin = (int)PubF.ArrayNum(PubF.gArr, p);p++;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_CoinNotEnough", PubF.CStr(UserGroupF.gGroupInfo_Coin)), 1);
            }
        }else if(lStatus != string.Empty){
            // 網路檢查碼鑰錯誤, 重新連線
            if(lStatus == "C" && gTranRetry < 2){
                // C is retried at most twice: gTranRetry goes from 0 to 1, then to 2, and a third
                // C fails the check and goes to CheckStandardError. gConnectType names the request
                // to run again and gNetProcessStartAgain flags the restart.
                gTranRetry = gTranRetry + 1;
                gTranReset = false;
                gConnectType = "N12";
                gNetProcessStartAgain = true;
            }else{
                CheckStandardError(lStatus, lData);
            }
        }else if(lStatus == string.Empty){
            UserGroupF.gUserGroupScreen = 0;
            // On success the paid amounts, kept as strings and parsed with PubF.Val, are taken off
            // the group totals. For example, 500 credits less 200 gives 300, while 500 less 700
            // gives -200, which is then clamped to 0.
            UserGroupF.gGroupInfo_Credits = (long)(UserGroupF.gGroupInfo_Credits - PubF.Val(UserGroupF.gGroupLeaderPaidMember_Credits));
            UserGroupF.gGroupInfo_Coin = (int)(UserGroupF.gGroupInfo_Coin - PubF.Val(UserGroupF.gGroupLeaderPaidMember_Coin));
            if (UserGroupF.gGroupInfo_Credits < 0) UserGroupF.gGroupInfo_Credits = 0;
            if (UserGroupF.gGroupInfo_Coin < 0) UserGroupF.gGroupInfo_Coin = 0;
            // Member rows are read from index 1. Only the first row whose user ID equals the paid
            // member's ID gets the amounts added to its CreditsOut and CoinOut; for example, 100
            // plus 200 gives 300.
            for (int i=1; i < UserGroupF.gGroupMember_UserID.length; i++) {
                if(RuntimeServices.EqualityOperator(UserGroupF.gGroupMember_UserID[i], UserGroupF.gGroupLeaderPaidMember_UserID)){
                    UserGroupF.gGroupMember_CreditsOut[i] = PubF.ObjVal(UserGroupF.gGroupMember_CreditsOut[i]) + PubF.Val(UserGroupF.gGroupLeaderPaidMember_Credits);
                    UserGroupF.gGroupMember_CoinOut[i] = PubF.ObjVal(UserGroupF.gGroupMember_CoinOut[i]) + PubF.Val(UserGroupF.gGroupLeaderPaidMember_Coin);
                    break;
                }
            }
            MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_PaidSuccess"), 1);
        }
	}

	/// <summary>
	/// N13 成員互換地位
	/// </summary>
	public static void GroupChangeLeader()
	{
		string lSendData = string.Empty;
        
        // In N13 a second random short string follows the version, and the target member ID comes
        // from UserGroupF.gGroupChangeLeader_UserID. Fields are positional, so this order is the
        // N13 format as sent.
        lSendData = "N13" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gLang + PubF.gSep;
        lSendData = lSendData + PubF.gDeviceType + PubF.gSep;
        lSendData = lSendData + PubF.gUserID + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + PubF.gGRPID + PubF.gSep;
        lSendData = lSendData + UserGroupF.gGroupChangeLeader_UserID + PubF.gSep;
        lSendData = lSendData + gTranNo + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        lSendData = "N13" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

        NetF.NetConnect(gServerIP, gGroupCurPort, lSendData, 30);
	}

	/// <summary>
	/// 收到 N13 結果
	/// </summary>
	/// <param name="lData"></param>
	public static void Result_GroupChangeLeader(string lData)
	{
        string lStatus = string.Empty;
        int p = 0, i = 0;
        
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];

        if(lStatus == "E"){
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            p = 0;
            double lErrCode = PubF.ArrayNum(PubF.gArr, p);p++;
            if (lErrCode == 1) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_QuitAlready"), 1);
                UserGroupF.QuitGroupProcess();
            }else if(lErrCode == 2){
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeGroup"), 1);
                // 取得最新資料
                FillGroupInfo(p);
            }else if(lErrCode == 3){
                // Code 3 carries this user's position from the server, and this user's row in the
                // member list is set to it.
                PubF.gGRPPosition = (int)PubF.ArrayNum(PubF.gArr, p);p++;
				for(i=1; i < UserGroupF.gGroupMember_UserID.length; i++)
                    if(RuntimeServices.EqualityOperator(UserGroupF.gGroupMember_UserID[i], PubF.gUserID))
                        UserGroupF.gGroupMember_Position[i] = PubF.gGRPPosition;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeLeaderRight"), 1);
            }else if(lErrCode == 4){
                // Code 4 means the chosen new leader has left, so that member is removed from the
                // list by ID.
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_MemberQuitAlready", UserGroupF.gGroupChangeLeader_UserName), 1);
                UserGroupF.DeleteGroupMemberList(UserGroupF.gGroupChangeLeader_UserID);
            }else if(lErrCode == 5){
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeLeader3G1"), 1);
            }
        }else if(lStatus != string.Empty){
            // 網路檢查碼鑰錯誤, 重新連線
            if(lStatus == "C" && gTranRetry < 2){
                gTranRetry = gTranRetry + 1;
                gTranReset = false;
                gConnectType = "N13";
                gNetProcessStartAgain = true;
            }else{
                CheckStandardError(lStatus, lData);
            }
        }else if(lStatus == string.Empty){
            // On success this user's position becomes 0 and the chosen member's becomes 9. The two
            // checks are exclusive per row, so a row that matches this user is never set to 9.
            PubF.gGRPPosition = 0;
			for(i=1; i < UserGroupF.gGroupMember_UserID.length; i++)
                if(RuntimeServices.EqualityOperator(UserGroupF.gGroupMember_UserID[i], PubF.gUserID))
                    UserGroupF.gGroupMember_Position[i] = 0;
                else if(RuntimeServices.EqualityOperator(UserGroupF.gGroupMember_UserID[i], UserGroupF.gGroupChangeLeader_UserID))
                    UserGroupF.gGroupMember_Position[i] = 9;
            MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_NewLeader", UserGroupF.gGroupChangeLeader_UserName), 1);
        }
	}

	/// <summary>
	/// N14 要求依表格種類刪除單場歷史記錄
	/// </summary>
	public static void GroupDeleteRecord()
	{
		string lSendData = string.Empty;
        
        // N14 sends two random short strings before the version and no transaction number.
        // gGroupDeleteRecordType selects which record set to clear; the handler acts on 1, 2 or 3.
        lSendData = "N14" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.gLang + PubF.gSep;
        lSendData = lSendData + PubF.gDeviceType + PubF.gSep;
        lSendData = lSendData + PubF.gUserID + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + PubF.gGRPID + PubF.gSep;
        lSendData = lSendData + UserGroupF.gGroupDeleteRecordType + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        lSendData = "N14" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

        NetF.NetConnect(gServerIP, gGroupCurPort, lSendData, 30);
	}

	/// <summary>
	/// 收到 N14 結果
	/// </summary>
	/// <param name="lData"></param>
	public static void Result_GroupDeleteRecord(string lData)
	{
        string lStatus = string.Empty;
        int p = 0, i = 0;
        
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];

        if(lStatus == "E"){
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            p = 0;
            double lErrCode = PubF.ArrayNum(PubF.gArr, p);p++;
            if (lErrCode == 1) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_QuitAlready"), 1);
                UserGroupF.QuitGroupProcess();
            }else if(lErrCode == 2){
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeGroup"), 1);
                // 取得最新資料
                FillGroupInfo(p);
            }else if(lErrCode == 3){
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_DeleteRecordRight"), 1);
            }
        }else if(lStatus != string.Empty){
            // Unlike N12, N13 and N15, every non-empty status other than E goes straight to
            // CheckStandardError here, with no C retry.
            CheckStandardError(lStatus, lData);
        }else if(lStatus == string.Empty){
			i = 0;
            // Success clears only the local rows from index 1 for the chosen type: type 1 zeroes
            // nine _G1 arrays, type 2 nine standard arrays and type 3 four Cup arrays, and any
            // other value changes nothing. Each loop is bounded by the length of its first array.
            if(UserGroupF.gGroupDeleteRecordType == 1){ // 1玩運彩
                for (i=1; i < UserGroupF.gGroupMember_INT_G1.length; i++) {
                    UserGroupF.gGroupMember_INT_G1[i] = 0;
                    UserGroupF.gGroupMember_G1_G1[i] = 0;
                    UserGroupF.gGroupMember_G2_G1[i] = 0;
                    UserGroupF.gGroupMember_G3_G1[i] = 0;
                    UserGroupF.gGroupMember_First_G1[i] = 0;
                    UserGroupF.gGroupMember_Second_G1[i] = 0;
                    UserGroupF.gGroupMember_Third_G1[i] = 0;
                    UserGroupF.gGroupMember_Fourth_G1[i] = 0;
                    UserGroupF.gGroupMember_Lost_G1[i] = 0;
                }
            }else if(UserGroupF.gGroupDeleteRecordType == 2){ // 2標準版
                for (i=1; i < UserGroupF.gGroupMember_INT.length; i++) {
                    UserGroupF.gGroupMember_INT[i] = 0;
                    UserGroupF.gGroupMember_G1[i] = 0;
                    UserGroupF.gGroupMember_G2[i] = 0;
                    UserGroupF.gGroupMember_G3[i] = 0;
                    UserGroupF.gGroupMember_First[i] = 0;
                    UserGroupF.gGroupMember_Second[i] = 0;
                    UserGroupF.gGroupMember_Third[i] = 0;
                    UserGroupF.gGroupMember_Fourth[i] = 0;
                    UserGroupF.gGroupMember_Lost[i] = 0;
                }
            }else if(UserGroupF.gGroupDeleteRecordType == 3){ // 3盃賽
                for (i=1; i < UserGroupF.gGroupMember_CupINT.length; i++) {
                    UserGroupF.gGroupMember_CupINT[i] = 0;
                    UserGroupF.gGroupMember_CupG1[i] = 0;
                    UserGroupF.gGroupMember_CupG2[i] = 0;
                    UserGroupF.gGroupMember_CupG3[i] = 0;
                }
            }
        }
    }

	/// <summary>
	/// N15 重新報名參加當期冠軍賽
	/// </summary>
	public static void GroupChampInAdd()
	{
		string lSendData = string.Empty;

		lSendData = "N15" + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.gLang + PubF.gSep;
		lSendData = lSendData + PubF.gDeviceType + PubF.gSep;
		lSendData = lSendData + PubF.gUserID + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		lSendData = lSendData + PubF.gGRPID + PubF.gSep;
		// gGroupTempChampIn_Count is the pending value; it is copied into gGroupInfo_ChampIn_Count
		// only after a successful reply.
		lSendData = lSendData + UserGroupF.gGroupTempChampIn_Count + PubF.gSep;
		lSendData = lSendData + gTranNo + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;
		lSendData = "N15" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

		NetF.NetConnect(gServerIP, gGroupCurPort, lSendData, 30);
	}

	/// <summary>
	/// 收到 N15 結果
	/// </summary>
	/// <param name="lData"></param>
	public static void Result_GroupChampInAdd(string lData)
	{
		string lStatus = string.Empty;
		int p = 0;

		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];

		if(lStatus == "E"){
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			p = 0;
			double lErrCode = PubF.ArrayNum(PubF.gArr, p);p++;
			if (lErrCode == 1) {
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_QuitAlready"), 1);
				UserGroupF.QuitGroupProcess();
				// Codes 1 and 2 also reset gGroupChampSelectTime to 0, while any other error code
				// leaves it unchanged and shows no message.
				UserGroupF.gGroupChampSelectTime = 0;
			}else if(lErrCode == 2){
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_ChangeGroup"), 1);
				// 取得最新資料
				FillGroupInfo(p);
				UserGroupF.gGroupChampSelectTime = 0;
			}
	    }else if(lStatus != string.Empty){
			// 網路檢查碼鑰錯誤, 重新連線
			if(lStatus == "C" && gTranRetry < 2){
				gTranRetry = gTranRetry + 1;
				gTranReset = false;
				gConnectType = "N15";
				gNetProcessStartAgain = true;
			}else{
				CheckStandardError(lStatus, lData);
			}
	    }else if(lStatus == string.Empty){
            // For example, if the new count is 12 and RaceF.gRAICount is 10, the start time is
            // recomputed from 12. A count equal to or below gRAICount keeps the old start time.
            UserGroupF.gGroupInfo_ChampIn_Count = UserGroupF.gGroupTempChampIn_Count;
            if (UserGroupF.gGroupInfo_ChampIn_Count > RaceF.gRAICount) UserGroupF.gGroupInfo_ChampIn_StartTime = RaceF.getDateTimeFromRacCount(UserGroupF.gGroupInfo_ChampIn_Count);
			UserGroupF.gGroupChampSelectTime = 0;
		}
	}

	/// <summary>
	/// N16 集體報名冠賽查詢
	/// </summary>
	public static void GroupChampInList()
	{
		string lSendData = string.Empty;

		lSendData = "N16" + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.gLang + PubF.gSep;
		lSendData = lSendData + PubF.gDeviceType + PubF.gSep;
		lSendData = lSendData + PubF.gUserID + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		// Here the group ID is sent before the login code and no transaction number follows, so
		// this order is specific to N16.
		lSendData = lSendData + PubF.gGRPID + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;
		lSendData = "N16" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

		NetF.NetConnect(gServerIP, gGroupCurPort, lSendData, 30);
	}

	/// <summary>
	/// 收到 N16 結果
	/// </summary>
	/// <param name="lData"></param>
	public static void Result_GroupChampInList(string lData)
	{
		string lStatus = string.Empty;
		int p = 0;

		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];

		if(lStatus == "E"){ // 不會有錯誤, 因為沒有團體登入檢查
			// E returns with no change to state and no message.
			return;
		}else if(lStatus != string.Empty){
			CheckStandardError(lStatus, lData);
		}else if(lStatus == string.Empty){
			int count = 0;
			int h = 0;
			int i = 0;

			// The list is cleared and rebuilt on each successful reply.
			UserGroupF.ClearGroupChampInList();

			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			p = 0;
			// The body starts with the record count, followed by 13 fields per record in the order
			// read below. For a count of 2 the cursor ends at 1 + 2 × 13 = 27.
			count = (int)PubF.ArrayNum(PubF.gArr, p);p++;
			if(count > 0){
				// If the list has no rows, one placeholder row is pushed first so that records
				// fill indexes from 1, matching the loops that start at 1.
				if(UserGroupF.gGroupChampIn_UserID.length <= 0) UserGroupF.PushGroupChampInList();
				for (i=1; i <= count; i++) {
					UserGroupF.PushGroupChampInList();
					// h is the last index after each push, so each record goes into the row just
					// added. From an empty list the first record lands at index 1.
					h = UserGroupF.gGroupChampIn_UserID.length - 1;

					UserGroupF.gGroupChampIn_UserID[h] = PubF.ArrayNum(PubF.gArr, p);p++;
					UserGroupF.gGroupChampIn_FBID[h] = PubF.ArrayStr(PubF.gArr, p, false);p++;
					// FBID and UserName are read as strings, each with a different third argument
					// to ArrayStr; every other field is read as a number.
					UserGroupF.gGroupChampIn_UserName[h] = PubF.ArrayStr(PubF.gArr, p, true);p++;
					UserGroupF.gGroupChampIn_Point[h] = PubF.ArrayNum(PubF.gArr, p);p++;

					UserGroupF.gGroupChampIn_INT[h] = PubF.ArrayNum(PubF.gArr, p);p++;
					UserGroupF.gGroupChampIn_G1[h] = PubF.ArrayNum(PubF.gArr, p);p++;
					UserGroupF.gGroupChampIn_G2[h] = PubF.ArrayNum(PubF.gArr, p);p++;
					UserGroupF.gGroupChampIn_G3[h] = PubF.ArrayNum(PubF.gArr, p);p++;

					UserGroupF.gGroupChampIn_First[h] = PubF.ArrayNum(PubF.gArr, p);p++;
					UserGroupF.gGroupChampIn_Second[h] = PubF.ArrayNum(PubF.gArr, p);p++;
					UserGroupF.gGroupChampIn_Third[h] = PubF.ArrayNum(PubF.gArr, p);p++;
					UserGroupF.gGroupChampIn_Fourth[h] = PubF.ArrayNum(PubF.gArr, p);p++;

					UserGroupF.gGroupChampIn_Lost[h] = PubF.ArrayNum(PubF.gArr, p);p++;
				}
			}

			// The refresh flag and the race number at refresh time are set even when count is 0,
			// and gUserGroupInfo is then set to 6.
			UserGroupF.gGroupChampIn_Refresh = true;
			UserGroupF.gGroupChampIn_Refresh_RacNo = RaceF.gRAIRacNo;
			UserGroupF.gUserGroupInfo = 6;
		}
	}
}
