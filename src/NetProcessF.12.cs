using System;
using UnityEngine;

public partial class NetProcessF : MonoBehaviour 
{
    public static void Result_RecordGroupNoofG1(string lData)
    {
        string lTempStr = "";
        int l = 0;

        // Index 0 of the split reply is the status and index 1 is the payload. "E" ends the
        // handler silently, any other non-empty status goes to CheckStandardError, and only an
        // empty status is parsed.
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lTempStr = PubF.gGDArr[0];
        if (lTempStr == "E") return;

        if (lTempStr != "") { CheckStandardError(lTempStr, lData); }
        else if (lTempStr == "")
        {
            Debug.Log("Result_RecordGroupNoofG1 ok");
            PubF.gArr = PubF.getData2(lData, PubF.gSep);

            l = 0;
            // The first value is the start offset of this page of rankings. Every value after it
            // belongs to group rows, so the loop runs until the reply is used up instead of
            // reading a record count.
            RecordF.gRecordGroupNoofG1_Start = (int)PubF.ArrayNum(PubF.gArr, l);
            l++;

            Debug.Log("RecordF.gRecordGroupNoofG1_Start=" + RecordF.gRecordGroupNoofG1_Start.ToString());
            while (l < PubF.gArr.length)
            {
                if (RecordF.gRecordGroupNoofG1_UserID.length <= 0) RecordF.PushRecordGroupNoofG1();

                RecordF.PushRecordGroupNoofG1();
                // Slot 0 of each table is a blank placeholder, so when the table is empty it is
                // pushed twice and real rows start at index 1. Length minus 1 is always the row
                // just pushed, and every field below writes into it.
                RecordF.gRecordGroupNoofG1_Count[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                // Fields are read strictly in the server's order, one index step each, so adding,
                // removing or reordering a field here shifts every later value. A G1 row is 16
                // values: Count, GRPID, GRPName, UserID, FBID, UserName, Member, INT, G1 to G3,
                // First to Fourth and Lost.
                l++;

                RecordF.gRecordGroupNoofG1_GRPID[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                // The third argument to ArrayStr is true for the display names and false for the
                // IDs and date strings. Keep the same flag when moving a field.
                RecordF.gRecordGroupNoofG1_GRPName[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, true);
                l++;

                RecordF.gRecordGroupNoofG1_UserID[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordGroupNoofG1_FBID[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, false);
                l++;
                RecordF.gRecordGroupNoofG1_UserName[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, true);
                l++;
                RecordF.gRecordGroupNoofG1_Member[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordGroupNoofG1_INT[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;

                RecordF.gRecordGroupNoofG1_G1[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordGroupNoofG1_G2[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordGroupNoofG1_G3[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;

                RecordF.gRecordGroupNoofG1_First[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordGroupNoofG1_Second[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordGroupNoofG1_Third[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordGroupNoofG1_Fourth[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordGroupNoofG1_Lost[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;

                // When this row belongs to the signed-in user, its Count becomes the user's world
                // rank. The comparison goes through the Boo runtime because the table holds
                // untyped values.
                if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(PubF.gUserID, RecordF.gRecordGroupNoofG1_UserID[RecordF.gRecordGroupNoofG1_UserID.length - 1]))
                {
                    UserGroupF.gGroupInfo_WorldRank = Convert.ToInt64(RecordF.gRecordGroupNoofG1_Count[RecordF.gRecordGroupNoofG1_UserID.length - 1]);
                }
            }
            // This table is refreshed by race count rather than by clock, so it is stamped with
            // the current RAI count.
            RecordF.gRecordGroupNoofG1_RefreshCount = RaceF.gRAICount;
        }
    }

    public static void RecordUserBet()
    {
        string lTempStr = "";

        // The payload starts with the protocol tag itself. The whole payload is then encoded and
        // sent behind a second, plain copy of the tag, closed by gInd.
        lTempStr = "D15" + PubF.gSep;

        lTempStr = lTempStr + PubF.gVersion + PubF.gSep;
        lTempStr = lTempStr + PubF.CStr(PubF.gLang) + PubF.gSep;
        lTempStr = lTempStr + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lTempStr = lTempStr + NetProcessF.gConnectCheckKey + PubF.gSep;
        lTempStr = lTempStr + NetProcessF.gConnectTime + PubF.gSep;

        Debug.Log("lSendData=" + lTempStr);

        // The tag stays readable outside the encoded part, and gInd marks the end of the message.
        lTempStr = "D15" + PubF.gSep + PubF.EncodeStr(lTempStr) + PubF.gInd;
        
		// Every request in this file goes to the records server address and port, not the game
		// server.
		NetF.NetConnect(NetProcessF.gRecordIP, NetProcessF.gRecordCurPort, lTempStr, 30);
    }

    public static void Result_RecordUserBet(string lData)
    {
        string lTempStr = "";
        int l = 0;

        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lTempStr = PubF.gGDArr[0];
        Debug.Log("lData=" + lData);
        if (lTempStr == "E") return;

        if (lTempStr != "") { CheckStandardError(lTempStr, lData); }
        else if (lTempStr == "")
        {
            Debug.Log("Result_RecordUserBet ok");
            int i = 0;
            PubF.gArr = PubF.getData2(lData, PubF.gSep);

            l = 0;
            // The first value is the number of records. Each record is 7 values: DateTime, UserID,
            // FBID, UserName, BetCredits, WinCredits and NetWin.
            int lTotalRec = (int)PubF.ArrayNum(PubF.gArr, l);
            l++;

            for (i = 1; i <= lTotalRec; i++)
            {
                if (RecordF.gRecordUserBet_UserID.length <= 0) RecordF.PushRecordUserBet();

                RecordF.PushRecordUserBet();

                RecordF.gRecordUserBet_DateTime[RecordF.gRecordUserBet_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, false);
                l++;
                RecordF.gRecordUserBet_UserID[RecordF.gRecordUserBet_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordUserBet_FBID[RecordF.gRecordUserBet_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, false);
                l++;
                RecordF.gRecordUserBet_UserName[RecordF.gRecordUserBet_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, true);
                l++;

                RecordF.gRecordUserBet_BetCredits[RecordF.gRecordUserBet_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordUserBet_WinCredits[RecordF.gRecordUserBet_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordUserBet_NetWin[RecordF.gRecordUserBet_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
            }

            System.DateTime lNewDateTime = DateTime.Now;
            // User bets are due again 30 minutes after this reply arrives.
            lNewDateTime = lNewDateTime.AddMinutes(30);
            RecordF.gRecordUserBet_RefreshTime = PubF.DateToStr(lNewDateTime);
            // The count passed excludes the placeholder slot 0.
            RecordF.Push_GiftList(7, RecordF.gRecordUserBet_UserID.length - 1);
            Debug.Log("RecordF.gRecordUserBet_RefreshTime=" + RecordF.gRecordUserBet_RefreshTime);
        }
    }

    public static void RecordUserBetHistory()
    {
        string lTempStr = "";

        lTempStr = "D15H" + PubF.gSep;

        lTempStr = lTempStr + PubF.gVersion + PubF.gSep;
        lTempStr = lTempStr + PubF.CStr(PubF.gLang) + PubF.gSep;
        lTempStr = lTempStr + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lTempStr = lTempStr + NetProcessF.gConnectCheckKey + PubF.gSep;
        lTempStr = lTempStr + NetProcessF.gConnectTime + PubF.gSep;

        Debug.Log("lSendData=" + lTempStr);

        lTempStr = "D15H" + PubF.gSep + PubF.EncodeStr(lTempStr) + PubF.gInd;

		NetF.NetConnect(NetProcessF.gRecordIP, NetProcessF.gRecordCurPort, lTempStr, 30);
    }

    public static void Result_RecordUserBetHistory(string lData)
    {
        string lTempStr = "";
        int l = 0;

        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lTempStr = PubF.gGDArr[0];
        Debug.Log("lData=" + lData);
        if (lTempStr == "E") return;

        if (lTempStr != "") { CheckStandardError(lTempStr, lData); }
        else if (lTempStr == "")
        {
            Debug.Log("Result_RecordUserBetHistory ok");
            int i = 0;
            PubF.gArr = PubF.getData2(lData, PubF.gSep);

            l = 0;
            // This has the same 7-value layout as the D15 reply. A count larger than the rows
            // actually sent makes the reads run past the data.
            int lTotalRec = (int)PubF.ArrayNum(PubF.gArr, l);
            l++;

            for (i = 1; i <= lTotalRec; i++)
            {
                if (RecordF.gRecordUserBetHistory_UserID.length <= 0) RecordF.PushRecordUserBetHistory();

                RecordF.PushRecordUserBetHistory();

                RecordF.gRecordUserBetHistory_DateTime[RecordF.gRecordUserBetHistory_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, false);
                l++;
                RecordF.gRecordUserBetHistory_UserID[RecordF.gRecordUserBetHistory_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordUserBetHistory_FBID[RecordF.gRecordUserBetHistory_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, false);
                l++;
                RecordF.gRecordUserBetHistory_UserName[RecordF.gRecordUserBetHistory_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, true);
                l++;

                RecordF.gRecordUserBetHistory_BetCredits[RecordF.gRecordUserBetHistory_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordUserBetHistory_WinCredits[RecordF.gRecordUserBetHistory_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordUserBetHistory_NetWin[RecordF.gRecordUserBetHistory_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
            }
            // History is due at 00:15:00 on the current day. Left 10 keeps only the date part of
            // DateToStr, and the plain string compare works only while DateToStr puts the year
            // first in fixed-width fields.
            RecordF.gRecordUserBetHistory_RefreshTime = PubF.Left(PubF.DateToStr(DateTime.Now), 10) + " 00:15:00";
            // Once today's 00:15:00 has passed, the next one is tomorrow. Example: a reply at
            // 00:10 is due at 00:15 today, while one at 09:00 is due at 00:15 the next day.
            if (RecordF.gRecordUserBetHistory_RefreshTime.CompareTo(PubF.DateToStr(DateTime.Now)) < 0)
            {
                RecordF.gRecordUserBetHistory_RefreshTime = PubF.Left(PubF.DateToStr(DateTime.Now.AddHours(24)), 10) + " 00:15:00";
            }
            Debug.Log("RecordF.gRecordUserBetHistory_RefreshTime=" + RecordF.gRecordUserBetHistory_RefreshTime);
        }
    }

    public static void RecordUserAccBet()
    {
        string lTempStr = "";

        // D16A:Protocol|str$:Version|Language|DeviceType|UserID|ConnectCheckKey|ConnectTime:End 
        lTempStr = "D16A" + PubF.gSep;

        lTempStr = lTempStr + PubF.gVersion + PubF.gSep;
        lTempStr = lTempStr + PubF.CStr(PubF.gLang) + PubF.gSep;
        lTempStr = lTempStr + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        // Unlike D15 and D16H, this request carries the user ID between DeviceType and
        // ConnectCheckKey. The server reads the fields by position, so they must stay in this
        // order.
        lTempStr = lTempStr + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lTempStr = lTempStr + NetProcessF.gConnectCheckKey + PubF.gSep;
        lTempStr = lTempStr + NetProcessF.gConnectTime + PubF.gSep;

        Debug.Log("lSendData=" + lTempStr);

        lTempStr = "D16A" + PubF.gSep + PubF.EncodeStr(lTempStr) + PubF.gInd;

		NetF.NetConnect(NetProcessF.gRecordIP, NetProcessF.gRecordCurPort, lTempStr, 30);
    }

    public static void Result_RecordUserAccBet(string lData)
    {
        string lTempStr = "";
        int l = 0;

        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lTempStr = PubF.gGDArr[0];
        Debug.Log("lData=" + lData);
        if (lTempStr == "E") return;

        if (lTempStr != "") { CheckStandardError(lTempStr, lData); }
        else if (lTempStr == "")
        {
            Debug.Log("Result_RecordUserAccBet ok");
            int i = 0;
            PubF.gArr = PubF.getData2(lData, PubF.gSep);

            l = 0;
            // Here the placeholder slot is pushed once before the loop rather than inside it, so
            // each record needs only one push.
            if (RecordF.gRecordUserAccBet_UserID.length <= 0) RecordF.PushRecordUserAccBet();
            // Each record is 5 values: UserID, FBID, UserName, AccWinCredits and NoofWin.
            int lTotalRec = (int)PubF.ArrayNum(PubF.gArr, l);
            l++;

            for (i = 1; i <= lTotalRec; i++)
            {
                RecordF.PushRecordUserAccBet();

                // Count is the 1-based position of the row in this reply, so the first row read
                // gets 1, not a value from the server.
                RecordF.gRecordUserAccBet_Count[RecordF.gRecordUserAccBet_UserID.length - 1] = i;

                RecordF.gRecordUserAccBet_UserID[RecordF.gRecordUserAccBet_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordUserAccBet_FBID[RecordF.gRecordUserAccBet_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, false);
                l++;
                RecordF.gRecordUserAccBet_UserName[RecordF.gRecordUserAccBet_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, true);
                l++;

                RecordF.gRecordUserAccBet_AccWinCredits[RecordF.gRecordUserAccBet_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordUserAccBet_NoofWin[RecordF.gRecordUserAccBet_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
            }

            System.DateTime lNewDateTime = DateTime.Now;
            // Accumulated wins are due again 60 minutes after this reply arrives.
            lNewDateTime = lNewDateTime.AddMinutes(60);
            RecordF.gRecordUserAccBet_RefreshTime = PubF.DateToStr(lNewDateTime);
            // The count passed excludes the placeholder slot 0.
            RecordF.Push_GiftList(8, RecordF.gRecordUserAccBet_UserID.length - 1);
            Debug.Log("RecordF.gRecordUserAccBet_RefreshTime=" + RecordF.gRecordUserAccBet_RefreshTime);
        }
    }

    public static void RecordUserAccBetHistory()
    {
        string lTempStr = "";

        lTempStr = "D16H" + PubF.gSep;

        lTempStr = lTempStr + PubF.gVersion + PubF.gSep;
        lTempStr = lTempStr + PubF.CStr(PubF.gLang) + PubF.gSep;
        lTempStr = lTempStr + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lTempStr = lTempStr + NetProcessF.gConnectCheckKey + PubF.gSep;
        lTempStr = lTempStr + NetProcessF.gConnectTime + PubF.gSep;

        Debug.Log("lSendData=" + lTempStr);

        lTempStr = "D16H" + PubF.gSep + PubF.EncodeStr(lTempStr) + PubF.gInd;

		NetF.NetConnect(NetProcessF.gRecordIP, NetProcessF.gRecordCurPort, lTempStr, 30);
    }

    public static void Result_RecordUserAccBetHistory(string lData)
    {
        string lTempStr = "";
        int l = 0;

        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lTempStr = PubF.gGDArr[0];
        Debug.Log("lData=" + lData);
        if (lTempStr == "E") return;

        if (lTempStr != "") { CheckStandardError(lTempStr, lData); }
        else if (lTempStr == "")
        {
            Debug.Log("Result_RecordUserAccBetHistory ok");
            int i = 0;
            PubF.gArr = PubF.getData2(lData, PubF.gSep);

            l = 0;
            // This has the same 5-value layout as D16A, but without a Count column.
            int lTotalRec = (int)PubF.ArrayNum(PubF.gArr, l);
            l++;

            for (i = 1; i <= lTotalRec; i++)
            {
                if (RecordF.gRecordUserAccBetHistory_UserID.length <= 0) RecordF.PushRecordUserAccBetHistory();

                RecordF.PushRecordUserAccBetHistory();

                RecordF.gRecordUserAccBetHistory_UserID[RecordF.gRecordUserAccBetHistory_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordUserAccBetHistory_FBID[RecordF.gRecordUserAccBetHistory_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, false);
                l++;
                RecordF.gRecordUserAccBetHistory_UserName[RecordF.gRecordUserAccBetHistory_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, true);
                l++;

                RecordF.gRecordUserAccBetHistory_AccWinCredits[RecordF.gRecordUserAccBetHistory_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordUserAccBetHistory_NoofWin[RecordF.gRecordUserAccBetHistory_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
            }
            // This follows the same 00:15:00 daily rule as bet history. It relies on DateToStr
            // giving a date-first, fixed-width string, so that Left 10 is the date and string
            // order is time order.
            RecordF.gRecordUserAccBetHistory_RefreshTime = PubF.Left(PubF.DateToStr(DateTime.Now), 10) + " 00:15:00";
            if (RecordF.gRecordUserAccBetHistory_RefreshTime.CompareTo(PubF.DateToStr(DateTime.Now)) < 0)
            {
                RecordF.gRecordUserAccBetHistory_RefreshTime = PubF.Left(PubF.DateToStr(DateTime.Now.AddHours(24)), 10) + " 00:15:00";
            }
            Debug.Log("RecordF.gRecordUserAccBetHistory_RefreshTime=" + RecordF.gRecordUserAccBetHistory_RefreshTime);

        }
    }

    public static void RecordCurBet()
    {
        string lTempStr = "";

        lTempStr = "D25" + PubF.gSep;

        lTempStr = lTempStr + PubF.gVersion + PubF.gSep;
        lTempStr = lTempStr + PubF.CStr(PubF.gLang) + PubF.gSep;
        lTempStr = lTempStr + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lTempStr = lTempStr + NetProcessF.gConnectCheckKey + PubF.gSep;
        lTempStr = lTempStr + NetProcessF.gConnectTime + PubF.gSep;

        Debug.Log("lSendData=" + lTempStr);

        lTempStr = "D25" + PubF.gSep + PubF.EncodeStr(lTempStr) + PubF.gInd;

		NetF.NetConnect(NetProcessF.gRecordIP, NetProcessF.gRecordCurPort, lTempStr, 30);
    }

    public static void Result_RecordCurBet(string lData)
    {
        string lTempStr = "";
        int l = 0;

        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lTempStr = PubF.gGDArr[0];
        Debug.Log("lData=" + lData);
        if (lTempStr == "E") return;

        if (lTempStr != "") { CheckStandardError(lTempStr, lData); }
        else if (lTempStr == "")
        {
            Debug.Log("Result_RecordCurBet ok");
            int i = 0;
            int lTotalRec = 0;
            UnityScript.Lang.Array mTPG = new UnityScript.Lang.Array();
            PubF.gArr = PubF.getData2(lData, PubF.gSep);

            l = 0;
            // The first counted list holds the jackpot values, one per position.
            lTotalRec = (int)PubF.ArrayNum(PubF.gArr, l);
            l++;

            // mTPG gets a dummy entry at 0 so that mTPG[i] lines up with record i of the second
            // list. Example: 3 jackpot values give mTPG = [0, a, b, c].
            mTPG.Push(0);
            for (i = 1; i <= lTotalRec; i++)
            {
                mTPG.Push(0);
                mTPG[i] = PubF.ArrayNum(PubF.gArr, l);
                l++;
            }

            // The reply holds two counted lists one after the other: first the jackpot values,
            // then the bet rows. The second count is read where the first list ends, so the first
            // list's count must match its values.
            lTotalRec = (int)PubF.ArrayNum(PubF.gArr, l);
            l++;
            for (i = 1; i <= lTotalRec; i++)
            {
                if (RecordF.gRecordCurBet_UserID.length <= 0) RecordF.PushRecordCurBet();

                RecordF.PushRecordCurBet();

                // Each bet row is 4 values: UserID, FBID, UserName and Point.
                RecordF.gRecordCurBet_UserID[RecordF.gRecordCurBet_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordCurBet_FBID[RecordF.gRecordCurBet_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, false);
                l++;
                RecordF.gRecordCurBet_UserName[RecordF.gRecordCurBet_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, true);
                l++;
                RecordF.gRecordCurBet_Point[RecordF.gRecordCurBet_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;

                // A bet row gets a jackpot only when the first list had an entry at the same
                // position. Rows beyond it keep whatever PushRecordCurBet gave them.
                if (i < mTPG.length) RecordF.gRecordCurBet_Jackpot[RecordF.gRecordCurBet_UserID.length - 1] = mTPG[i];
            }

            // Empty rows are pushed until the row number reaches 50. Example: 12 bet rows add 38
            // blank rows after them. With 50 or more rows, nothing is added.
            for (i = (lTotalRec + 1); i <= 50; i++)
            {
                RecordF.PushRecordCurBet();
            }

            // Current bets are tied to a race, so the refresh mark is the race number instead of a
            // time.
            RecordF.gRecordCurBet_RefreshRacNo = RaceF.gRAIRacNo;
            Debug.Log("RecordF.gRecordCurBet_RefreshRacNo=" + RecordF.gRecordCurBet_RefreshRacNo.ToString());
        }
    }

    public static void RecordUserG2Champ()
    {
        string lTempStr = "";

        lTempStr = "D32A" + PubF.gSep;

        lTempStr = lTempStr + PubF.gVersion + PubF.gSep;
        lTempStr = lTempStr + PubF.CStr(PubF.gLang) + PubF.gSep;
        lTempStr = lTempStr + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lTempStr = lTempStr + PubF.CStr(PubF.gUserID) + PubF.gSep;
        // The start offset of the page being asked for is sent after the user ID, so repeated
        // calls can move through the champion list page by page.
        lTempStr = lTempStr + PubF.CStr(RecordF.gRecordUserG2Champ_Start) + PubF.gSep;
        lTempStr = lTempStr + NetProcessF.gConnectCheckKey + PubF.gSep;
        lTempStr = lTempStr + NetProcessF.gConnectTime + PubF.gSep;

        Debug.Log("lSendData=" + lTempStr);

        lTempStr = "D32A" + PubF.gSep + PubF.EncodeStr(lTempStr) + PubF.gInd;

		NetF.NetConnect(NetProcessF.gRecordIP, NetProcessF.gRecordCurPort, lTempStr, 30);
    }
}
