/*
 * Requests ranking and betting records from the records server and parses each reply into
 * RecordF's parallel lists. Each request method builds a body from the tag, Version, Language,
 * DeviceType, any extra fields, check key and time, wraps it as the plain tag, the encoded body
 * and gInd, and hands it to NetF.NetConnect, which returns before any reply exists. The matching
 * Result_ method later takes the reply text as lData, splits off a status, splits the payload into
 * PubF.gArr and walks it with a running index l, writing each row into the slot it has just
 * pushed. PubF.gGDArr and PubF.gArr are shared scratch arrays that every handler overwrites.
 */
using System;
using UnityEngine;

public partial class NetProcessF : MonoBehaviour 
{
    /// <summary>
    /// D19 sends one extra field, the page start held in RecordF.gRecordGroupNoofG1_Start, which
    /// RecordRequest places between DeviceType and the check key.
    /// </summary>
    public static void RecordGroupNoofG1()
    {
        // The start offset of the page being asked for. The reply hands back the start it used
        // before the rows.
        RecordRequest("D19", PubF.CStr(RecordF.gRecordGroupNoofG1_Start) + PubF.gSep);
    }

    /// <summary>
    /// Parses the D19 reply: the page start, then 16-value group rows until PubF.gArr is used up,
    /// and picks out the player's own row to set the world rank. Example: 33 values give the start
    /// at index 0 plus two rows, at indices 1 to 16 and 17 to 32; the loop ends when l reaches 33.
    /// </summary>
    public static void Result_RecordGroupNoofG1(string lData)
    {
        string lStatus = "";
        int l = 0;

        // getData splits the reply into the status at [0] and the payload at [1]; both are read
        // before anything is checked.
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];
        // "E" ends the handler with nothing logged or stored; any other non-empty status goes with
        // the payload to CheckStandardError and no list is touched.
        if (lStatus == "E") return;

        if (lStatus != "") { CheckStandardError(lStatus, lData); }
        else if (lStatus == "")
        {
            Debug.Log("Result_RecordGroupNoofG1 ok");
            // getData2 splits the payload on gSep into PubF.gArr; from here l is always the index
            // of the next unread value.
            PubF.gArr = PubF.getData2(lData, PubF.gSep);

            l = 0;
            // The start from the reply overwrites the stored one, and the next D19 request sends
            // whatever is stored here.
            RecordF.gRecordGroupNoofG1_Start = (int)PubF.ArrayNum(PubF.gArr, l);
            l++;

            Debug.Log("RecordF.gRecordGroupNoofG1_Start=" + RecordF.gRecordGroupNoofG1_Start.ToString());
            // Rows are read until l passes the end, so the values after the start must come in
            // whole groups of 16 for every row to be complete. The lists are never cleared here,
            // so each page's rows are appended behind those already held.
            while (l < PubF.gArr.length)
            {
                // On empty lists an extra push first makes slot 0, which no row fills; the second
                // push adds the slot this row goes into. Example: empty lists become length 2 and
                // the first row is written at index 1.
                if (RecordF.gRecordGroupNoofG1_UserID.length <= 0) RecordF.PushRecordGroupNoofG1();

                RecordF.PushRecordGroupNoofG1();
                // Every field of the row is written at UserID.length - 1, the newest slot, so the
                // push must grow UserID together with the other lists.
                RecordF.gRecordGroupNoofG1_Count[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;

                RecordF.gRecordGroupNoofG1_GRPID[RecordF.gRecordGroupNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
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

                // Compares the player's ID with this row's UserID through the Boo runtime's
                // EqualityOperator; on a match the row's Count becomes the player's group world
                // rank.
                if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(PubF.gUserID, RecordF.gRecordGroupNoofG1_UserID[RecordF.gRecordGroupNoofG1_UserID.length - 1]))
                {
                    // Convert.ToInt64 turns the stored Count into a long; if several rows match,
                    // the last one read wins because the loop keeps going.
                    UserGroupF.gGroupInfo_WorldRank = Convert.ToInt64(RecordF.gRecordGroupNoofG1_Count[RecordF.gRecordGroupNoofG1_UserID.length - 1]);
                }
            }
            // Records RaceF.gRAICount as it stands when this reply is parsed, as the mark for this
            // list's refresh.
            RecordF.gRecordGroupNoofG1_RefreshCount = RaceF.gRAICount;
        }
    }

    /// <summary>
    /// D15 request with no extra fields; it builds the same frame that RecordRequest builds for an
    /// empty lFields.
    /// </summary>
    public static void RecordUserBet()
    {
        string lSendData = "";

        lSendData = "D15" + PubF.gSep;

        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectTime + PubF.gSep;

        // The log shows the body before it is encoded.
        Debug.Log("lSendData=" + lSendData);

        // The finished frame is the plain tag, gSep, the encoded body (which starts with the tag
        // again) and gInd, the same mark NetF reads each reply up to.
        lSendData = "D15" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        
		// Returns at once; the reply is only in NetF.gNetReceiveStr once NetF.gNetStatus is back
		// to 0, and 30 is the limit in seconds for connect, send and reply together.
		NetF.NetConnect(NetProcessF.gRecordIP, NetProcessF.gRecordCurPort, lSendData, 30);
    }

    /// <summary>
    /// Parses the D15 reply: a record count, then that many 7-value rows of DateTime, UserID, FBID,
    /// UserName, BetCredits, WinCredits and NetWin. Example: a count of 2 reads values 1 to 7 and 8
    /// to 14; any values after that are ignored.
    /// </summary>
    public static void Result_RecordUserBet(string lData)
    {
        string lStatus = "";
        int l = 0;

        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];
        Debug.Log("lData=" + lData);
        // As in D19, "E" ends the handler silently and any other non-empty status goes to
        // CheckStandardError.
        if (lStatus == "E") return;

        if (lStatus != "") { CheckStandardError(lStatus, lData); }
        else if (lStatus == "")
        {
            Debug.Log("Result_RecordUserBet ok");
            int i = 0;
            PubF.gArr = PubF.getData2(lData, PubF.gSep);

            l = 0;
            int lTotalRec = (int)PubF.ArrayNum(PubF.gArr, l);
            l++;

            // i counts 1 to lTotalRec while l moves 7 values per row; a count of 0 reads no rows
            // and leaves the lists as they were.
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

            // The next refresh is due 30 minutes from now, stored as text by PubF.DateToStr.
            // Example: a reply at 10:00 gives a refresh time of 10:30.
            System.DateTime lNewDateTime = DateTime.Now;
            lNewDateTime = lNewDateTime.AddMinutes(30);
            RecordF.gRecordUserBet_RefreshTime = PubF.DateToStr(lNewDateTime);
            // Push_GiftList gets 7 and the index of the newest slot; with a count of 0 on lists
            // that were empty, that index is -1.
            RecordF.Push_GiftList(7, RecordF.gRecordUserBet_UserID.length - 1);
            Debug.Log("RecordF.gRecordUserBet_RefreshTime=" + RecordF.gRecordUserBet_RefreshTime);
        }
    }

    /// <summary>
    /// D15H request, built the same way as D15 with no extra fields.
    /// </summary>
    public static void RecordUserBetHistory()
    {
        string lSendData = "";

        lSendData = "D15H" + PubF.gSep;

        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectTime + PubF.gSep;

        Debug.Log("lSendData=" + lSendData);

        lSendData = "D15H" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

		NetF.NetConnect(NetProcessF.gRecordIP, NetProcessF.gRecordCurPort, lSendData, 30);
    }

    /// <summary>
    /// Parses the D15H reply with the same count and 7-value row layout as D15; only the target
    /// lists and the refresh rule differ.
    /// </summary>
    public static void Result_RecordUserBetHistory(string lData)
    {
        string lStatus = "";
        int l = 0;

        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];
        Debug.Log("lData=" + lData);
        if (lStatus == "E") return;

        if (lStatus != "") { CheckStandardError(lStatus, lData); }
        else if (lStatus == "")
        {
            Debug.Log("Result_RecordUserBetHistory ok");
            int i = 0;
            PubF.gArr = PubF.getData2(lData, PubF.gSep);

            l = 0;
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
            // The refresh time is 00:15 today, built from the first 10 characters of DateToStr,
            // which must be the date, followed by a fixed time of day.
            RecordF.gRecordUserBetHistory_RefreshTime = PubF.Left(PubF.DateToStr(DateTime.Now), 10) + " 00:15:00";
            // The text comparison orders times correctly only if DateToStr sorts as text the way
            // the clock runs. If 00:15 today has passed, the refresh moves to 00:15 tomorrow.
            // Example: at 14:00 the refresh becomes tomorrow 00:15; at 00:10 it stays today 00:15.
            if (RecordF.gRecordUserBetHistory_RefreshTime.CompareTo(PubF.DateToStr(DateTime.Now)) < 0)
            {
                RecordF.gRecordUserBetHistory_RefreshTime = PubF.Left(PubF.DateToStr(DateTime.Now.AddHours(24)), 10) + " 00:15:00";
            }
            Debug.Log("RecordF.gRecordUserBetHistory_RefreshTime=" + RecordF.gRecordUserBetHistory_RefreshTime);
        }
    }

    /// <summary>
    /// D16A is the only one of the D15 and D16 requests here that sends the player's UserID.
    /// </summary>
    public static void RecordUserAccBet()
    {
        string lSendData = "";

        // D16A:Protocol|str$:Version|Language|DeviceType|UserID|ConnectCheckKey|ConnectTime:End 
        lSendData = "D16A" + PubF.gSep;

        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectTime + PubF.gSep;

        Debug.Log("lSendData=" + lSendData);

        lSendData = "D16A" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

		NetF.NetConnect(NetProcessF.gRecordIP, NetProcessF.gRecordCurPort, lSendData, 30);
    }

    /// <summary>
    /// Parses the D16A reply: a count, then 5-value rows of UserID, FBID, UserName, AccWinCredits
    /// and NoofWin, with each row's Count set from its position rather than read from the reply.
    /// </summary>
    public static void Result_RecordUserAccBet(string lData)
    {
        string lStatus = "";
        int l = 0;

        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];
        Debug.Log("lData=" + lData);
        if (lStatus == "E") return;

        if (lStatus != "") { CheckStandardError(lStatus, lData); }
        else if (lStatus == "")
        {
            Debug.Log("Result_RecordUserAccBet ok");
            int i = 0;
            PubF.gArr = PubF.getData2(lData, PubF.gSep);

            l = 0;
            // The blank slot 0 is pushed before the count is read, so on lists that start empty it
            // exists even when the count is 0, and Push_GiftList below then gets index 0.
            if (RecordF.gRecordUserAccBet_UserID.length <= 0) RecordF.PushRecordUserAccBet();
            int lTotalRec = (int)PubF.ArrayNum(PubF.gArr, l);
            l++;

            for (i = 1; i <= lTotalRec; i++)
            {
                RecordF.PushRecordUserAccBet();

                // Count is the 1-based position within this reply. Example: the third row of a
                // reply gets Count 3 even if earlier rows are already held in the lists.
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

            // The refresh is due 60 minutes from now. Example: a reply at 10:00 gives a refresh
            // time of 11:00.
            System.DateTime lNewDateTime = DateTime.Now;
            lNewDateTime = lNewDateTime.AddMinutes(60);
            RecordF.gRecordUserAccBet_RefreshTime = PubF.DateToStr(lNewDateTime);
            // Push_GiftList gets 8 and the index of the newest slot.
            RecordF.Push_GiftList(8, RecordF.gRecordUserAccBet_UserID.length - 1);
            Debug.Log("RecordF.gRecordUserAccBet_RefreshTime=" + RecordF.gRecordUserAccBet_RefreshTime);
        }
    }

    /// <summary>
    /// D16H request, built as D16A but without the UserID field.
    /// </summary>
    public static void RecordUserAccBetHistory()
    {
        string lSendData = "";

        lSendData = "D16H" + PubF.gSep;

        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectTime + PubF.gSep;

        Debug.Log("lSendData=" + lSendData);

        lSendData = "D16H" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

		NetF.NetConnect(NetProcessF.gRecordIP, NetProcessF.gRecordCurPort, lSendData, 30);
    }

    /// <summary>
    /// Parses the D16H reply: a count and the same 5 values per row as D16A, but no Count is set
    /// and slot 0 is pushed only once a row is read.
    /// </summary>
    public static void Result_RecordUserAccBetHistory(string lData)
    {
        string lStatus = "";
        int l = 0;

        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];
        Debug.Log("lData=" + lData);
        if (lStatus == "E") return;

        if (lStatus != "") { CheckStandardError(lStatus, lData); }
        else if (lStatus == "")
        {
            Debug.Log("Result_RecordUserAccBetHistory ok");
            int i = 0;
            PubF.gArr = PubF.getData2(lData, PubF.gSep);

            l = 0;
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
            // Same 00:15 daily refresh rule as the D15H reply.
            RecordF.gRecordUserAccBetHistory_RefreshTime = PubF.Left(PubF.DateToStr(DateTime.Now), 10) + " 00:15:00";
            if (RecordF.gRecordUserAccBetHistory_RefreshTime.CompareTo(PubF.DateToStr(DateTime.Now)) < 0)
            {
                RecordF.gRecordUserAccBetHistory_RefreshTime = PubF.Left(PubF.DateToStr(DateTime.Now.AddHours(24)), 10) + " 00:15:00";
            }
            Debug.Log("RecordF.gRecordUserAccBetHistory_RefreshTime=" + RecordF.gRecordUserAccBetHistory_RefreshTime);

        }
    }

    /// <summary>
    /// D25 request with no extra fields.
    /// </summary>
    public static void RecordCurBet()
    {
        string lSendData = "";

        lSendData = "D25" + PubF.gSep;

        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectTime + PubF.gSep;

        Debug.Log("lSendData=" + lSendData);

        lSendData = "D25" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

		NetF.NetConnect(NetProcessF.gRecordIP, NetProcessF.gRecordCurPort, lSendData, 30);
    }

    /// <summary>
    /// Parses the D25 reply, which holds two counted lists one after the other: jackpot values,
    /// then 4-value rows of UserID, FBID, UserName and Point. The i-th jackpot goes to the i-th
    /// row, and the lists are then padded with further pushes until row numbers reach 50.
    /// </summary>
    public static void Result_RecordCurBet(string lData)
    {
        string lStatus = "";
        int l = 0;

        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];
        Debug.Log("lData=" + lData);
        if (lStatus == "E") return;

        if (lStatus != "") { CheckStandardError(lStatus, lData); }
        else if (lStatus == "")
        {
            Debug.Log("Result_RecordCurBet ok");
            int i = 0;
            int lTotalRec = 0;
            UnityScript.Lang.Array lJackpot = new UnityScript.Lang.Array();
            PubF.gArr = PubF.getData2(lData, PubF.gSep);

            l = 0;
            // Count of jackpot values; l then sits on the first of them.
            lTotalRec = (int)PubF.ArrayNum(PubF.gArr, l);
            l++;

            // lJackpot gets a dummy entry at 0 so that lJackpot[i] lines up with record i of the second
            // list. Example: 3 jackpot values give lJackpot = [0, a, b, c].
            lJackpot.Push(0);
            for (i = 1; i <= lTotalRec; i++)
            {
                lJackpot.Push(0);
                // The push just before grows lJackpot to index i, so this assignment fills that
                // slot.
                lJackpot[i] = PubF.ArrayNum(PubF.gArr, l);
                l++;
            }

            // The second count follows straight after the last jackpot value, so the jackpot count
            // decides where the rows begin. Example: 3 jackpots put the row count at index 4 and
            // the first row at index 5.
            lTotalRec = (int)PubF.ArrayNum(PubF.gArr, l);
            l++;
            for (i = 1; i <= lTotalRec; i++)
            {
                if (RecordF.gRecordCurBet_UserID.length <= 0) RecordF.PushRecordCurBet();

                RecordF.PushRecordCurBet();

                RecordF.gRecordCurBet_UserID[RecordF.gRecordCurBet_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;
                RecordF.gRecordCurBet_FBID[RecordF.gRecordCurBet_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, false);
                l++;
                RecordF.gRecordCurBet_UserName[RecordF.gRecordCurBet_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, true);
                l++;
                RecordF.gRecordCurBet_Point[RecordF.gRecordCurBet_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
                l++;

                // Rows beyond the number of jackpot values keep whatever the push put in their
                // Jackpot slot. Example: with 3 jackpots, rows 1 to 3 get lJackpot[1] to
                // lJackpot[3] and row 4 gets none.
                if (i < lJackpot.length) RecordF.gRecordCurBet_Jackpot[RecordF.gRecordCurBet_UserID.length - 1] = lJackpot[i];
            }

            // Pushes one empty slot for each row number from lTotalRec + 1 to 50; with 50 or more
            // rows it adds nothing. Example: 3 rows add 47 empty slots.
            for (i = (lTotalRec + 1); i <= 50; i++)
            {
                RecordF.PushRecordCurBet();
            }

            // The refresh mark is the race number RaceF.gRAIRacNo holds when this reply is parsed.
            RecordF.gRecordCurBet_RefreshRacNo = RaceF.gRAIRacNo;
            Debug.Log("RecordF.gRecordCurBet_RefreshRacNo=" + RecordF.gRecordCurBet_RefreshRacNo.ToString());
        }
    }

    /// <summary>
    /// D32A sends the player's UserID and the page start gRecordUserG2Champ_Start; the start in the
    /// reply overwrites that field.
    /// </summary>
    public static void RecordUserG2Champ()
    {
        string lSendData = "";

        lSendData = "D32A" + PubF.gSep;

        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(RecordF.gRecordUserG2Champ_Start) + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectTime + PubF.gSep;

        Debug.Log("lSendData=" + lSendData);

        lSendData = "D32A" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

		NetF.NetConnect(NetProcessF.gRecordIP, NetProcessF.gRecordCurPort, lSendData, 30);
    }

    public static void Result_RecordUserG2Champ(string lData)
    {
        int l = 0;

        // A false from RecordReply means the status was "E" or an error already handed to
        // CheckStandardError, so no list is touched.
        if (!RecordReply(lData, "Result_RecordUserG2Champ")) return;

        l = 0;
        // As in D19, the first value is the start offset of this page, and rows follow until the
        // reply is used up. Each row is 4 values: UserID, FBID, UserName and Point.
        RecordF.gRecordUserG2Champ_Start = (int)PubF.ArrayNum(PubF.gArr, l);
        l++;

        Debug.Log("RecordF.gRecordUserG2Champ_Start=" + RecordF.gRecordUserG2Champ_Start.ToString());
        // As in D19, rows are appended until the values run out, so each page lands behind the
        // rows already held; null ID and Name lists make ReadRecordRow read the 4-value owner row.
        while (l < PubF.gArr.length)
        {
            l = ReadRecordRow(l, RecordF.PushRecordUserG2Champ, null, null,
                RecordF.gRecordUserG2Champ_UserID, RecordF.gRecordUserG2Champ_FBID, RecordF.gRecordUserG2Champ_UserName, RecordF.gRecordUserG2Champ_Point);
        }
    }

    /// <summary>
    /// D01 sends the page start gRecordUserNoofG1_Start as its only extra field.
    /// </summary>
    public static void RecordUserNoofG1()
    {
        RecordRequest("D01", PubF.CStr(RecordF.gRecordUserNoofG1_Start) + PubF.gSep);
    }

    public static void Result_RecordUserNoofG1(string lData)
    {
        int l = 0;

        // RecordReply does the status split and fills PubF.gArr; on false nothing else here runs.
        if (!RecordReply(lData, "Result_RecordUserNoofG1")) return;

        l = 0;
        // The owner form of D19: the start offset of this page, then owner rows until the reply is
        // used up. A row is 13 values: Count, UserID, FBID, UserName, INT, G1 to G3, First to
        // Fourth and Lost.
        RecordF.gRecordUserNoofG1_Start = (int)PubF.ArrayNum(PubF.gArr, l);
        l++;

        Debug.Log("RecordF.gRecordUserNoofG1_Start=" + RecordF.gRecordUserNoofG1_Start.ToString());
        // Reads 13 values per pass until the end; the start is the only value outside the rows.
        // Example: 27 values hold the start and two rows, at 1 to 13 and 14 to 26.
        while (l < PubF.gArr.length)
        {
            // Same blank slot 0 rule as the other lists, keyed on the UserID list.
            if (RecordF.gRecordUserNoofG1_UserID.length <= 0) RecordF.PushRecordUserNoofG1();

            RecordF.PushRecordUserNoofG1();
            RecordF.gRecordUserNoofG1_Count[RecordF.gRecordUserNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;

            RecordF.gRecordUserNoofG1_UserID[RecordF.gRecordUserNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;
            RecordF.gRecordUserNoofG1_FBID[RecordF.gRecordUserNoofG1_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, false);
            l++;
            RecordF.gRecordUserNoofG1_UserName[RecordF.gRecordUserNoofG1_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, true);
            l++;
            RecordF.gRecordUserNoofG1_INT[RecordF.gRecordUserNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;

            RecordF.gRecordUserNoofG1_G1[RecordF.gRecordUserNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;
            RecordF.gRecordUserNoofG1_G2[RecordF.gRecordUserNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;
            RecordF.gRecordUserNoofG1_G3[RecordF.gRecordUserNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;

            RecordF.gRecordUserNoofG1_First[RecordF.gRecordUserNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;
            RecordF.gRecordUserNoofG1_Second[RecordF.gRecordUserNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;
            RecordF.gRecordUserNoofG1_Third[RecordF.gRecordUserNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;
            RecordF.gRecordUserNoofG1_Fourth[RecordF.gRecordUserNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;
            RecordF.gRecordUserNoofG1_Lost[RecordF.gRecordUserNoofG1_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;
        }
    }

    /// <summary>
    /// D02, like every request below that passes "", adds no field between DeviceType and the check
    /// key.
    /// </summary>
    public static void RecordUserG1Champ()
    {
        RecordRequest("D02", "");
    }

    public static void Result_RecordUserG1Champ(string lData)
    {
        // Counted owner list: null ID and Name lists, so each row is 4 values with Point as the
        // ranked value.
        Result_RecordList(lData, "Result_RecordUserG1Champ", RecordF.PushRecordUserG1Champ, null, null,
            RecordF.gRecordUserG1Champ_UserID, RecordF.gRecordUserG1Champ_FBID, RecordF.gRecordUserG1Champ_UserName, RecordF.gRecordUserG1Champ_Point);
    }

    public static void RecordUserG1ChampHistory()
    {
        RecordRequest("D02H", "");
    }

    public static void Result_RecordUserG1ChampHistory(string lData)
    {
        Result_RecordList(lData, "Result_RecordUserG1ChampHistory", RecordF.PushRecordUserG1ChampHistory, null, null,
            RecordF.gRecordUserG1ChampHistory_UserID, RecordF.gRecordUserG1ChampHistory_FBID, RecordF.gRecordUserG1ChampHistory_UserName, RecordF.gRecordUserG1ChampHistory_Point);
    }

    public static void RecordUserChamp()
    {
        RecordRequest("D03", "");
    }

    public static void Result_RecordUserChamp(string lData)
    {
        Result_RecordList(lData, "Result_RecordUserChamp", RecordF.PushRecordUserChamp, null, null,
            RecordF.gRecordUserChamp_UserID, RecordF.gRecordUserChamp_FBID, RecordF.gRecordUserChamp_UserName, RecordF.gRecordUserChamp_Point);
    }

    public static void RecordUserChampHistory()
    {
        RecordRequest("D03H", "");
    }

    public static void Result_RecordUserChampHistory(string lData)
    {
        Result_RecordList(lData, "Result_RecordUserChampHistory", RecordF.PushRecordUserChampHistory, null, null,
            RecordF.gRecordUserChampHistory_UserID, RecordF.gRecordUserChampHistory_FBID, RecordF.gRecordUserChampHistory_UserName, RecordF.gRecordUserChampHistory_Point);
    }

    public static void RecordUserTopTrainer()
    {
        RecordRequest("D05", "");
    }

    public static void Result_RecordUserTopTrainer(string lData)
    {
        Result_RecordList(lData, "Result_RecordUserTopTrainer", RecordF.PushRecordUserTopTrainer, null, null,
            RecordF.gRecordUserTopTrainer_UserID, RecordF.gRecordUserTopTrainer_FBID, RecordF.gRecordUserTopTrainer_UserName, RecordF.gRecordUserTopTrainer_Point);
    }

    public static void RecordUserTopTrainerCur()
    {
        RecordRequest("D06", "");
    }

    public static void Result_RecordUserTopTrainerCur(string lData)
    {
        Result_RecordList(lData, "Result_RecordUserTopTrainerCur", RecordF.PushRecordUserTopTrainerCur, null, null,
            RecordF.gRecordUserTopTrainerCur_UserID, RecordF.gRecordUserTopTrainerCur_FBID, RecordF.gRecordUserTopTrainerCur_UserName, RecordF.gRecordUserTopTrainerCur_Point);
    }

    public static void RecordUserTopTrainerPrev()
    {
        RecordRequest("D06P", "");
    }

    public static void Result_RecordUserTopTrainerPrev(string lData)
    {
        Result_RecordList(lData, "Result_RecordUserTopTrainerPrev", RecordF.PushRecordUserTopTrainerPrev, null, null,
            RecordF.gRecordUserTopTrainerPrev_UserID, RecordF.gRecordUserTopTrainerPrev_FBID, RecordF.gRecordUserTopTrainerPrev_UserName, RecordF.gRecordUserTopTrainerPrev_Point);
    }

    public static void RecordFullWin()
    {
        RecordRequest("D07", "");
    }

    public static void Result_RecordFullWin(string lData)
    {
        int l = 0;
        int i = 0;

        if (!RecordReply(lData, "Result_RecordFullWin")) return;

        l = 0;
        // The first value is the number of records. Each record is 4 values: DateTime, UserID,
        // FBID and UserName.
        int lTotalRec = (int)PubF.ArrayNum(PubF.gArr, l);
        l++;

        for (i = 1; i <= lTotalRec; i++)
        {
            // The blank slot 0 is keyed on UserID, the list every write below indexes by.
            if (RecordF.gRecordFullWin_UserID.length <= 0) RecordF.PushRecordFullWin();

            RecordF.PushRecordFullWin();

            RecordF.gRecordFullWin_DateTime[RecordF.gRecordFullWin_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, false);
            l++;
            RecordF.gRecordFullWin_UserID[RecordF.gRecordFullWin_UserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;
            RecordF.gRecordFullWin_FBID[RecordF.gRecordFullWin_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, false);
            l++;
            RecordF.gRecordFullWin_UserName[RecordF.gRecordFullWin_UserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, true);
            l++;
        }
    }

    public static void RecordRaceSeries()
    {
        RecordRequest("D08", "");
    }

    public static void Result_RecordRaceSeries(string lData)
    {
        // Horse rows are 6 values: HORID and HORName, then the owner values, with Series in the
        // ranked place. Example: a count of 2 reads values 1 to 6 and 7 to 12.
        Result_RecordList(lData, "Result_RecordRaceSeries", RecordF.PushRecordRaceSeries, RecordF.gRecordRaceSeries_HORID, RecordF.gRecordRaceSeries_HORName,
            RecordF.gRecordRaceSeries_UserID, RecordF.gRecordRaceSeries_FBID, RecordF.gRecordRaceSeries_UserName, RecordF.gRecordRaceSeries_Series);
    }

    public static void RecordHorseChamp()
    {
        RecordRequest("D09", "");
    }

    public static void Result_RecordHorseChamp(string lData)
    {
        // Same 6-value horse row as D08, ranked by Point.
        Result_RecordList(lData, "Result_RecordHorseChamp", RecordF.PushRecordHorseChamp, RecordF.gRecordHorseChamp_HORID, RecordF.gRecordHorseChamp_HORName,
            RecordF.gRecordHorseChamp_UserID, RecordF.gRecordHorseChamp_FBID, RecordF.gRecordHorseChamp_UserName, RecordF.gRecordHorseChamp_Point);
    }

    public static void RecordHorseChampHistory()
    {
        RecordRequest("D09H", "");
    }

    public static void Result_RecordHorseChampHistory(string lData)
    {
        Result_RecordList(lData, "Result_RecordHorseChampHistory", RecordF.PushRecordHorseChampHistory, RecordF.gRecordHorseChampHistory_HORID, RecordF.gRecordHorseChampHistory_HORName,
            RecordF.gRecordHorseChampHistory_UserID, RecordF.gRecordHorseChampHistory_FBID, RecordF.gRecordHorseChampHistory_UserName, RecordF.gRecordHorseChampHistory_Point);
    }

    public static void RecordHorseTopHorse()
    {
        RecordRequest("D10", "");
    }

    public static void Result_RecordHorseTopHorse(string lData)
    {
        Result_RecordList(lData, "Result_RecordHorseTopHorse", RecordF.PushRecordHorseTopHorse, RecordF.gRecordHorseTopHorse_HORID, RecordF.gRecordHorseTopHorse_HORName,
            RecordF.gRecordHorseTopHorse_UserID, RecordF.gRecordHorseTopHorse_FBID, RecordF.gRecordHorseTopHorse_UserName, RecordF.gRecordHorseTopHorse_Point);
    }

    public static void RecordHorseTopHorseCur()
    {
        RecordRequest("D11", "");
    }

    public static void Result_RecordHorseTopHorseCur(string lData)
    {
        Result_RecordList(lData, "Result_RecordHorseTopHorseCur", RecordF.PushRecordHorseTopHorseCur, RecordF.gRecordHorseTopHorseCur_HORID, RecordF.gRecordHorseTopHorseCur_HORName,
            RecordF.gRecordHorseTopHorseCur_UserID, RecordF.gRecordHorseTopHorseCur_FBID, RecordF.gRecordHorseTopHorseCur_UserName, RecordF.gRecordHorseTopHorseCur_Point);
    }

    public static void RecordHorseTopHorsePrev()
    {
        RecordRequest("D11P", "");
    }

    public static void Result_RecordHorseTopHorsePrev(string lData)
    {
        Result_RecordList(lData, "Result_RecordHorseTopHorsePrev", RecordF.PushRecordHorseTopHorsePrev, RecordF.gRecordHorseTopHorsePrev_HORID, RecordF.gRecordHorseTopHorsePrev_HORName,
            RecordF.gRecordHorseTopHorsePrev_UserID, RecordF.gRecordHorseTopHorsePrev_FBID, RecordF.gRecordHorseTopHorsePrev_UserName, RecordF.gRecordHorseTopHorsePrev_Point);
    }

    public static void RecordGroupG1Champ()
    {
        RecordRequest("D12", "");
    }

    public static void Result_RecordGroupG1Champ(string lData)
    {
        // Group rows are 6 values too, with GRPID and GRPName in the ID and Name places.
        Result_RecordList(lData, "Result_RecordGroupG1Champ", RecordF.PushRecordGroupG1Champ, RecordF.gRecordGroupG1Champ_GRPID, RecordF.gRecordGroupG1Champ_GRPName,
            RecordF.gRecordGroupG1Champ_UserID, RecordF.gRecordGroupG1Champ_FBID, RecordF.gRecordGroupG1Champ_UserName, RecordF.gRecordGroupG1Champ_Point);
    }

    public static void RecordGroupG1ChampHistory()
    {
        RecordRequest("D12H", "");
    }

    public static void Result_RecordGroupG1ChampHistory(string lData)
    {
        Result_RecordList(lData, "Result_RecordGroupG1ChampHistory", RecordF.PushRecordGroupG1ChampHistory, RecordF.gRecordGroupG1ChampHistory_GRPID, RecordF.gRecordGroupG1ChampHistory_GRPName,
            RecordF.gRecordGroupG1ChampHistory_UserID, RecordF.gRecordGroupG1ChampHistory_FBID, RecordF.gRecordGroupG1ChampHistory_UserName, RecordF.gRecordGroupG1ChampHistory_Point);
    }

    public static void RecordGroupChamp()
    {
        RecordRequest("D13", "");
    }

    public static void Result_RecordGroupChamp(string lData)
    {
        Result_RecordList(lData, "Result_RecordGroupChamp", RecordF.PushRecordGroupChamp, RecordF.gRecordGroupChamp_GRPID, RecordF.gRecordGroupChamp_GRPName,
            RecordF.gRecordGroupChamp_UserID, RecordF.gRecordGroupChamp_FBID, RecordF.gRecordGroupChamp_UserName, RecordF.gRecordGroupChamp_Point);
    }

    public static void RecordGroupChampHistory()
    {
        RecordRequest("D13H", "");
    }

    public static void Result_RecordGroupChampHistory(string lData)
    {
        Result_RecordList(lData, "Result_RecordGroupChampHistory", RecordF.PushRecordGroupChampHistory, RecordF.gRecordGroupChampHistory_GRPID, RecordF.gRecordGroupChampHistory_GRPName,
            RecordF.gRecordGroupChampHistory_UserID, RecordF.gRecordGroupChampHistory_FBID, RecordF.gRecordGroupChampHistory_UserName, RecordF.gRecordGroupChampHistory_Point);
    }

    public static void RecordGroupTopGroup()
    {
        RecordRequest("D17", "");
    }

    public static void Result_RecordGroupTopGroup(string lData)
    {
        Result_RecordList(lData, "Result_RecordGroupTopGroup", RecordF.PushRecordGroupTopGroup, RecordF.gRecordGroupTopGroup_GRPID, RecordF.gRecordGroupTopGroup_GRPName,
            RecordF.gRecordGroupTopGroup_UserID, RecordF.gRecordGroupTopGroup_FBID, RecordF.gRecordGroupTopGroup_UserName, RecordF.gRecordGroupTopGroup_Point);
    }

    public static void RecordGroupTopGroupCur()
    {
        RecordRequest("D18", "");
    }

    public static void Result_RecordGroupTopGroupCur(string lData)
    {
        Result_RecordList(lData, "Result_RecordGroupTopGroupCur", RecordF.PushRecordGroupTopGroupCur, RecordF.gRecordGroupTopGroupCur_GRPID, RecordF.gRecordGroupTopGroupCur_GRPName,
            RecordF.gRecordGroupTopGroupCur_UserID, RecordF.gRecordGroupTopGroupCur_FBID, RecordF.gRecordGroupTopGroupCur_UserName, RecordF.gRecordGroupTopGroupCur_Point);
    }

    public static void RecordGroupTopGroupPrev()
    {
        RecordRequest("D18P", "");
    }

    public static void Result_RecordGroupTopGroupPrev(string lData)
    {
        Result_RecordList(lData, "Result_RecordGroupTopGroupPrev", RecordF.PushRecordGroupTopGroupPrev, RecordF.gRecordGroupTopGroupPrev_GRPID, RecordF.gRecordGroupTopGroupPrev_GRPName,
            RecordF.gRecordGroupTopGroupPrev_UserID, RecordF.gRecordGroupTopGroupPrev_FBID, RecordF.gRecordGroupTopGroupPrev_UserName, RecordF.gRecordGroupTopGroupPrev_Point);
    }

    public static void RecordUserNoofTopTrainer()
    {
        RecordRequest("D20", "");
    }

    public static void Result_RecordUserNoofTopTrainer(string lData)
    {
        // Owner rows with NoofTopTrainer in the ranked place.
        Result_RecordList(lData, "Result_RecordUserNoofTopTrainer", RecordF.PushRecordUserNoofTopTrainer, null, null,
            RecordF.gRecordUserNoofTopTrainer_UserID, RecordF.gRecordUserNoofTopTrainer_FBID, RecordF.gRecordUserNoofTopTrainer_UserName, RecordF.gRecordUserNoofTopTrainer_NoofTopTrainer);
    }

    public static void RecordHorseNoofTopHorse()
    {
        RecordRequest("D21", "");
    }

    public static void Result_RecordHorseNoofTopHorse(string lData)
    {
        // Horse rows with NoofTopHorse in the ranked place.
        Result_RecordList(lData, "Result_RecordHorseNoofTopHorse", RecordF.PushRecordHorseNoofTopHorse, RecordF.gRecordHorseNoofTopHorse_HORID, RecordF.gRecordHorseNoofTopHorse_HORName,
            RecordF.gRecordHorseNoofTopHorse_UserID, RecordF.gRecordHorseNoofTopHorse_FBID, RecordF.gRecordHorseNoofTopHorse_UserName, RecordF.gRecordHorseNoofTopHorse_NoofTopHorse);
    }

    public static void RecordUserG2ChampHistory()
    {
        RecordRequest("D32H", "");
    }

    public static void Result_RecordUserG2ChampHistory(string lData)
    {
        Result_RecordList(lData, "Result_RecordUserG2ChampHistory", RecordF.PushRecordUserG2ChampHistory, null, null,
            RecordF.gRecordUserG2ChampHistory_UserID, RecordF.gRecordUserG2ChampHistory_FBID, RecordF.gRecordUserG2ChampHistory_UserName, RecordF.gRecordUserG2ChampHistory_Point);
    }

    public static void RecordBuyHorse()
    {
        RecordRequest("D33", "");
    }

    public static void Result_RecordBuyHorse(string lData)
    {
        // D33's reply is a counted list of 4-value owner rows, read as D02's is.
        Result_RecordList(lData, "Result_RecordBuyHorse", RecordF.PushRecordBuyHorse, null, null,
            RecordF.gRecordBuyHorse_UserID, RecordF.gRecordBuyHorse_FBID, RecordF.gRecordBuyHorse_UserName, RecordF.gRecordBuyHorse_Point);
    }

    public static void RecordAllRanking()
    {
        // D50 sends the player's UserID as its only extra field.
        RecordRequest("D50", PubF.CStr(PubF.gUserID) + PubF.gSep);
    }

    public static void Result_RecordAllRanking(string lData)
    {
        int l = 0;
        int i = 0;

        if (!RecordReply(lData, "Result_RecordAllRanking")) return;

        l = 0;
        // The first value is the number of records. Each record is 2 values: the championship
        // Type and the player's Rank in it.
        int lTotalRec = (int)PubF.ArrayNum(PubF.gArr, l);
        l++;

        for (i = 1; i <= lTotalRec; i++)
        {
            // Here the Type list decides both the blank slot 0 and the write index, as this record
            // has no UserID list. Example: a count of 2 reads Type and Rank at 1 and 2, then at 3
            // and 4.
            if (RecordF.gRecordAllRanking_Type.length <= 0) RecordF.PushRecordAllRanking();

            RecordF.PushRecordAllRanking();

            RecordF.gRecordAllRanking_Type[RecordF.gRecordAllRanking_Type.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;
            RecordF.gRecordAllRanking_Rank[RecordF.gRecordAllRanking_Type.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;
        }
    }

    // The record requests below are built as D15 is: the tag, Version, Language and DeviceType,
    // then lFields (each value already closed by gSep, or "" for none), then the check key and
    // time. The encoded body goes behind a plain copy of the tag to the records server.
    static void RecordRequest(string lCode, string lFields)
    {
        string lSendData = "";

        lSendData = lCode + PubF.gSep;

        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        // lFields is appended as it stands, so each field in it must already end with gSep; an
        // empty string adds nothing and the check key then follows DeviceType directly.
        lSendData = lSendData + lFields;
        lSendData = lSendData + NetProcessF.gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + NetProcessF.gConnectTime + PubF.gSep;

        Debug.Log("lSendData=" + lSendData);

        // The tag is sent twice: in plain text ahead of the encoded body and again inside it.
        lSendData = lCode + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;

        // NetConnect resets NetF's shared status, error and reply fields; a second request before
        // gNetStatus returns to 0 leaves two exchanges writing to those same fields when they end.
        NetF.NetConnect(NetProcessF.gRecordIP, NetProcessF.gRecordCurPort, lSendData, 30);
    }

    // The status handling of Result_RecordUserBet: "E" ends the handler silently, any other
    // non-empty status goes to CheckStandardError, and only an empty status is parsed. True means
    // the payload values are in PubF.gArr.
    static bool RecordReply(string lData, string lHandler)
    {
        string lStatus = "";

        // Splits the reply into status and payload; the payload is logged before the status is
        // checked, so error replies are logged as well.
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lStatus = PubF.gGDArr[0];
        Debug.Log("lData=" + lData);
        if (lStatus == "E") return false;

        // Error statuses go to CheckStandardError with the payload and the caller gets false, so
        // it stops without touching its lists.
        if (lStatus != "") { CheckStandardError(lStatus, lData); return false; }

        Debug.Log(lHandler + " ok");
        // PubF.gArr is replaced only on success; after a false it still holds the values of the
        // previous reply.
        PubF.gArr = PubF.getData2(lData, PubF.gSep);
        return true;
    }

    // The reply of the owner, horse and group records: the number of records, then that many
    // rows read by ReadRecordRow.
    static void Result_RecordList(string lData, string lHandler, System.Action lPush, UnityScript.Lang.Array lID, UnityScript.Lang.Array lName,
        UnityScript.Lang.Array lUserID, UnityScript.Lang.Array lFBID, UnityScript.Lang.Array lUserName, UnityScript.Lang.Array lPoint)
    {
        int l = 0;
        int i = 0;

        if (!RecordReply(lData, lHandler)) return;

        l = 0;
        // The count bounds the loop; a count of 0 leaves the lists unchanged and adds no blank
        // slot.
        int lTotalRec = (int)PubF.ArrayNum(PubF.gArr, l);
        l++;

        for (i = 1; i <= lTotalRec; i++)
        {
            // Each call returns the index just past its row, 4 or 6 values on. Example: horse rows
            // with a count of 2 read 1 to 6 and 7 to 12, leaving l at 13.
            l = ReadRecordRow(l, lPush, lID, lName, lUserID, lFBID, lUserName, lPoint);
        }
    }

    // Reads one row from PubF.gArr at l into the lists given and returns the index after it. A
    // horse or group row starts with its ID and Name; an owner row has none, and passes null for
    // those two lists. Then come UserID, FBID, UserName and the value the list is ranked by. As
    // in Result_RecordUserBet, lPush adds the blank slot 0 first when the lists are empty, and
    // then the slot that the row is written into.
    static int ReadRecordRow(int l, System.Action lPush, UnityScript.Lang.Array lID, UnityScript.Lang.Array lName,
        UnityScript.Lang.Array lUserID, UnityScript.Lang.Array lFBID, UnityScript.Lang.Array lUserName, UnityScript.Lang.Array lPoint)
    {
        // UserID's length stands for all the lists, since every write below indexes by it.
        if (lUserID.length <= 0) lPush();

        lPush();

        // lName is only used when lID is given, so the two must be both null or both set.
        if (lID != null)
        {
            lID[lUserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
            l++;
            lName[lUserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, true);
            l++;
        }
        lUserID[lUserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
        l++;
        lFBID[lUserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, false);
        l++;
        lUserName[lUserID.length - 1] = PubF.ArrayStr(PubF.gArr, l, true);
        l++;
        // lPoint takes whichever value the caller's list is ranked by: Point, Series,
        // NoofTopTrainer or NoofTopHorse.
        lPoint[lUserID.length - 1] = PubF.ArrayNum(PubF.gArr, l);
        l++;
        // The caller continues at the returned index, 4 past l for owner rows and 6 past for horse
        // and group rows.
        return l;
    }
}
