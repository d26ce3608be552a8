/*
 * Handles payment-server replies and builds two payment requests. The two Result_ handlers split a
 * reply into an error code and a payload, then do one of four things: show a message, schedule a
 * retry through the shared gTranRetry, gTranReset, gConnectType and gNetProcessStartAgain fields,
 * pass the error to CheckStandardError, or read the payload fields in a fixed order into PubF
 * globals. The two request builders join fields with PubF.gSep and encode them behind a plain
 * command prefix. They then send the result to gServerIP on gPaymentCurPort with a value of 30 as
 * the last argument. A retry stores the command family, "P02" or "P03", in gConnectType so that
 * the restarted process knows which request to repeat.
 */
using Boo.Lang.Runtime;
using UnityEngine;

public partial class NetProcessF : MonoBehaviour
{
    /// <summary>
    /// Handles the reply to a purchase confirmation: it shows the result to the player, refreshes
    /// the PubF balances and inventory, and logs purchase analytics on success.
    /// </summary>
    public static void Result_PaymentConfirm(string lData)
    {
        string Err = string.Empty;
        int xi = 0;
        
        // getData fills gGDArr, where element 0 is the error code and element 1 is the payload;
        // lData is reused to hold only the payload.
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        Err = PubF.gGDArr[0];
        
        // "E" is a server-side purchase error. The first payload number picks the message: 1 means
        // a send error and 2 means the purchase already succeeded. Any other value shows no
        // message, but the buy status is still reset and the saved in-app data is still cleared.
        if (Err == "E")
        {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            xi = 0;
            double p = PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            if (p==1) MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PurchaseSendError"),1);
            else if (p==2) MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PurchaseAlreadySuccess"),1);
            ShopF.gBuyStatus = 0;
            SaveDataF.ClearInApp();
        }
        else if (Err != string.Empty)
        {
            // A "C" error schedules a retry while gTranRetry is below 2 and returns at once, so
            // nothing after it runs. Example: a counter of 0 becomes 1 and retries, 1 becomes 2
            // and retries, and a third "C" at 2 goes to CheckStandardError.
            if (Err == "C" && gTranRetry < 2)
            {
                gTranRetry += 1;
                gTranReset = false;
                gConnectType = "P02";
                gNetProcessStartAgain = true;
                return;                    
            }
            else CheckStandardError(Err, lData);
        }
        
        else if (Err == string.Empty)
        {
            // On success the payload is read by position, and xi moves forward one step after
            // every field. The read order must match the server's layout exactly, because adding
            // or removing a read shifts every later field.
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            xi = 0;
            // The announcement count and the credit and coin amounts are kept in locals and used
            // only to build the message below.
            int lAnnounceCount = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            long lUSR_Credits = (long)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            int lUSR_Coin = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            // gCredits and gCoin take the server's values, replacing the player's current totals
            // rather than adding to them.
            PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserFood1 = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserFood15 = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserFood16 = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserFood17 = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserItem[1] = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserItem[2] = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserItem[3] = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserItem[4] = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserJockeyCoupon = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            // These purchased-amount fields, through lUSR_JockeyCouponRun, stay local and only
            // feed the package contents listed in the message.
            int lUSR_CreditsBuy = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            int lUSR_CreditsRun = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            int lUSR_CreditsBreed = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            int lUSR_CoinBuy = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            int lUSR_CoinRun = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            int lUSR_CoinBreed = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            int lHorKeepMax = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            int lUSR_JockeyCouponBuy = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            int lUSR_JockeyCouponRun = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            // ArrayStr returns an object, so any non-string result is converted through the Boo
            // runtime before the cast to string.
            object extendedArray243 = PubF.ArrayStr(PubF.gArr, xi, true);
            if(!(extendedArray243 is string))extendedArray243=RuntimeServices.Coerce(extendedArray243,typeof(string));
            string lNewDerbyHor5 = (string)extendedArray243;
            xi += 1;
            object extendedArray244 = PubF.ArrayStr(PubF.gArr, xi, true);
            if(!(extendedArray244 is string))extendedArray244=RuntimeServices.Coerce(extendedArray244,typeof(string));
            string lNewDerbyHor6 = (string)extendedArray244;
            xi += 1;
            // Each non-empty horse name adds one to gNewHorse, so the counter rises by 0, 1 or 2
            // here.
            if (lNewDerbyHor5 != string.Empty) PubF.gNewHorse += 1;
            if (lNewDerbyHor6 != string.Empty) PubF.gNewHorse += 1;
            object extendedArray245 = PubF.ArrayStr(PubF.gArr, xi, false);
            if(!(extendedArray245 is string))extendedArray245=RuntimeServices.Coerce(extendedArray245,typeof(string));
            PubF.gUSR_PackageOnce = (string)extendedArray245;
            xi += 1;
            object extendedArray246 = PubF.ArrayStr(PubF.gArr, xi, false);
            if(!(extendedArray246 is string))extendedArray246=RuntimeServices.Coerce(extendedArray246,typeof(string));
            PubF.gUSR_PackageDay = (string)extendedArray246;
            xi += 1;
            object extendedArray247 = PubF.ArrayStr(PubF.gArr, xi, false);
            if(!(extendedArray247 is string))extendedArray247=RuntimeServices.Coerce(extendedArray247,typeof(string));
            PubF.gUSR_PackageMonth = (string)extendedArray247;
            xi += 1;
            PubF.gUSR_PAS_Item = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserPayAmount = (float)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            object extendedArray248 = PubF.ArrayStr(PubF.gArr, xi, false);
            if(!(extendedArray248 is string))extendedArray248=RuntimeServices.Coerce(extendedArray248,typeof(string));
            PubF.gInAppSales = (string)extendedArray248;
            xi += 1;
            PubF.gUserVIP = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gMaxActionPoint = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            
            // Only entries 13 and 14 of gDailyEventsCount come from this reply.
            PubF.gDailyEventsCount[13] = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi++;
            PubF.gDailyEventsCount[14] = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi++;
            
            string lShowText = string.Empty;
            // Items 11 to 13 are packages. The description index is gBuyItem - 10, so item 11 uses
            // entry 1 and item 13 uses entry 3. Each positive amount adds a line of the form
            // "label x count" ending in Chr(13), and each non-empty horse name adds its name in
            // brackets.
            if (InAppF.gBuyItem >= 11 && InAppF.gBuyItem <= 13)
            {
                lShowText = TxtF.getMsg("Shop_PackageSellSuccess", TxtF.Shop_PackageDesc[InAppF.gBuyItem - 10]);
                if (lUSR_Credits > 0) lShowText = lShowText + TxtF.User_Credits + " x " + PubF.CStr(lUSR_Credits) + PubF.Chr(13);
                if (lUSR_Coin > 0) lShowText = lShowText + TxtF.User_Coin + " x " + PubF.CStr(lUSR_Coin) + PubF.Chr(13);
                if (lUSR_CreditsBuy > 0) lShowText = lShowText + TxtF.TrainingNew_Eat[3] + " x " + PubF.CStr(lUSR_CreditsBuy) + PubF.Chr(13);
                if (lUSR_CreditsRun > 0) lShowText = lShowText + TxtF.TrainingNew_Eat[4] + " x " + PubF.CStr(lUSR_CreditsRun) + PubF.Chr(13);
                if (lUSR_CreditsBreed > 0) lShowText = lShowText + TxtF.TrainingNew_Eat[5] + " x " + PubF.CStr(lUSR_CreditsBreed) + PubF.Chr(13);
                if (lUSR_CoinBuy > 0) lShowText = lShowText + TxtF.TrainingNew_Eat[7] + " x " + PubF.CStr(lUSR_CoinBuy) + PubF.Chr(13);
                if (lUSR_CoinRun > 0) lShowText = lShowText + TxtF.Horse_Item[1] + " x " + PubF.CStr(lUSR_CoinRun) + PubF.Chr(13);
                if (lUSR_CoinBreed > 0) lShowText = lShowText + TxtF.Horse_Item[2] + " x " + PubF.CStr(lUSR_CoinBreed) + PubF.Chr(13);
                if (lHorKeepMax > 0) lShowText = lShowText + TxtF.Horse_Item[3] + " x " + PubF.CStr(lHorKeepMax) + PubF.Chr(13);
                if (lUSR_JockeyCouponBuy > 0) lShowText = lShowText + TxtF.Horse_Item[4] + " x " + PubF.CStr(lUSR_JockeyCouponBuy) + PubF.Chr(13);
                if (lUSR_JockeyCouponRun > 0) lShowText = lShowText + TxtF.User_JockeyCoupon + " x " + PubF.CStr(lUSR_JockeyCouponRun) + PubF.Chr(13);
                if (lNewDerbyHor5 != string.Empty) lShowText = lShowText + TxtF.Shop_5Star_Run + " [" + lNewDerbyHor5 + "]" + PubF.Chr(13);
                if (lNewDerbyHor6 != string.Empty) lShowText = lShowText + TxtF.Shop_6Star_Run + " [" + lNewDerbyHor6 + "]" + PubF.Chr(13);
            }
            else
            {
                // For other items the base success text gets the X2 line only when the
                // announcement count is exactly 1. It then gets the credits line if credits are
                // positive, otherwise the coin line, so the two are never shown together.
                lShowText = TxtF.getMsg("Shop_PurchaseSendSuccess");
                if (lAnnounceCount == 1) lShowText = lShowText + TxtF.getMsg("Shop_PurchaseSuccessX2");
                if (lUSR_Credits > 0) lShowText = lShowText + TxtF.getMsg("Shop_PurchaseSuccessCredits", PubF.CStr(lUSR_Credits));
                else if (lUSR_Coin > 0) lShowText = lShowText + TxtF.getMsg("Shop_PurchaseSuccessCoin", PubF.CStr(lUSR_Coin));	
            }
            // The saved in-app data is cleared and the buy status reset on every successful reply,
            // before the message and before any analytics call.
            SaveDataF.ClearInApp();
            ShopF.gBuyStatus = 0;
            MsgBoxF.Start_MsgBox(lShowText,1);
            // Analytics groups the items as 1–6 diamonds, 7–10 coins and 11–13 packs, each with
            // the currency "USD" and ShopF.gItemPrice. Any other gBuyItem value logs nothing.
            if (InAppF.gBuyItem >= 1 && InAppF.gBuyItem <= 6)
            {
                FlurryF.Flurry_logEvent("Purchase diamonds");
                AppsFlyerF.AppsFlyer_Events("Purchase diamonds");
                AppsFlyerF.AppsFlyer_InApp(InAppF.gBuyItem, "Diamonds", "USD", ShopF.gItemPrice);
            }
            else if (InAppF.gBuyItem >= 7 && InAppF.gBuyItem <= 10)
            {
                FlurryF.Flurry_logEvent("Purchase Coins");
                AppsFlyerF.AppsFlyer_Events("Purchase Coins");
                AppsFlyerF.AppsFlyer_InApp(InAppF.gBuyItem, "Coins", "USD", ShopF.gItemPrice);
            }
            else if (InAppF.gBuyItem >= 11 && InAppF.gBuyItem <= 13)
            {
                FlurryF.Flurry_logEvent("Purchase Pack");
                AppsFlyerF.AppsFlyer_Events("Purchase Pack");
                AppsFlyerF.AppsFlyer_InApp(InAppF.gBuyItem, "Pack", "USD", ShopF.gItemPrice);
            }
        }
    }
    /// <summary>
    /// Builds the P03C balance request: the version, a random short string, language, device type,
    /// user ID, password, login code, connection check key and connection time, each followed by
    /// gSep.
    /// </summary>
    public static void PaymentCheckBalance()
    {
        string lSendData = string.Empty;
        //==========
        lSendData = "P03C" + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;//client version
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        // The whole assembled string, including the inner "P03C" prefix, is encoded. The encoded
        // text is then wrapped in a second plain "P03C" prefix and ends with gInd.
        lSendData = "P03C" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gPaymentCurPort, lSendData, 30);		
    }
    /// <summary>
    /// Handles the balance-check reply. An "E" code returns without changing anything or showing a
    /// message.
    /// </summary>
    public static void Result_PaymentCheckBalance(string lData)
    {
        string Err = string.Empty;
        int xi = 0;
        
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        Err = PubF.gGDArr[0];
        if (Err == "E") return;
        else if (Err != string.Empty)
        {
            // Uses the same retry rule as the confirm reply, but records "P03" so that the balance
            // request is the one repeated.
            if (Err == "C" && gTranRetry < 2)
            {
                gTranRetry += 1;
                gTranReset = false;
                gConnectType = "P03";
                gNetProcessStartAgain = true;
                return; 
            }
            else CheckStandardError(Err, lData);
        }
        
        else if (Err == string.Empty)
        {
            // The success payload is read in a fixed order, like the confirm reply but with its
            // own layout. It adds gUserFood18 and the group, friend, gift and mail counters.
            // gNewHorse is assigned here instead of incremented.
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            xi = 0;
            PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserFood1 = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserFood15 = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserFood16 = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserFood17 = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserFood18 = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserItem[1] = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserItem[2] = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserItem[3] = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserItem[4] = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserJockeyCoupon = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUSR_PAS_Item = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gGroupAction = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gGroupMsg = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gFriendRequest = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gNewGift = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gNewHorse = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gNewMail = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gNewUserMail = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gNewGroupMail = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserPayAmount = (float)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gUserVIP = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            PubF.gMaxActionPoint = (int)PubF.ArrayNum(PubF.gArr, xi);
            xi += 1;
            // The refresh message appears only after every field has been stored.
            MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_RefreshAccount"),1);	
        }
    }
    /// <summary>
    /// Builds the P04B refresh request. Here the random short string comes before the version, and
    /// InAppF.gBuyCount is inserted between the password and the login code. The encoding, port and
    /// last argument match PaymentCheckBalance.
    /// </summary>
    public static void PaymentIOSRefresh()
    {
        string lSendData = string.Empty;
        //==========
        lSendData = "P04B" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;//client version
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.CStr(InAppF.gBuyCount) + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        // As in PaymentCheckBalance, the encoded body already starts with "P04B" and gets a plain
        // "P04B" prefix and a gInd terminator.
        lSendData = "P04B" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gPaymentCurPort, lSendData, 30);		
    }
}
