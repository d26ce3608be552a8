/*
 * Builds the encoded requests for shop payments, friends, mail and chat, and reads their replies
 * into the shared static state of PubF, ShopF, FriendF, MailF and related classes. A request is a
 * gSep-joined field list. It is encoded with PubF.EncodeStr, prefixed in clear by its code, ended
 * with gInd and handed to NetF.NetConnect; the matching Result_ method receives the reply text. A
 * reply splits into a status and a payload. An empty status means success and the payload is read
 * at fixed positions; "E" is a handled error; "C" may ask for a resend by setting gConnectType and
 * gNetProcessStartAgain, capped by gTranRetry; other statuses go to CheckStandardError. The later
 * requests share SendRequest and SplitReply, while the payment and F01 methods build the same
 * frame inline.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

public partial class NetProcessF : MonoBehaviour
{
    /// <summary>
    /// Reply to the P04 purchase check. The pending purchase (SaveDataF's in-app record and
    /// ShopF.gBuyStatus) is cleared on success, on "E" type 2 and on a final error. It is kept on
    /// "E" type 1 and on a "C" resend, so P04 can run again with it.
    /// </summary>
    public static void Result_PaymentIOSRefresh(string lData)
    {
        // Compared against BuyHorseF.CheckBuyHorseEventsStart() further down, so event points are
        // only added while that check returns true.
        var lEventsOn = true;
        var lErrCode = string.Empty;
        var lIdx = 0;
        // gGDArr[0] is the status code and gGDArr[1] the payload that the branches below split
        // again.
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lErrCode = PubF.gGDArr[0];
        if (lErrCode == "E")
        {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lIdx = 0;
            // The first payload field of an "E" reply is its type. Type 1 sets up P04 to start
            // again, type 2 means the receipt was refused, and any other type does nothing.
            var lErrType = PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            if (lErrType == 1)
            {
                // The wait of 4000 is stored before P04 is flagged to start again; the purchase is
                // not cleared, so the same receipt is sent.
                gNetStartWaitTime = 4000;
                gConnectType = "P04";
                gNetProcessStartAgain = true;
            }
            else if (lErrType == 2)
            {
                // The receipt was refused, so the stored purchase is dropped and the shop is
                // released; without this it would be checked again.
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_VeriftyReceiptFault"), 1);
                SaveDataF.ClearInApp();
                ShopF.gBuyStatus = 0;
            }
        }
        else if (lErrCode != string.Empty)
        {
            // A "C" reply resends P04 while gTranRetry is below 2. Counting from 0 that allows two
            // resends; once gTranRetry is 2, a further "C" reaches the else branch and clears the
            // purchase.
            if (lErrCode == "C" && gTranRetry < 2)
            {
                gTranRetry += 1;
                gTranReset = false;
                gConnectType = "P04";
                gNetProcessStartAgain = true;
            }
            else
            {
                CheckStandardError(lErrCode, lData);
                SaveDataF.ClearInApp();
                ShopF.gBuyStatus = 0;
            }
        }
        else if (lErrCode == string.Empty)
        {
            // Success payload, by position: 0 double flag, 1–2 credits and coin just added, 3–13
            // the new totals, 14–24 package rewards, 25–27 package strings, 28–34 further user
            // values. Reading out of this order shifts every later field.
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lIdx = 0;
            // A value of 1 adds the Shop_PurchaseSuccessX2 text, but only in the non-package
            // message.
            var lDouble = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            long lAddCredits = (long)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            int lAddCoin = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            // From position 3 the server's totals overwrite the client's credits, coin, foods,
            // items and jockey coupons rather than adding to them.
            PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            PubF.gUserFood1 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            PubF.gUserFood15 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            PubF.gUserFood16 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            PubF.gUserFood17 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            PubF.gUserItem[1] = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            PubF.gUserItem[2] = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            PubF.gUserItem[3] = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            PubF.gUserItem[4] = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            PubF.gUserJockeyCoupon = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            // Positions 14 to 22 are read only to list a package's contents in the message; they
            // are not added to any total here.
            int lEat3 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            int lEat4 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            int lEat5 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            int lEat7 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            int lItem1 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            int lItem2 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            int lItem3 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            int lItem4 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            int lJockeyCoupon = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            string lHorse5Star;
            {
                // ArrayStr returns an object, so a non-string value is converted with Boo's
                // RuntimeServices.Coerce before the cast.
                object value = PubF.ArrayStr(PubF.gArr, lIdx, true);
                if (!(value is string)) value = RuntimeServices.Coerce(value, typeof(string));
                lHorse5Star = (string)value;
            }
            lIdx += 1;
            string lHorse6Star;
            {
                object value = PubF.ArrayStr(PubF.gArr, lIdx, true);
                if (!(value is string)) value = RuntimeServices.Coerce(value, typeof(string));
                lHorse6Star = (string)value;
            }
            lIdx += 1;
            // Each non-empty horse field counts as one new horse; if both are set, gNewHorse rises
            // by 2.
            if (lHorse5Star != string.Empty) PubF.gNewHorse += 1;
            if (lHorse6Star != string.Empty) PubF.gNewHorse += 1;
            {
                // Positions 25 to 27 are stored as strings without being checked here.
                object value = PubF.ArrayStr(PubF.gArr, lIdx, false);
                if (!(value is string)) value = RuntimeServices.Coerce(value, typeof(string));
                PubF.gUSR_PackageOnce = (string)value;
            }
            lIdx += 1;
            {
                object value = PubF.ArrayStr(PubF.gArr, lIdx, false);
                if (!(value is string)) value = RuntimeServices.Coerce(value, typeof(string));
                PubF.gUSR_PackageDay = (string)value;
            }
            lIdx += 1;
            {
                object value = PubF.ArrayStr(PubF.gArr, lIdx, false);
                if (!(value is string)) value = RuntimeServices.Coerce(value, typeof(string));
                PubF.gUSR_PackageMonth = (string)value;
            }
            lIdx += 1;
            // Positions 28 to 34 are stored directly; only indexes 13 and 14 of gDailyEventsCount
            // are touched.
            PubF.gUSR_PAS_Item = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            PubF.gUserPayAmount = (float)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            {
                object value = PubF.ArrayStr(PubF.gArr, lIdx, false);
                if (!(value is string)) value = RuntimeServices.Coerce(value, typeof(string));
                PubF.gInAppSales = (string)value;
            }
            lIdx += 1;
            PubF.gUserVIP = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            PubF.gMaxActionPoint = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            PubF.gDailyEventsCount[13] = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            PubF.gDailyEventsCount[14] = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            var lMsg = string.Empty;
            // Items 11 to 13 are packages. Their description comes from Shop_PackageDesc[gBuyItem
            // - 10], so item 12 uses entry 2.
            if (InAppF.gBuyItem >= 11 && InAppF.gBuyItem <= 13)
            {
                lMsg = TxtF.getMsg("Shop_PackageSellSuccess", TxtF.Shop_PackageDesc[InAppF.gBuyItem - 10]);
                // Each reward with a non-zero count adds one line: label, " x ", count, then
                // Chr(13). For example, 500 coin adds the coin label followed by " x 500" and a
                // line break; zero counts add nothing.
                if (lAddCredits > 0) lMsg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(lMsg, TxtF.User_Credits), " x "), PubF.CStr(lAddCredits)), PubF.Chr(13));
                if (lAddCoin > 0) lMsg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(lMsg, TxtF.User_Coin), " x "), PubF.CStr(lAddCoin)), PubF.Chr(13));
                if (lEat3 > 0) lMsg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(lMsg, TxtF.TrainingNew_Eat[3]), " x "), PubF.CStr(lEat3)), PubF.Chr(13));
                if (lEat4 > 0) lMsg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(lMsg, TxtF.TrainingNew_Eat[4]), " x "), PubF.CStr(lEat4)), PubF.Chr(13));
                if (lEat5 > 0) lMsg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(lMsg, TxtF.TrainingNew_Eat[5]), " x "), PubF.CStr(lEat5)), PubF.Chr(13));
                if (lEat7 > 0) lMsg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(lMsg, TxtF.TrainingNew_Eat[7]), " x "), PubF.CStr(lEat7)), PubF.Chr(13));
                if (lItem1 > 0) lMsg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(lMsg, TxtF.Horse_Item[1]), " x "), PubF.CStr(lItem1)), PubF.Chr(13));
                if (lItem2 > 0) lMsg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(lMsg, TxtF.Horse_Item[2]), " x "), PubF.CStr(lItem2)), PubF.Chr(13));
                if (lItem3 > 0) lMsg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(lMsg, TxtF.Horse_Item[3]), " x "), PubF.CStr(lItem3)), PubF.Chr(13));
                if (lItem4 > 0) lMsg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(lMsg, TxtF.Horse_Item[4]), " x "), PubF.CStr(lItem4)), PubF.Chr(13));
                if (lJockeyCoupon > 0) lMsg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(lMsg, TxtF.User_JockeyCoupon), " x "), PubF.CStr(lJockeyCoupon)), PubF.Chr(13));
                // Horse rewards add the horse text in square brackets instead of a count.
                if (lHorse5Star != string.Empty) lMsg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(lMsg, TxtF.Shop_5Star_Run), " ["), lHorse5Star), "]"), PubF.Chr(13));
                if (lHorse6Star != string.Empty) lMsg = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(lMsg, TxtF.Shop_6Star_Run), " ["), lHorse6Star), "]"), PubF.Chr(13));
            }
            else
            {
                lMsg = TxtF.getMsg("Shop_PurchaseSendSuccess");
                if (lDouble == 1) lMsg = RuntimeServices.op_Addition(lMsg, TxtF.getMsg("Shop_PurchaseSuccessX2"));
                // Credits take precedence: the coin text is added only when no credits were added.
                if (lAddCredits > 0) lMsg = RuntimeServices.op_Addition(lMsg, TxtF.getMsg("Shop_PurchaseSuccessCredits", PubF.CStr(lAddCredits)));
                else if (lAddCoin > 0) lMsg = RuntimeServices.op_Addition(lMsg, TxtF.getMsg("Shop_PurchaseSuccessCoin", PubF.CStr(lAddCoin)));
            }
            // The purchase is cleared before the message box opens, whatever the player then does
            // with it.
            SaveDataF.ClearInApp();
            ShopF.gBuyStatus = 0;
            MsgBoxF.Start_MsgBox(lMsg, 1);
            // While the buy-horse event runs, any item from 1 to 17 earns points by its price.
            // gProductPrice is zero-based, so item 1 reads index 0.
            if (BuyHorseF.CheckBuyHorseEventsStart() == lEventsOn && InAppF.gBuyItem >= 1 && InAppF.gBuyItem <= 17)
            {
                // Prices map to points 0.99→1, 4.99→5, 8.99→9, 9.99→10, 19.99→20, 29.99→30,
                // 49.99→50 and 99.99→101, compared as exact floats. A price outside this list adds
                // no points, but the buy date is still stamped and the record is still sorted.
                if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 0.99f)
                {
                    BuyHorseF.gBuyHorse_TotalPoint += 1;
                }
                else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 4.99f)
                {
                    BuyHorseF.gBuyHorse_TotalPoint += 5;
                }
                else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 8.99f)
                {
                    BuyHorseF.gBuyHorse_TotalPoint += 9;
                }
                else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 9.99f)
                {
                    BuyHorseF.gBuyHorse_TotalPoint += 10;
                }
                else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 19.99f)
                {
                    BuyHorseF.gBuyHorse_TotalPoint += 20;
                }
                else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 29.99f)
                {
                    BuyHorseF.gBuyHorse_TotalPoint += 30;
                }
                else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 49.99f)
                {
                    BuyHorseF.gBuyHorse_TotalPoint += 50;
                }
                else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 99.99f)
                {
                    BuyHorseF.gBuyHorse_TotalPoint += 101;
                }
                // The date of the last buy is stored as DateToStr text of the local clock before
                // the record is sorted.
                BuyHorseF.gBuyHorse_LastBuyDate = PubF.DateToStr(DateTime.Now);
                BuyHorseF.SortBuyHorseRecord();
            }
            // Items 1–6 are logged as diamonds, 7–10 as coins and 11–13 as packs, each in USD with
            // ShopF.gItemPrice. Items 14 to 17 are counted for the event above but not logged.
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
    /// P05 frame: code, one random token, version, language, device, user, password, login code,
    /// check key and time. The code appears both inside the encoded text and in clear in front of
    /// it.
    /// </summary>
    public static void PaymentPackageSell()
    {
        string lSendData = string.Empty;
        lSendData = "P05" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        lSendData = "P05" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gPaymentCurPort, lSendData, 30);
    }
    /// <summary>
    /// P05 reply. "E" returns with nothing changed; any other non-empty status goes to
    /// CheckStandardError.
    /// </summary>
    public static void Result_PaymentPackageSell(string lData)
    {
        var lErrCode = string.Empty;
        var lIdx = 0;
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lErrCode = PubF.gGDArr[0];
        if (lErrCode == "E") return;
        if (lErrCode != string.Empty)
        {
            CheckStandardError(lErrCode, lData);
        }
        else if (lErrCode == string.Empty)
        {
            var lLoop = 0;
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            // The package lists are emptied first, so a reply with a count of 0 leaves them empty.
            ShopF.ClearPackageSell();
            lIdx = 0;
            var lTotal = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            lLoop = 1;
            while (lLoop <= lTotal)
            {
                // When the lists are empty, a filler entry is pushed first, so packages fill slots
                // 1 to lTotal. Each package takes nine fields: with two packages, fields 1–9 fill
                // slot 1, fields 10–18 fill slot 2, and the length becomes 3.
                if (ShopF.gPAS_PKGID.length <= 0) ShopF.PushPackageSell();
                ShopF.PushPackageSell();
                ShopF.gPAS_PKGID[ShopF.gPAS_PKGID.length - 1] = PubF.ArrayNum(PubF.gArr, lIdx);
                lIdx += 1;
                ShopF.gPAS_Desc[ShopF.gPAS_PKGID.length - 1] = PubF.ArrayStr(PubF.gArr, lIdx, true);
                lIdx += 1;
                ShopF.gPAS_NoofSet[ShopF.gPAS_PKGID.length - 1] = PubF.ArrayNum(PubF.gArr, lIdx);
                lIdx += 1;
                ShopF.gPAS_Set1[ShopF.gPAS_PKGID.length - 1] = PubF.ArrayNum(PubF.gArr, lIdx);
                lIdx += 1;
                ShopF.gPAS_Set2[ShopF.gPAS_PKGID.length - 1] = PubF.ArrayNum(PubF.gArr, lIdx);
                lIdx += 1;
                ShopF.gPAS_Set3[ShopF.gPAS_PKGID.length - 1] = PubF.ArrayNum(PubF.gArr, lIdx);
                lIdx += 1;
                ShopF.gPAS_Set4[ShopF.gPAS_PKGID.length - 1] = PubF.ArrayNum(PubF.gArr, lIdx);
                lIdx += 1;
                ShopF.gPAS_Set5[ShopF.gPAS_PKGID.length - 1] = PubF.ArrayNum(PubF.gArr, lIdx);
                lIdx += 1;
                ShopF.gPAS_Set6[ShopF.gPAS_PKGID.length - 1] = PubF.ArrayNum(PubF.gArr, lIdx);
                lIdx += 1;
                // Set only inside the loop, so the shop screen is switched only when at least one
                // package arrives.
                ShopF.gShopScreen = 1;
                lLoop += 1;
            }
            // The next refresh is noon on the day given by the first 10 characters of DateToStr's
            // text.
            ShopF.gPKS_RefreshTime = PubF.Left(PubF.DateToStr(DateTime.Now), 10) + " 12:00:00";
            // If that noon has already passed (compared as text), the refresh moves to noon on the
            // next day. A read at 15:00 gives the next day's noon; a read at 09:00 gives the same
            // day's noon.
            if (ShopF.gPKS_RefreshTime.CompareTo(PubF.DateToStr(DateTime.Now)) < 0) ShopF.gPKS_RefreshTime = PubF.Left(PubF.DateToStr(DateTime.Now.AddHours(24)), 10) + " 12:00:00";
        }
    }
    /// <summary>
    /// P06 frame: the same fields as P05 but with no random token after the code.
    /// </summary>
    public static void PaymentGiftHorseList()
    {
        string lSendData = string.Empty;
        lSendData = "P06" + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        lSendData = "P06" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gPaymentCurPort, lSendData, 30);
    }

    /// <summary>
    /// P06 reply: start date 0, end date 1, field 2 skipped, seconds left 3, five foods 4–8, four
    /// items 9–12, jockey coupon 13. When both dates are set, a horse count follows at 14, then
    /// name, grade and birth per horse.
    /// </summary>
    public static void Result_PaymentGiftHorseList(string lData)
    {
        string lErrCode;
        var lIdx = 0;
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lErrCode = PubF.gGDArr[0];
        if (lErrCode == "E") return;
        if (lErrCode != string.Empty)
        {
            CheckStandardError(lErrCode, lData);
        }
        else if (lErrCode == string.Empty)
        {
            var lLoop = 0;
            long lRemainSec = 0;
            DateTime lNoDate = default(DateTime);
            DateTime lEndDate = lNoDate;
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            // Dates, the horse count and the horse slots are reset before reading, so a reply
            // without an event leaves no stale horses. Slot 0 is not cleared because the loop
            // starts at 1.
            ShopF.gPayHorseStartDate = string.Empty;
            ShopF.gPayHorseEndDate = string.Empty;
            PubF.gPaymentHorseEvents = 0;
            lLoop = 1;
            while (lLoop < ShopF.gPayHorseName.Length)
            {
                ShopF.gPayHorseName[lLoop] = string.Empty;
                ShopF.gPayHorseGrade[lLoop] = 0;
                ShopF.gPayHorseBorn[lLoop] = 0;
                lLoop += 1;
            }
            lIdx = 0;
            {
                object value = PubF.ArrayStr(PubF.gArr, lIdx, false);
                if (!(value is string)) value = RuntimeServices.Coerce(value, typeof(string));
                ShopF.gPayHorseStartDate = (string)value;
            }
            lIdx += 1;
            {
                object value = PubF.ArrayStr(PubF.gArr, lIdx, false);
                if (!(value is string)) value = RuntimeServices.Coerce(value, typeof(string));
                ShopF.gPayHorseEndDate = (string)value;
            }
            lIdx += 1;
            // Position 2 is passed over without being read.
            lIdx += 1;
            lRemainSec = (long)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            // The display end date is the local clock plus the seconds left, not the end date
            // string: 7200 gives a time two hours from now.
            lEndDate = DateTime.Now;
            lEndDate = lEndDate.AddSeconds((double)lRemainSec);
            ShopF.gPayHorseDisplayEndDate = PubF.DateToStr(lEndDate);
            ShopF.gPayHorseFood1 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            ShopF.gPayHorseFood15 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            ShopF.gPayHorseFood16 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            ShopF.gPayHorseFood17 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            ShopF.gPayHorseFood18 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            ShopF.gPayHorseItem1 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            ShopF.gPayHorseItem2 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            ShopF.gPayHorseItem3 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            ShopF.gPayHorseItem4 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            ShopF.gPayHorseJockeyCoupon = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx += 1;
            // Without both dates no horse fields are read and gPaymentHorseEvents stays 0.
            if (ShopF.gPayHorseStartDate != string.Empty && ShopF.gPayHorseEndDate != string.Empty)
            {
                var lHorseCount = (int)PubF.ArrayNum(PubF.gArr, lIdx);
                lIdx += 1;
                lLoop = 1;
                // Horses fill slots 1 to lHorseCount, so gPayHorseName, gPayHorseGrade and
                // gPayHorseBorn need at least lHorseCount + 1 slots.
                while (lLoop <= lHorseCount)
                {
                    {
                        object value = PubF.ArrayStr(PubF.gArr, lIdx, true);
                        if (!(value is string)) value = RuntimeServices.Coerce(value, typeof(string));
                        ShopF.gPayHorseName[lLoop] = (string)value;
                    }
                    lIdx += 1;
                    ShopF.gPayHorseGrade[lLoop] = (int)PubF.ArrayNum(PubF.gArr, lIdx);
                    lIdx += 1;
                    ShopF.gPayHorseBorn[lLoop] = (int)PubF.ArrayNum(PubF.gArr, lIdx);
                    lIdx += 1;
                    lLoop += 1;
                }
                PubF.gPaymentHorseEvents = lHorseCount;
            }
            // Set on every successful reply, whether or not an event is running.
            PubF.gPaymentHorseEvents_Detail = true;
        }
    }

    /// <summary>
    /// F01 carries two random tokens after the code, so it is built here rather than through
    /// SendRequest, which writes one.
    /// </summary>
    public static void FriendList()
    {
        string lSendData;
        lSendData = "F01" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        lSendData = "F01" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        // Friend requests go to gGroupCurPort on gServerIP.
        NetF.NetConnect(gServerIP, gGroupCurPort, lSendData, 30);
    }

    /// <summary>
    /// Builds and sends a request in the common frame: the code, one random token, version,
    /// language, device, user, password and login code, then lExtra (fields that already end in
    /// gSep), gTranNo when lTran, and the check key and time last. Used by the F, M, MSG, N, R and W
    /// requests written after F01, which all share this head.
    /// </summary>
    static void SendRequest(string lCode, string lExtra, bool lTran, string lIP, int lPort)
    {
        string lSendData;
        lSendData = lCode + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        // lExtra goes between the login code and gTranNo; an empty lExtra adds no field.
        lSendData = lSendData + lExtra;
        // Only requests whose handler resends on "C" carry gTranNo, so a resend is matched to the
        // same transaction.
        if (lTran) lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        // Only the fields after the outer code are encoded; the code itself stays readable in
        // front, and gInd ends the message.
        lSendData = lCode + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(lIP, lPort, lSendData, 30);
    }

    /// <summary>
    /// Splits a reply into its status, which it returns, and its payload (lData), and handles the
    /// statuses these handlers treat alike. For "E" and "" (success) the payload is also split into
    /// PubF.gArr and the caller goes on. "C" resends lRetryCode, at most twice and with the same
    /// gTranNo, when the request carries one (lRetryCode not empty); any other status goes to
    /// CheckStandardError.
    /// </summary>
    static string SplitReply(ref string lData, string lRetryCode)
    {
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        string lErrCode = PubF.gGDArr[0];
        // gArr is refreshed only for "E" and success. After "C" or another status it still holds
        // an older reply, so callers read gArr only for those two statuses.
        if (lErrCode == "E" || lErrCode == string.Empty) PubF.gArr = PubF.getData2(lData, PubF.gSep);
        else if (lErrCode == "C" && lRetryCode != string.Empty && gTranRetry < 2)
        {
            gTranRetry += 1;
            gTranReset = false;
            gConnectType = lRetryCode;
            gNetProcessStartAgain = true;
        }
        else CheckStandardError(lErrCode, lData);
        // Callers branch on the returned status: empty means success, "E" means the payload is in
        // gArr.
        return lErrCode;
    }

    /// <summary>
    /// F01 reply: a count, then each friend's user ID, Facebook ID and name, read into FriendF's
    /// lists from slot 1. The list is stamped with the time it was read, so the friend screen
    /// knows when to ask again (login back-dates the stamp to force a read). "E" is dropped.
    /// </summary>
    public static void Result_FriendList(string lData)
    {
        if (SplitReply(ref lData, string.Empty) != string.Empty) return;
        FriendF.ClearFriendList();
        // The filler at slot 0 keeps friend numbers one-based, matching the loop below.
        FriendF.gFRD_UserID.Push(0);
        FriendF.gFRD_FBID.Push(string.Empty);
        FriendF.gFRD_UserName.Push(string.Empty);
        int lCount = (int)PubF.ArrayNum(PubF.gArr, 0);
        for (int i = 1; i <= lCount; i++)
        {
            // Friend i takes fields 3i-2, 3i-1 and 3i, so friend 2 is read from 4, 5 and 6.
            FriendF.gFRD_UserID.Push(PubF.ArrayNum(PubF.gArr, i * 3 - 2));
            FriendF.gFRD_FBID.Push(PubF.ArrayStr(PubF.gArr, i * 3 - 1, false));
            FriendF.gFRD_UserName.Push(PubF.ArrayStr(PubF.gArr, i * 3, true));
        }
        FriendF.gFriendListUpdateTime = DateTime.Now;
    }

    /// <summary>
    /// F03 sends a friend request to RecordF.gAddFriendUserID.
    /// </summary>
    public static void FriendRequest()
    {
        SendRequest("F03", PubF.CStr(RecordF.gAddFriendUserID) + PubF.gSep, true, gServerIP, gGroupCurPort);
    }

    public static void Result_FriendRequest(string lData)
    {
        // "C" resends F03 with the same gTranNo. Only an "E" whose field 0 is 1 shows a message;
        // other "E" values and success show nothing here.
        var lErrCode = SplitReply(ref lData, "F03");
        if (lErrCode == "E" && PubF.ArrayNum(PubF.gArr, 0) == 1) MsgBoxF.Start_MsgBox(TxtF.getMsg("User_UserIDNotFound"), 1);
    }

    /// <summary>
    /// F04 asks for the friend requests waiting for this user. The reply's count, field 0, becomes
    /// gFriendRequest. "E" is dropped.
    /// </summary>
    public static void FriendRequestList()
    {
        SendRequest("F04", string.Empty, false, gServerIP, gGroupCurPort);
    }

    public static void Result_FriendRequestList(string lData)
    {
        // Only success updates the count; any other status leaves gFriendRequest unchanged.
        if (SplitReply(ref lData, string.Empty) == string.Empty) PubF.gFriendRequest = (int)PubF.ArrayNum(PubF.gArr, 0);
    }

    /// <summary>
    /// F05 confirms the friend request of FriendF.gFriendAct_UserID. On success the reply's field 0
    /// is the number of requests still waiting, and the friend list is back-dated 10 minutes, as at
    /// login, so it is read again.
    /// </summary>
    public static void FriendRequestConfirm()
    {
        SendRequest("F05", PubF.CStr(FriendF.gFriendAct_UserID) + PubF.gSep, true, gServerIP, gGroupCurPort);
    }

    public static void Result_FriendRequestConfirm(string lData)
    {
        var lErrCode = SplitReply(ref lData, "F05");
        if (lErrCode == "E" && PubF.ArrayNum(PubF.gArr, 0) == 1) MsgBoxF.Start_MsgBox(TxtF.getMsg("User_UserIDNotFound"), 1);
        else if (lErrCode == string.Empty)
        {
            PubF.gFriendRequest = (int)PubF.ArrayNum(PubF.gArr, 0);
            // Back-dating the stamp by 10 minutes makes the friend list look old, so the next
            // check reads it again.
            FriendF.gFriendListUpdateTime = DateTime.Now.AddMinutes(-10);
        }
    }

    /// <summary>
    /// F06 deletes the friend FriendF.gFriendAct_UserID; on success the friend list is back-dated
    /// so it is read again.
    /// </summary>
    public static void FriendDelete()
    {
        SendRequest("F06", PubF.CStr(FriendF.gFriendAct_UserID) + PubF.gSep, true, gServerIP, gGroupCurPort);
    }

    public static void Result_FriendDelete(string lData)
    {
        // Deleting changes the list, so the same 10-minute back-dating applies here.
        if (SplitReply(ref lData, "F06") == string.Empty) FriendF.gFriendListUpdateTime = DateTime.Now.AddMinutes(-10);
    }

    /// <summary>
    /// The last system, user and group mail numbers already read, each followed by gSep. M01 asks
    /// for mail after them and M02/M03 act on mail up to them.
    /// </summary>
    static string LastMailNos()
    {
        // Three numeric fields in the fixed order system, user, group; each already ends with
        // gSep, as SendRequest expects of lExtra.
        return PubF.CStr(PubF.gLastMailSysNo) + PubF.gSep + PubF.CStr(PubF.gLastMailUserNo) + PubF.gSep + PubF.CStr(PubF.gLastMailGroupNo) + PubF.gSep;
    }

    /// <summary>
    /// Reads the new system, user and group mail counts from lIdx and mirrors them into MailF, as
    /// the login and race-card replies do. Returns the next position.
    /// </summary>
    static int ReadMailQty(int lIdx)
    {
        // ReadMailQty(3) reads positions 3, 4 and 5 and returns 6; ReadMailQty(0) reads 0, 1 and
        // 2.
        PubF.gNewMail = (int)PubF.ArrayNum(PubF.gArr, lIdx);
        lIdx += 1;
        PubF.gNewUserMail = (int)PubF.ArrayNum(PubF.gArr, lIdx);
        lIdx += 1;
        PubF.gNewGroupMail = (int)PubF.ArrayNum(PubF.gArr, lIdx);
        lIdx += 1;
        MailF.gMailQty = PubF.gNewMail;
        MailF.gMailUserQty = PubF.gNewUserMail;
        MailF.gMailGroupQty = PubF.gNewGroupMail;
        return lIdx;
    }

    /// <summary>
    /// M01 asks for the mail after the last numbers read. The reply gives the new last numbers,
    /// saved for MailF.LoadMailFromPP at the next login, then the three new-mail counts. "E" is
    /// dropped.
    /// </summary>
    public static void MailSystemList()
    {
        SendRequest("M01", LastMailNos(), false, gServerIP, gServerCurPort);
    }

    public static void Result_MailSystemList(string lData)
    {
        if (SplitReply(ref lData, string.Empty) != string.Empty) return;
        // The three last numbers come first in the reply, at positions 0 to 2, so the counts start
        // at 3.
        PubF.gLastMailSysNo = (long)PubF.ArrayNum(PubF.gArr, 0);
        PubF.gLastMailUserNo = (long)PubF.ArrayNum(PubF.gArr, 1);
        PubF.gLastMailGroupNo = (long)PubF.ArrayNum(PubF.gArr, 2);
        // The keys include the user ID, so each account on the device keeps its own last mail
        // numbers.
        PlayerPrefs.SetString("Mail_LastSysNo_" + PubF.CStr(PubF.gUserID), PubF.CStr(PubF.gLastMailSysNo));
        PlayerPrefs.SetString("Mail_LastUserNo_" + PubF.CStr(PubF.gUserID), PubF.CStr(PubF.gLastMailUserNo));
        PlayerPrefs.SetString("Mail_LastGroupNo_" + PubF.CStr(PubF.gUserID), PubF.CStr(PubF.gLastMailGroupNo));
        // The returned position is not needed because nothing follows the counts.
        ReadMailQty(3);
    }

    /// <summary>
    /// M02 marks the mail up to the last numbers as read; M03 sends the same fields. Both replies
    /// give the three new-mail counts.
    /// </summary>
    public static void MailSystemRead()
    {
        SendRequest("M02", LastMailNos(), true, gServerIP, gServerCurPort);
    }

    public static void Result_MailSystemRead(string lData)
    {
        // "C" resends M02 with the same gTranNo; only success updates the counts.
        if (SplitReply(ref lData, "M02") == string.Empty) ReadMailQty(0);
    }

    public static void MailSystemSend()
    {
        SendRequest("M03", LastMailNos(), true, gServerIP, gServerCurPort);
    }

    public static void Result_MailSystemSend(string lData)
    {
        // Same handling as M02, with "M03" as the resend code.
        if (SplitReply(ref lData, "M03") == string.Empty) ReadMailQty(0);
    }

    /// <summary>
    /// MSG01 and MSG04 send the typed message to the chat server (gMSGIP : gMSGCurPort) with the
    /// time of the last message held, as U12 does; MSG02 and MSG05 send only that time. MSG04 and
    /// MSG05 send the chosen room, MainScrF.gSelectRoomNo, after the time. Every reply but
    /// MSG03's carries new messages in the public-message layout.
    /// </summary>
    static void SendChat(string lCode, bool lText, bool lRoom)
    {
        // Field order: message time, then room when lRoom is set, then the text as converted by
        // gStrToUTF8 when lText is set.
        var lExtra = PubF.gMsgUpdateTime + PubF.gSep;
        if (lRoom) lExtra = lExtra + PubF.CStr(MainScrF.gSelectRoomNo) + PubF.gSep;
        if (lText) lExtra = lExtra + PubF.gStrToUTF8(MainScrF.gMsgSend) + PubF.gSep;
        // lText also turns on gTranNo, so only sends carry a transaction number and can be resent
        // on "C".
        SendRequest(lCode, lExtra, lText, gMSGIP, gMSGCurPort);
    }

    /// <summary>
    /// Reply to a chat request. "E" 1 on a send carries the seconds left before the user may speak
    /// again, shown between Chat_AllowSpeak1 and Chat_AllowSpeak2.
    /// </summary>
    static void Result_Chat(string lData, string lRetryCode)
    {
        var lErrCode = SplitReply(ref lData, lRetryCode);
        // The resend code is empty only for reads, so an "E" on a read is dropped. On a send, type
        // 1 reads the seconds left from field 1.
        if (lErrCode == "E" && lRetryCode != string.Empty && PubF.ArrayNum(PubF.gArr, 0) == 1)
            MsgBoxF.Start_MsgBox(TxtF.Chat_AllowSpeak1 + PubF.CStr(PubF.ArrayNum(PubF.gArr, 1)) + TxtF.Chat_AllowSpeak2, 1);
        else if (lErrCode == string.Empty) PushPublicMsg(PubF.gArr, 0);
    }

    public static void MessageSend()
    {
        SendChat("MSG01", true, false);
    }

    public static void Result_MessageSend(string lData)
    {
        // Passing "MSG01" lets a "C" reply resend the message with the same gTranNo.
        Result_Chat(lData, "MSG01");
    }

    public static void MessageGet()
    {
        SendChat("MSG02", false, false);
    }

    public static void Result_MessageGet(string lData)
    {
        // An empty resend code means a "C" reply goes to CheckStandardError instead of resending.
        Result_Chat(lData, string.Empty);
    }

    /// <summary>
    /// MSG03 asks the chat server for its rooms. The reply is a count, then each room's number and
    /// name, kept from slot 1 in PubF.gMsgRoomNo and gMsgRoomName for the room screen. "E" is
    /// dropped.
    /// </summary>
    public static void RoomList()
    {
        SendRequest("MSG03", string.Empty, false, gMSGIP, gMSGCurPort);
    }

    public static void Result_RoomList(string lData)
    {
        if (SplitReply(ref lData, string.Empty) != string.Empty) return;
        // Both lists are rebuilt with a filler at slot 0. Room i then takes fields 2i-1 and 2i, so
        // room 3 is read from 5 and 6.
        PubF.gMsgRoomNo.Clear();
        PubF.gMsgRoomNo.Push(0);
        PubF.gMsgRoomName.Clear();
        PubF.gMsgRoomName.Push(string.Empty);
        int lCount = (int)PubF.ArrayNum(PubF.gArr, 0);
        for (int i = 1; i <= lCount; i++)
        {
            PubF.gMsgRoomNo.Push(PubF.ArrayNum(PubF.gArr, i * 2 - 1));
            PubF.gMsgRoomName.Push(PubF.ArrayStr(PubF.gArr, i * 2, true));
        }
    }

    public static void RoomMsgSend()
    {
        SendChat("MSG04", true, true);
    }

    public static void Result_RoomMsgSend(string lData)
    {
        // Same handling as MSG01, with "MSG04" as the resend code.
        Result_Chat(lData, "MSG04");
    }

    public static void RoomMsgGet()
    {
        SendChat("MSG05", false, true);
    }

    public static void Result_RoomMsgGet(string lData)
    {
        // A room read handles its reply like MSG02: no resend, and new messages go to
        // PushPublicMsg.
        Result_Chat(lData, string.Empty);
    }
}
