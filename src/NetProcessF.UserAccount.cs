/*
 * Builds the account requests (recovery, password change, coin to action point, shirt change and
 * coin to item) and applies the server's replies to shared static state. Each request method
 * appends positional fields, each followed by PubF.gSep. It then encodes the whole string, puts
 * the command tag in front and PubF.gInd at the end, and passes it to NetF.NetConnect. Each
 * Result_ method splits the reply into a status and a payload. An "E" status branches on an error
 * code. Any other non-empty status goes to CheckStandardError, or, for "C" while gTranRetry is
 * below 2, sets gConnectType and gNetProcessStartAgain. An empty status applies the payload as a
 * success.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class NetProcessF : MonoBehaviour
{
    public static void UserRecover()
    {
        string lSendData = string.Empty;
        // The device ID is stored in PubF.gDeviceID through PubF.Left with a limit of 100; this
        // method does not add it to the payload.
        PubF.gDeviceID = PubF.Left(SystemInfo.deviceUniqueIdentifier, 100);
        // A field's meaning here is its position, so adding, removing or moving one shifts every
        // later field.
        lSendData = "U02" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        // The recovery credentials come from the login screen's statics and are cleared only on a
        // successful reply.
        lSendData = lSendData + LoginScrF.gRecoverUserID + PubF.gSep;
        lSendData = lSendData + LoginScrF.gRecoverUserPWD + PubF.gSep;
        lSendData = lSendData + LoginScrF.gRecoverFBID + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        // The whole plain string, including its own leading "U02" field, goes through EncodeStr; a
        // second unencoded "U02" tag is then placed in front of it.
        lSendData = "U02" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gServerCurPort, lSendData, 30);
    }

    public static void Result_UserRecover(string lData)
    {
        string lResult = string.Empty;
        int lIdx = 0;
        // The reply's first element is the status and its second the payload; both are kept in the
        // shared PubF.gGDArr, which every handler here overwrites.
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lResult = PubF.gGDArr[0];
        if (lResult == "E")
        {
            Array lErrArr = PubF.getData2(lData, PubF.gSep);
            // ArrayStr returns an object here, so the error code is compared through
            // RuntimeServices.EqualityOperator against string literals rather than with ==.
            object lErrCode = PubF.ArrayStr(lErrArr, 0, false);
            // Codes 1 and 2 show the same message, and a code outside 1 to 6 shows nothing.
            if (RuntimeServices.EqualityOperator(lErrCode, "1"))
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_PasswordNotMatch"), 1);
            else if (RuntimeServices.EqualityOperator(lErrCode, "2"))
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_PasswordNotMatch"), 1);
            else if (RuntimeServices.EqualityOperator(lErrCode, "3"))
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_AccountBlock"), 1);
            else if (RuntimeServices.EqualityOperator(lErrCode, "4"))
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_UserIDNotFound"), 1);
            else if (RuntimeServices.EqualityOperator(lErrCode, "5"))
            {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Login_LangError"), 1);
                // Only the language error also resets the login screen state to 0.
                LoginScrF.gLoginScreen = 0;
            }
            else if (RuntimeServices.EqualityOperator(lErrCode, "6"))
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_FacebookIDNotFound"), 1);
        }
        else if (lResult != string.Empty)
            CheckStandardError(lResult, lData);
        else if (lResult == string.Empty)
        {
            // The success payload holds the password, the user ID and a bet count, followed by
            // that many records of seven fields each. With a count of 2, the records start at
            // indices 3 and 10, and lIdx ends at 17.
            int lBetCount = 0;
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lIdx = 0;
            object lPwdObj = PubF.ArrayStr(PubF.gArr, lIdx, false);
            // When ArrayStr yields a non-string, Boo's RuntimeServices.Coerce converts it so the
            // cast to string that follows can succeed.
            if (!(lPwdObj is string))
                lPwdObj = RuntimeServices.Coerce(lPwdObj, typeof(string));
            PubF.gPWD = (string)lPwdObj;
            lIdx++;
            // The recovered user ID is set before the loop because each SaveBetting call below
            // receives PubF.gUserID.
            PubF.gUserID = (long)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx++;
            lBetCount = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx++;
            // Local saved data is deleted and the settings saved again before any recovered bet is
            // written, so the server's records replace the local ones instead of adding to them.
            SaveDataF.DeleteAll();
            SaveDataF.SaveSetting();
            // With a count of zero or less, the loop is skipped and only the password and user ID
            // are kept.
            if (lBetCount > 0)
            {
                int lLoop = 0;
                long lBetNo = 0L;
                int lBetValue1 = 0;
                int lBetValue2 = 0;
                string lBetStr1 = string.Empty;
                string lBetStr2 = string.Empty;
                string lBetStr3 = string.Empty;
                string lBetStr4 = string.Empty;
                lLoop = 1;
                for (; lLoop <= lBetCount; lLoop++)
                {
                    // Each record is read as a number, two ints and four strings, in that order,
                    // and lIdx advances once per field.
                    lBetNo = (long)PubF.ArrayNum(PubF.gArr, lIdx);
                    lIdx++;
                    lBetValue1 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
                    lIdx++;
                    lBetValue2 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
                    lIdx++;
                    object lObj1 = PubF.ArrayStr(PubF.gArr, lIdx, false);
                    if (!(lObj1 is string))
                        lObj1 = RuntimeServices.Coerce(lObj1, typeof(string));
                    lBetStr1 = (string)lObj1;
                    lIdx++;
                    object lObj2 = PubF.ArrayStr(PubF.gArr, lIdx, false);
                    if (!(lObj2 is string))
                        lObj2 = RuntimeServices.Coerce(lObj2, typeof(string));
                    lBetStr2 = (string)lObj2;
                    lIdx++;
                    object lObj3 = PubF.ArrayStr(PubF.gArr, lIdx, false);
                    if (!(lObj3 is string))
                        lObj3 = RuntimeServices.Coerce(lObj3, typeof(string));
                    lBetStr3 = (string)lObj3;
                    lIdx++;
                    object lObj4 = PubF.ArrayStr(PubF.gArr, lIdx, false);
                    if (!(lObj4 is string))
                        lObj4 = RuntimeServices.Coerce(lObj4, typeof(string));
                    lBetStr4 = (string)lObj4;
                    lIdx++;
                    // The last argument to SaveBetting is always an empty string for recovered
                    // bets.
                    SaveDataF.SaveBetting(lBetNo, lBetValue1, lBetValue2, PubF.gUserID, lBetStr1, lBetStr2, lBetStr3, lBetStr4, string.Empty);
                }
            }
            // DataSave runs once, after every record has been passed to SaveBetting.
            SaveDataF.DataSave();
            // Clearing the recovery inputs before setting gConnectType to "U01" and raising
            // gNetProcessStartAgain keeps a later reply from repeating the recovery with stale
            // credentials.
            LoginScrF.gRecoverProcess = false;
            LoginScrF.gRecoverUserID = string.Empty;
            LoginScrF.gRecoverUserPWD = string.Empty;
            LoginScrF.gRecoverFBID = string.Empty;
            gConnectType = "U01";
            gNetProcessStartAgain = true;
        }
    }

    public static void UserChangePassword()
    {
        string lSendData = string.Empty;
        lSendData = "U03" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        // Unlike recovery, this request identifies the account by user ID, password and login
        // code, and includes gTranNo.
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + UserInfoF.gUserOldPassword + PubF.gSep;
        lSendData = lSendData + UserInfoF.gUserNewPassword + PubF.gSep;
        lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        lSendData = "U03" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gServerCurPort, lSendData, 30);
    }

    public static void Result_UserChangePassword(string lData)
    {
        string lResult = string.Empty;
        int lIdx = 0;
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lResult = PubF.gGDArr[0];
        if (lResult == "E")
        {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lIdx = 0;
            // Here the error code is read as a number through ArrayNum, so it is compared with
            // numeric literals.
            double lErrCode = PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx++;
            // Code 1 clears all three password inputs, sets PubF.gUserSetPassword to 1 and resets
            // the user info screen to 0.
            if (lErrCode == 1)
            {
                UserInfoF.gUserOldPassword = string.Empty;
                UserInfoF.gUserNewPassword = string.Empty;
                UserInfoF.gUserNewPassword2 = string.Empty;
                PubF.gUserSetPassword = 1;
                UserInfoF.gUserInfoScreen = 0;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_OldPasswordNotMatch"), 1);
            }
            else if (lErrCode == 2)
            {
                // Code 2 clears the same inputs and screen but leaves PubF.gUserSetPassword
                // unchanged.
                UserInfoF.gUserOldPassword = string.Empty;
                UserInfoF.gUserNewPassword = string.Empty;
                UserInfoF.gUserNewPassword2 = string.Empty;
                UserInfoF.gUserInfoScreen = 0;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_InputPasswordError"), 1);
            }
        }
        else if (lResult != string.Empty)
        {
            // Starting from gTranRetry 0, a "C" status triggers at most two repeats; a third "C"
            // falls through to CheckStandardError.
            if (lResult == "C" && gTranRetry < 2)
            {
                gTranRetry++;
                gTranReset = false;
                gConnectType = "U03";
                gNetProcessStartAgain = true;
            }
            else
                CheckStandardError(lResult, lData);
        }
        else if (lResult == string.Empty)
        {
            UserInfoF.gUserOldPassword = string.Empty;
            UserInfoF.gUserNewPassword = string.Empty;
            UserInfoF.gUserNewPassword2 = string.Empty;
            UserInfoF.gUserInfoScreen = 0;
            // Success clears the inputs as the error paths do and also sets PubF.gUserSetPassword
            // to 1.
            PubF.gUserSetPassword = 1;
            MsgBoxF.Start_MsgBox(TxtF.getMsg("User_ChangePasswordSuccess"), 1);
        }
    }

    public static void UserCoinToActionPoint()
    {
        string lSendData = string.Empty;
        lSendData = "U04A" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        // RecoverAPF.gUseRecover is sent so the server can tell which form of restore is
        // requested; on success it also chooses the amount shown to the user.
        lSendData = lSendData + PubF.CStr(RecoverAPF.gUseRecover) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        lSendData = "U04A" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gServerCurPort, lSendData, 30);
    }

    public static void Result_UserCoinToActionPoint(string lData)
    {
        string lResult = string.Empty;
        int lIdx = 0;
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lResult = PubF.gGDArr[0];
        if (lResult == "E")
        {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lIdx = 0;
            double lErrCode = PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx++;
            if (lErrCode == 1)
            {
                // Error 1 carries the current coin balance, which is stored and shown in the
                // message.
                PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, lIdx);
                lIdx++;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin", PubF.CStr(PubF.gCoin)), 1);
            }
            else if (lErrCode == 2)
            {
                // Error 2 carries the restore item's stock, which is stored in PubF.gUserFood17.
                PubF.gUserFood17 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
                lIdx++;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Horse_SpecialItemNoStock", TxtF.RecoverAP_Name), 1);
            }
        }
        else if (lResult != string.Empty)
        {
            if (lResult == "C" && gTranRetry < 2)
            {
                gTranRetry++;
                gTranReset = false;
                // The retry sets gConnectType to "U04", while the request itself is tagged "U04A".
                gConnectType = "U04";
                gNetProcessStartAgain = true;
            }
            else
                CheckStandardError(lResult, lData);
        }
        else if (lResult == string.Empty)
        {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lIdx = 0;
            // The success payload is five fields in a fixed order: coins, action count,
            // gActionRacNo, the restore item stock and daily event counter 24.
            PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx++;
            PubF.gActionCount = (long)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx++;
            PubF.gActionRacNo = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx++;
            PubF.gUserFood17 = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx++;
            PubF.gDailyEventsCount[24] = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx++;
            RecoverAPF.gCloseRecoverAP = true;
            // The amount shown is 30 when gUseRecover is 1 and otherwise
            // PubF.gCoinToActionPoint_AP; the stored values come from the server fields above, not
            // from this figure.
            if (RecoverAPF.gUseRecover == 1)
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_AddActionPoint", "30"), 1);
            else
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_AddActionPoint", PubF.CStr(PubF.gCoinToActionPoint_AP)), 1);
            // Both analytics events are logged only on the success path.
            FlurryF.Flurry_logEvent("Restore Stamina");
            AppsFlyerF.AppsFlyer_Events("Restore Stamina");
        }
    }

    public static void UserChangeShirt()
    {
        string lSendData = string.Empty;
        lSendData = "U05" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        // Cap, body and sleeve each take five fields: a literal 0, the style and three colours.
        // The new-user flag and the transaction fields follow the last group.
        lSendData = lSendData + PubF.CStr(0) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(UserInfoF.gSendCapStyle) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(UserInfoF.gSendCapColour0) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(UserInfoF.gSendCapColour1) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(UserInfoF.gSendCapColour2) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(0) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(UserInfoF.gSendBodyStyle) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(UserInfoF.gSendBodyColour0) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(UserInfoF.gSendBodyColour1) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(UserInfoF.gSendBodyColour2) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(0) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(UserInfoF.gSendSleeveStyle) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(UserInfoF.gSendSleeveColour0) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(UserInfoF.gSendSleeveColour1) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(UserInfoF.gSendSleeveColour2) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gNewUser) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        lSendData = "U05" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gServerCurPort, lSendData, 30);
    }

    public static void Result_UserChangeShirt(string lData)
    {
        string lResult = string.Empty;
        int lIdx = 0;
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lResult = PubF.gGDArr[0];
        if (lResult == "E")
        {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lIdx = 0;
            double lErrCode = PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx++;
            if (lErrCode == 1)
            {
                // Error 1 updates the coin balance and shows it; a non-1 error code shows nothing.
                PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, lIdx);
                lIdx++;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin", PubF.CStr(PubF.gCoin)), 1);
            }
        }
        else if (lResult != string.Empty)
        {
            if (lResult == "C" && gTranRetry < 2)
            {
                gTranRetry++;
                gTranReset = false;
                gConnectType = "U05";
                gNetProcessStartAgain = true;
            }
            else
                CheckStandardError(lResult, lData);
        }
        else if (lResult == string.Empty)
        {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lIdx = 0;
            // The success payload is the new coin balance followed by daily event counter 29.
            PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx++;
            PubF.gDailyEventsCount[29] = (int)PubF.ArrayNum(PubF.gArr, lIdx);
            lIdx++;
            // The pending gSend* values become the current shirt only on success, so a failed or
            // retried request leaves the current shirt unchanged.
            PubF.gCapStyle = UserInfoF.gSendCapStyle;
            PubF.gCapColour0 = UserInfoF.gSendCapColour0;
            PubF.gCapColour1 = UserInfoF.gSendCapColour1;
            PubF.gCapColour2 = UserInfoF.gSendCapColour2;
            PubF.gBodyStyle = UserInfoF.gSendBodyStyle;
            PubF.gBodyColour0 = UserInfoF.gSendBodyColour0;
            PubF.gBodyColour1 = UserInfoF.gSendBodyColour1;
            PubF.gBodyColour2 = UserInfoF.gSendBodyColour2;
            PubF.gSleeveStyle = UserInfoF.gSendSleeveStyle;
            PubF.gSleeveColour0 = UserInfoF.gSendSleeveColour0;
            PubF.gSleeveColour1 = UserInfoF.gSendSleeveColour1;
            PubF.gSleeveColour2 = UserInfoF.gSendSleeveColour2;
            // A new user marked 101 is moved to 1 and sent to the BuyHorse scene instead of seeing
            // the confirmation message.
            if (PubF.gNewUser == 101)
            {
                PubF.gNewUser = 1;
                PubF.gHorseInfoConnected = true;
                LoadingBoxF.GoScene("BuyHorse");
            }
            else
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_ChangeShirtFinish"), 1);
            // These two flags are cleared on both success paths, after the scene change or the
            // message box has been started.
            UserInfoF.gDiamondButton = false;
            MainScrF.gInitTrainingShirt = false;
        }
    }

    public static void UserCoinToItem()
    {
        string lSendData = string.Empty;
        lSendData = "U06B" + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
        lSendData = lSendData + PubF.gVersion + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lSendData = lSendData + PubF.gPWD + PubF.gSep;
        lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
        // The chosen purchase plan number is the only field specific to this request; the rest
        // match the other authenticated requests.
        lSendData = lSendData + PubF.CStr(BuyItemF.gBuyItemPlanNo) + PubF.gSep;
        lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
        lSendData = lSendData + gConnectCheckKey + PubF.gSep;
        lSendData = lSendData + gConnectTime + PubF.gSep;
        // As in the other requests, the tag "U06B" appears both inside the encoded payload and
        // unencoded in front of it.
        lSendData = "U06B" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
        NetF.NetConnect(gServerIP, gServerCurPort, lSendData, 30);
    }
}
