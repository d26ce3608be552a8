/*
 * Builds and sends request packets for placing a bet (E01B), listing gifts (G01), claiming a gift
 * (G02) and upgrading horse items (I01), and parses the replies to the first three into static
 * state on PubF, RaceCardF and GiftF. Each sender joins its fields with PubF.gSep, encodes the
 * joined text, puts the command code in front again in plain text, ends it with PubF.gInd and
 * passes it to NetF.NetConnect. Each Result_ handler splits the reply into a code and a payload.
 * "E" means an application error with a numeric subcode, any other non-empty code goes to a retry
 * or CheckStandardError, and an empty code means success. Payloads are read by position with a
 * running index j, so the field order must match what the server sends.
 */
using UnityEngine;
using System;
using Boo.Lang;

public partial class NetProcessF : MonoBehaviour
{
    #region --- E Bet Add ---
    public static void BetAdd()
    {
        // The empty initial value is overwritten at once; the fields below are positional, so
        // inserting or reordering one shifts every field the server reads after it.
        string lSendData = string.Empty;
        lSendData = "E01B"
            + PubF.gSep + PubF.gVersion
            + PubF.gSep + PubF.gLang
            + PubF.gSep + PubF.gDeviceType
            + PubF.gSep + PubF.gUserID
            + PubF.gSep + PubF.gPWD
            + PubF.gSep + RaceCardF.gRaceCardCount
            + PubF.gSep + RaceCardF.gRaceCardRacNo
            + PubF.gSep + RaceCardF.gRaceCardServerNo
            + PubF.gSep + RaceCardF.gBetWinStr
            + PubF.gSep + RaceCardF.gBetPlaceStr
            + PubF.gSep + RaceCardF.gBetQStr
            + PubF.gSep + RaceCardF.gBetPQStr
            + PubF.gSep + RaceCardF.gBetTStr
            + PubF.gSep + PubF.gLoginCode
            + PubF.gSep + gTranNo
            + PubF.gSep + gConnectCheckKey
            + PubF.gSep + gConnectTime
            + PubF.gSep; //Key for brute force checking;Date for process 60s

        // The command code appears twice: once inside the encoded body and once in plain text
        // ahead of it, and gInd closes the packet.
        lSendData = "E01B" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        // Bets go to gRaceCurPort, while the gift and item requests in this class use
        // gServerCurPort.
        NetF.NetConnect(gServerIP, gRaceCurPort, lSendData, 30);            
    }

    /// <summary>
    /// Applies the server's answer to a bet request: it updates credits and the bet state in
    /// RaceCardF, shows a message box, and may schedule an automatic resend.
    /// </summary>
    public static void Result_BetAdd(string lData)
    {
        string lCODE = string.Empty;
        int j = 0;
        string sBUY_WIN = string.Empty;
        string sBUY_PLA = string.Empty;
        string sBUY_Q = string.Empty;
        string sBUY_QP = string.Empty;
        string sBUY_T = string.Empty;

        //Get Error Code First
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        // The code must be taken from element 0 before lData is replaced by the payload in element
        // 1, and the reply must split into at least two parts.
        lData = PubF.gGDArr[1];
        lCODE = PubF.gGDArr[0];            
        Debug.Log("lData=" + lData);

        //Show Respons Error Message
        if (lCODE == "E")
        {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            j = 0;
            // The subcode is read as a number and compared with whole values; a subcode other than
            // 1 to 5 matches no branch, so nothing is shown.
            double lErrCode = PubF.ArrayNum(PubF.gArr, j); j++;

            if (lErrCode == 1) //下注已截止
            {
                // Codes 1 and 2 both clear the pending confirmation by passing empty bet strings
                // with mode 3; only the message differs.
                RaceCardF.BetConfirmProcess("", "", "", "", "", 3);
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Bet_NotStart"), 1);
            }
            else if (lErrCode == 2) //停售貨取消全部下注
            {
                RaceCardF.BetConfirmProcess("", "", "", "", "", 3);
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Bet_StopCancelTempBet"), 1);
            }
            else if (lErrCode == 3) //金額不足
            {
                // Code 3 carries the current balance, which replaces gCredits before the message
                // is shown.
                PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, j); j++;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Bet_CreditsNotEnough"), 1);
            }
            else if (lErrCode == 4) //超過最高投注金額限制
            {
                // Code 4 payload after the subcode: five per-pool bet strings, then the user's VIP
                // level.
                sBUY_WIN = (string)PubF.ArrayStr(PubF.gArr, j, false); j++;
                sBUY_PLA = (string)PubF.ArrayStr(PubF.gArr, j, false); j++;
                sBUY_Q = (string)PubF.ArrayStr(PubF.gArr, j, false); j++;
                sBUY_QP = (string)PubF.ArrayStr(PubF.gArr, j, false); j++;
                sBUY_T = (string)PubF.ArrayStr(PubF.gArr, j, false); j++;
                PubF.gUserVIP = (int)PubF.ArrayNum(PubF.gArr, j); j++;
                // getMaxBet runs after gUserVIP is updated, so the limit quoted in the message
                // below reflects the VIP value the server just sent.
                RaceCardF.getMaxBet();
                // Mode 2 hands the server's bet strings back to RaceCardF for the over-limit case.
                RaceCardF.BetConfirmProcess(sBUY_WIN, sBUY_PLA, sBUY_Q, sBUY_QP, sBUY_T, 2);
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Bet_BetOver", PubF.CStr(RaceCardF.gMaxBet)), 1);
            }
            else if (lErrCode == 5) //新人普通賽金額不足
            {
                // Code 5 carries only the amount needed, which is inserted into the message.
                double lNeed = PubF.ArrayNum(PubF.gArr, j);
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Bet_CreditsNotEnoughNewUser", PubF.CStr(lNeed)), 1);
            }
        }

        //C = Transaction Is Empty
        else if (lCODE != string.Empty)
        {
            // gTranRetry below 2 allows a resend when the counter is 0 or 1, so at most two
            // retries happen here; after that the code is reported through CheckStandardError.
            if (lCODE == "C" && gTranRetry < 2)
            {
                gTranRetry++;
                gTranReset = false;
                gConnectType = "E01";
                // Setting gConnectType and gNetProcessStartAgain requests a resend; nothing is
                // sent from inside this handler.
                gNetProcessStartAgain = true;
            }
            //If It Cannot Be Auto Fix 	-> Show Standard Error To User
            else
                CheckStandardError(lCODE, lData);
        }

        //Response Successfully
        else if (lCODE == string.Empty)
        {
            //Get User Info
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            // Success payload: credits, three daily event counters, then the five per-pool amounts
            // that the server accepted.
            j = 0;
            PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, j); j++; //j = 0;
            // Daily event slots 5, 6 and 25 are overwritten with server values; the other slots
            // are left as they are.
            PubF.gDailyEventsCount[5] = (int)PubF.ArrayNum(PubF.gArr, j); j++; //j = 1;
            PubF.gDailyEventsCount[6] = (int)PubF.ArrayNum(PubF.gArr, j); j++; //j = 2;
            PubF.gDailyEventsCount[25] = (int)PubF.ArrayNum(PubF.gArr, j); j++; //j = 3;
            sBUY_WIN = (string)PubF.ArrayStr(PubF.gArr, j, false); j++; //j = 4, WIN_AMT
            sBUY_PLA = (string)PubF.ArrayStr(PubF.gArr, j, false); j++; //j = 5, PLA_AMT
            sBUY_Q = (string)PubF.ArrayStr(PubF.gArr, j, false); j++; //j = 6, Q_AMT
            sBUY_QP = (string)PubF.ArrayStr(PubF.gArr, j, false); j++; //j = 7, QP_AMT
            sBUY_T = (string)PubF.ArrayStr(PubF.gArr, j, false); j++; //j = 8, T_AMT
            // Mode 1 confirms the bet using the amounts returned by the server rather than the
            // amounts that were sent.
            RaceCardF.BetConfirmProcess(sBUY_WIN, sBUY_PLA, sBUY_Q, sBUY_QP, sBUY_T, 1);

            //analytics log
            FlurryF.Flurry_logEvent("Bet");
            // The "Bet" analytics events are logged only on success, before the success message is
            // shown.
            AppsFlyerF.AppsFlyer_Events("Bet");

            //show
            MsgBoxF.Start_MsgBox(TxtF.getMsg("Bet_Success"), 1);
        }
    }
    #endregion
    
    #region --- G01 Gift List ---
    public static void GiftList()
    {
        // Unlike the bet packet, a random short string follows the command code as the second
        // field.
        string lSendData = string.Empty;
        lSendData = "G01" + PubF.gSep
            + PubF.RndShortStrNo() + PubF.gSep
            + PubF.gVersion + PubF.gSep
            + PubF.gLang + PubF.gSep
            + PubF.gDeviceType + PubF.gSep
            + PubF.gUserID + PubF.gSep
            + PubF.gPWD + PubF.gSep
            + PubF.gLoginCode + PubF.gSep
            + gConnectCheckKey + PubF.gSep
            + gConnectTime + PubF.gSep; //Key for brute force checking;Date for process 60s

        lSendData = "G01" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        // The last argument, 30, is the same for every request in this class.
        NetF.NetConnect(gServerIP, gServerCurPort, lSendData, 30);
    }

    /// <summary>
    /// Rebuilds the user's gift list in GiftF from the reply, then opens the Gift scene.
    /// </summary>
    public static void Result_GiftList(string lData)
    {
        string lCODE = string.Empty;
        int j = 0;

        //Get Error Code First
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lCODE = PubF.gGDArr[0];

        //Show Respons Error Message If Any
        if (lCODE == "E")
        {
            // An "E" reply returns without a message, without setting gUserGiftConnected and
            // without changing scene.
            return;
        }

        //If It Cannot Be Auto Fix 	-> Show Standard Error To User
        else if (lCODE != string.Empty)
            CheckStandardError(lCODE, lData);

        //Response Successfully
        else if (lCODE == string.Empty)
        {
            int lResultCount = 0;
            int i = 0;
            long sUG_SEQ = 0;
            long lDate = 0;
            DateTime DT_Date = DateTime.Now;
            long lExpiredDate = 0;
            DateTime DT_ExpiredDate = DateTime.Now;
            int sUG_TYPE = 0;
            int sUG_ITEM = 0;
            int sHORSE_NO = 0;
            int sUG_QTY = 0;
            int sEVT_NO = 0;
            string sUG_MSG = string.Empty;

            //Qry User Gift Item
            GiftF.ClearUserGift();
            // The gift list is cleared before parsing, so an empty or zero-count reply leaves no
            // gifts from a previous load.
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            j = 0;
            // The first payload field is the number of gift records that follow.
            lResultCount = (int)PubF.ArrayNum(PubF.gArr, j); j++;
            if (lResultCount > 0)
            {
                // If the arrays are empty at this point, one extra push reserves slot 0, so three
                // gifts land at indexes 1, 2 and 3.
                if (GiftF.gUGT_ID.length <= 0)
                    GiftF.PushUserGift();
                // Each record is nine fields (sequence, date offset, expiry offset, type, item,
                // horse number, quantity, event number, message), so j moves by nine per gift; the
                // second gift starts at j = 10.
                for (i = 1; i <= lResultCount; i++)
                {
                    sUG_SEQ = (long)PubF.ArrayNum(PubF.gArr, j); j++;
                    lDate = (long)PubF.ArrayNum(PubF.gArr, j); j++;
                    DT_Date = DateTime.Now;
                    // Dates arrive as second offsets and are added to the device's current time;
                    // for example, -3600 gives one hour before now.
                    DT_Date = DT_Date.AddSeconds(lDate);
                    lExpiredDate = (long)PubF.ArrayNum(PubF.gArr, j); j++;
                    DT_ExpiredDate = DateTime.Now;
                    DT_ExpiredDate = DT_ExpiredDate.AddSeconds(lExpiredDate);
                    sUG_TYPE = (int)PubF.ArrayNum(PubF.gArr, j); j++;
                    sUG_ITEM = (int)PubF.ArrayNum(PubF.gArr, j); j++;
                    sHORSE_NO = (int)PubF.ArrayNum(PubF.gArr, j); j++;
                    sUG_QTY = (int)PubF.ArrayNum(PubF.gArr, j); j++;
                    sEVT_NO = (int)PubF.ArrayNum(PubF.gArr, j); j++;
                    sUG_MSG = (string)PubF.ArrayStr(PubF.gArr, j, true); j++;

                    // Every parallel array is written at the index gUGT_ID.length - 1, so
                    // PushUserGift must grow all of them together or these writes go to the wrong
                    // slots.
                    GiftF.PushUserGift();
                    GiftF.gUGT_ID[GiftF.gUGT_ID.length - 1] = sUG_SEQ;
                    GiftF.gUGT_Date[GiftF.gUGT_ID.length - 1] = PubF.DateToStr(DT_Date);
                    GiftF.gUGT_ExpiredDate[GiftF.gUGT_ID.length - 1] = PubF.DateToStr(DT_ExpiredDate);
                    GiftF.gUGT_Type[GiftF.gUGT_ID.length - 1] = sUG_TYPE;
                    GiftF.gUGT_ItemNo[GiftF.gUGT_ID.length - 1] = sUG_ITEM;
                    GiftF.gUGT_HHC_No[GiftF.gUGT_ID.length - 1] = sHORSE_NO;
                    GiftF.gUGT_Qty[GiftF.gUGT_ID.length - 1] = sUG_QTY;
                    GiftF.gUGT_EVT_No[GiftF.gUGT_ID.length - 1] = sEVT_NO;
                    GiftF.gUGT_GiftMsg[GiftF.gUGT_ID.length - 1] = sUG_MSG;
                }
                // gNewGift is reset only when at least one gift was received.
                PubF.gNewGift = 0;
                Debug.Log("Result_GiftList ok");
            }
            // This runs whether or not there were gifts, so the Gift scene opens even for an empty
            // list.
            PubF.gUserGiftConnected = true;
            LoadingBoxF.GoScene("Gift");
        }
    }
    #endregion

    #region --- G02 Gift Get ---
    public static void GiftGet()
    {
        string lSendData = string.Empty;
        // GiftF.gCurUGTArrNo must point to the selected gift before this is called, because its
        // gUGT_ID is sent and the reply handler reads the same slot.
        lSendData = "G02" + PubF.gSep
            + PubF.RndShortStrNo() + PubF.gSep
            + PubF.RndShortStrNo() + PubF.gSep
            + PubF.gVersion + PubF.gSep
            + PubF.gLang + PubF.gSep
            + PubF.gDeviceType + PubF.gSep
            + PubF.gUserID + PubF.gSep
            + PubF.gPWD + PubF.gSep
            + PubF.gLoginCode + PubF.gSep
            + GiftF.gUGT_ID[GiftF.gCurUGTArrNo] + PubF.gSep
            + gTranNo + PubF.gSep //Transaction No
            + gConnectCheckKey + PubF.gSep //Key for brute force checking
            + gConnectTime + PubF.gSep; //Date for process 60s

        lSendData = "G02" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gServerCurPort, lSendData, 30);
    }

    /// <summary>
    /// Applies a gift claim: it updates all the user's resources from the reply, shows a message
    /// for the gift's type and marks the gift as received.
    /// </summary>
    public static void Result_GiftGet(string lData)
    {
        string lCODE = string.Empty;
        int j = 0;

        //Get Error Code First
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lCODE = PubF.gGDArr[0];

        //Show Respons Error Message
        if (lCODE == "E")
        {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            j = 0;
            double lErrCode = PubF.ArrayNum(PubF.gArr, j); j++;
            // Subcode 1 only shows the expired message; the gift's status is not changed.
            if (lErrCode == 1) //禮物過期或不存在
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Gift_Expired"), 1);
            else if (lErrCode == 2) //接收成功
            {
                // Subcode 2 arrives on the error path but still marks the gift as received, the
                // same as a success reply.
                GiftF.gUGT_Status[GiftF.gCurUGTArrNo] = 1;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Gift_Get"), 1);
            }
        }

        //C = Transaction Is Empty
        else if (lCODE != string.Empty)
        {
            // Same retry limit as the bet reply, with the connection type set back to G02 for the
            // resend.
            if (lCODE == "C" && gTranRetry < 2)
            {
                gTranRetry++;
                gTranReset = false;
                gConnectType = "G02";
                gNetProcessStartAgain = true;
            }
            //If It Cannot Be Auto Fix 	-> Show Standard Error To User
            else
                CheckStandardError(lCODE, lData);
        }

        //Response Successfully
        else if (lCODE == string.Empty)
        {
            // Success payload: 14 fields in fixed order, with j running from 0 to 13; the trailing
            // numbers count fields from 1.
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            j = 0;
            PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, j); j++; //1
            PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, j); j++; //2
            PubF.gActionCount = (long)PubF.ArrayNum(PubF.gArr, j); j++; //3
            PubF.gActionRacNo = (int)PubF.ArrayNum(PubF.gArr, j); j++; //4
            PubF.gUserFood1 = (int)PubF.ArrayNum(PubF.gArr, j); j++; //5
            PubF.gUserFood15 = (int)PubF.ArrayNum(PubF.gArr, j); j++; //6
            PubF.gUserFood16 = (int)PubF.ArrayNum(PubF.gArr, j); j++; //7
            PubF.gUserFood17 = (int)PubF.ArrayNum(PubF.gArr, j); j++; //8
            PubF.gUserFood18 = (int)PubF.ArrayNum(PubF.gArr, j); j++; //9
            PubF.gUserItem[1] = (int)PubF.ArrayNum(PubF.gArr, j); j++; //10
            PubF.gUserItem[2] = (int)PubF.ArrayNum(PubF.gArr, j); j++; //11
            PubF.gUserItem[3] = (int)PubF.ArrayNum(PubF.gArr, j); j++; //12
            PubF.gUserItem[4] = (int)PubF.ArrayNum(PubF.gArr, j); j++; //13
            // The message below is chosen from the stored type and item number of the current
            // slot. Food shows a message only for item numbers 1, 15 and 16, which use
            // TrainingNew_Eat entries 3, 4 and 5.
            PubF.gUserJockeyCoupon = (int)PubF.ArrayNum(PubF.gArr, j); j++; //14

            //if gift is credits
            if (Convert.ToInt32(GiftF.gUGT_Type[GiftF.gCurUGTArrNo]) == 1)
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Gift_Credits", PubF.CStr(GiftF.gUGT_Qty[GiftF.gCurUGTArrNo])), 1);

            //if gift is king's coin
            else if (Convert.ToInt32(GiftF.gUGT_Type[GiftF.gCurUGTArrNo]) == 2)
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Gift_Coin", PubF.CStr(GiftF.gUGT_Qty[GiftF.gCurUGTArrNo])), 1);

            //if gift is action point
            else if (Convert.ToInt32(GiftF.gUGT_Type[GiftF.gCurUGTArrNo]) == 3)
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Gift_ActionPoint", PubF.CStr(GiftF.gUGT_Qty[GiftF.gCurUGTArrNo])), 1);

            //if gift is food
            else if (Convert.ToInt32(GiftF.gUGT_Type[GiftF.gCurUGTArrNo]) == 4 && Convert.ToInt32(GiftF.gUGT_ItemNo[GiftF.gCurUGTArrNo]) == 1)
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Gift_Food", TxtF.TrainingNew_Eat[3], PubF.CStr(GiftF.gUGT_Qty[GiftF.gCurUGTArrNo])), 1);
            else if (Convert.ToInt32(GiftF.gUGT_Type[GiftF.gCurUGTArrNo]) == 4 && Convert.ToInt32(GiftF.gUGT_ItemNo[GiftF.gCurUGTArrNo]) == 15)
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Gift_Food", TxtF.TrainingNew_Eat[4], PubF.CStr(GiftF.gUGT_Qty[GiftF.gCurUGTArrNo])), 1);
            else if (Convert.ToInt32(GiftF.gUGT_Type[GiftF.gCurUGTArrNo]) == 4 && Convert.ToInt32(GiftF.gUGT_ItemNo[GiftF.gCurUGTArrNo]) == 16)
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Gift_Food", TxtF.TrainingNew_Eat[5], PubF.CStr(GiftF.gUGT_Qty[GiftF.gCurUGTArrNo])), 1);

            //if gift is horse item		
            else if (Convert.ToInt32(GiftF.gUGT_Type[GiftF.gCurUGTArrNo]) == 5)
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Gift_HorseItem", TxtF.Horse_Item[Convert.ToInt32(GiftF.gUGT_ItemNo[GiftF.gCurUGTArrNo])], PubF.CStr(GiftF.gUGT_Qty[GiftF.gCurUGTArrNo])), 1);

            //if gift is jockey coupon
            else if (Convert.ToInt32(GiftF.gUGT_Type[GiftF.gCurUGTArrNo]) == 6)
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Gift_JockeyCoupon", PubF.CStr(GiftF.gUGT_Qty[GiftF.gCurUGTArrNo])), 1);

            // Status is set to 1 for every type, including any food item or type that matched no
            // message above.
            GiftF.gUGT_Status[GiftF.gCurUGTArrNo] = 1;
            Debug.Log("Result_GiftGet");
        }
    }
    #endregion

    #region --- I01 Item Upgrade ---
    /// <summary>
    /// Sends the selected horse's ID with every appearance and item choice from MainScrF.
    /// </summary>
    public static void ItemUpgrade()
    {
        string lSendData = string.Empty;
        // The server reads these by position: HA to HD, line colour, the two face colours, HE to
        // HL, leg colour, then gChangeItem, followed by the transaction fields.
        lSendData = "I01" + PubF.gSep
            + PubF.RndShortStrNo() + PubF.gSep
            + PubF.gVersion + PubF.gSep
            + PubF.gLang + PubF.gSep
            + PubF.gDeviceType + PubF.gSep
            + PubF.gUserID + PubF.gSep
            + PubF.gPWD + PubF.gSep
            + PubF.gLoginCode + PubF.gSep
            + PubF.gHORID[MainScrF.gSelectHorseNo] + PubF.gSep
            + MainScrF.gSelectItemHA + PubF.gSep
            + MainScrF.gSelectItemHB + PubF.gSep
            + MainScrF.gSelectItemHC + PubF.gSep
            + MainScrF.gSelectItemHD + PubF.gSep
            + MainScrF.gSelectLineColour + PubF.gSep
            + MainScrF.gSelectFaceColour1 + PubF.gSep
            + MainScrF.gSelectFaceColour2 + PubF.gSep
            + MainScrF.gSelectItemHE + PubF.gSep
            + MainScrF.gSelectItemHF + PubF.gSep
            + MainScrF.gSelectItemHG + PubF.gSep
            + MainScrF.gSelectItemHH + PubF.gSep
            + MainScrF.gSelectItemHI + PubF.gSep
            + MainScrF.gSelectItemHJ + PubF.gSep
            + MainScrF.gSelectItemHK + PubF.gSep
            + MainScrF.gSelectItemHL + PubF.gSep
            + MainScrF.gSelectLegColour + PubF.gSep
            + MainScrF.gChangeItem + PubF.gSep
            + gTranNo + PubF.gSep
            + gConnectCheckKey + PubF.gSep
            + gConnectTime + PubF.gSep; //Key for brute force checking;Date for process 60s

        lSendData = "I01" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        // The request goes to gServerCurPort with the same settings as the gift requests.
        NetF.NetConnect(gServerIP, gServerCurPort, lSendData, 30);
    }
    #endregion
}
