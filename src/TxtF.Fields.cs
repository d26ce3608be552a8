/*
 * Declares a flat store of public static strings and fixed-length string arrays on TxtF, grouped
 * under section comments that name screens such as login, mail, horse, bet, race and shop. Nothing
 * here computes anything: every scalar starts as String.Empty and every array is allocated at a
 * fixed length with null elements, so a reader sees whatever was last assigned to the shared
 * field. Because the members are static, they belong to the type rather than to any TxtF
 * component, and code reaches them as TxtF.Name without finding or creating an instance. No member
 * is readonly, so any caller can overwrite a value or swap in a new array at any time.
 */
using System;
using UnityEngine;

public partial class TxtF : MonoBehaviour {
    /// <summary>
    /// Static storage means one copy per loaded program. Writing Pub_Day from anywhere changes it
    /// for every reader, and destroying a TxtF component or loading another scene leaves the value
    /// in place. Unity's serializer skips static fields, so [NonSerialized] changes nothing here.
    /// The values are never saved into a scene or prefab, and they start again from their
    /// initializers when the class is next loaded.
    /// </summary>
    [NonSerialized] static public String Pub_Day = String.Empty;
    /// <summary>
    /// Pub_GreenLand, Pub_DirtLand, Pub_Rain3Land and Pub_Rain4Land are four independent fields
    /// rather than an indexed array, so a caller picks one by name at compile time. Adding another
    /// variant means declaring a new field, not widening an array.
    /// </summary>
    [NonSerialized] static public String Pub_GreenLand = String.Empty;
    [NonSerialized] static public String Pub_DirtLand = String.Empty;
    [NonSerialized] static public String Pub_Rain3Land = String.Empty;
    [NonSerialized] static public String Pub_Rain4Land = String.Empty;
    /// <summary>
    /// Pub_RunNo and Pub_RunNo2 are separate strings with no link between them; assigning one
    /// leaves the other unchanged.
    /// </summary>
    [NonSerialized] static public String Pub_RunNo = String.Empty;
    [NonSerialized] static public String Pub_RunNo2 = String.Empty;
    /// <summary>
    /// Pub_HorseQty is text, not a number, so any count taken from it must be parsed first. Parsing
    /// the initial String.Empty with int.Parse throws FormatException, while int.TryParse returns
    /// false.
    /// </summary>
    [NonSerialized] static public String Pub_HorseQty = String.Empty;
    /// <summary>
    /// The five notice strings are numbered by name, not stored in an array. Code that walks
    /// through them has to list each field, and a sixth notice would need a new declaration.
    /// </summary>
    [NonSerialized] static public String Pub_Notice1 = String.Empty;
    [NonSerialized] static public String Pub_Notice2 = String.Empty;
    [NonSerialized] static public String Pub_Notice3 = String.Empty;
    [NonSerialized] static public String Pub_Notice4 = String.Empty;
    [NonSerialized] static public String Pub_Notice5 = String.Empty;
    /// <summary>
    /// String here and string in the login section below are the same type, System.String, so the
    /// mixed spelling has no effect on behavior or on what can be assigned.
    /// </summary>
    [NonSerialized] static public String Chat_Title = String.Empty;
    [NonSerialized] static public String Chat_SelectTitle = String.Empty;
    /// <summary>
    /// Chat_AllowSpeak1 and Chat_AllowSpeak2 start empty like the rest. A reader that checks for an
    /// unset value should compare with String.Empty or use String.IsNullOrEmpty; a null check alone
    /// does not fire unless something assigns null.
    /// </summary>
    [NonSerialized] static public String Chat_AllowSpeak1 = String.Empty;
    [NonSerialized] static public String Chat_AllowSpeak2 = String.Empty;

    //===========================================================LoginPage=========================================

    [NonSerialized] static public string Login_InputInviteCode = String.Empty;
    /// <summary>
    /// Scalar fields start as the empty string, which is not null. Reading Length or calling other
    /// instance members on them before any assignment works and returns an empty result instead of
    /// throwing NullReferenceException.
    /// </summary>
    [NonSerialized] static public string Login_SelectGirl = String.Empty;
    [NonSerialized] static public string Login_GirlName = String.Empty;
    [NonSerialized] static public string Login_GirlNation = String.Empty;
    [NonSerialized] static public string Login_GirlBirth = String.Empty;
    [NonSerialized] static public string Login_GirlConstellation = String.Empty;
    [NonSerialized] static public string Login_Girlblood = String.Empty;
    /// <summary>
    /// Unlike the scalars above, this array starts with seven null elements, indexes 0 through 6.
    /// Reading Login_GirlInfo[i] before slot i is assigned yields null, and i = 7 throws
    /// IndexOutOfRangeException. The field itself is not readonly, so assigning a new array of
    /// another length changes which indexes are valid for every reader.
    /// </summary>
    [NonSerialized] static public string[] Login_GirlInfo = new string[7];

    //=======================================MAIL PAGE======================================

    [NonSerialized] static public String Mail_Title = String.Empty;
    /// <summary>
    /// Mail_Sec, Mail_Min, Mail_Hrs and Mail_Day are four separate fields. Nothing here ties them
    /// together or orders them, so code choosing among them must make that choice itself.
    /// </summary>
    [NonSerialized] static public String Mail_Sec = String.Empty;
    [NonSerialized] static public String Mail_Min = String.Empty;
    [NonSerialized] static public String Mail_Hrs = String.Empty;
    [NonSerialized] static public String Mail_Day = String.Empty;
    /// <summary>
    /// Mail_MailFrom and Mail_MailTo are independent; setting one never fills the other.
    /// </summary>
    [NonSerialized] static public String Mail_MailFrom = String.Empty;
    [NonSerialized] static public String Mail_MailTo = String.Empty;
    [NonSerialized] static public String Mail_SystemSend = String.Empty;

    //====================================NEWS PAGE=========================================================
    [NonSerialized] static public String News_Events1 = String.Empty;
    /// <summary>
    /// News_Events1 to News_Events3 follow the same numbered-by-name pattern as the notice strings,
    /// so the count of three is fixed by the declarations.
    /// </summary>
    [NonSerialized] static public String News_Events2 = String.Empty;
    [NonSerialized] static public String News_Events3 = String.Empty;
    /// <summary>
    /// News_EventsGiftGet and News_EventsGiftGot are distinct fields with no shared state; a caller
    /// must read the one that matches its own case.
    /// </summary>
    [NonSerialized] static public String News_EventsGiftGet = String.Empty;
    [NonSerialized] static public String News_EventsGiftGot = String.Empty;

    //===MissionPage==========================
    [NonSerialized] static public String Mission_Title = String.Empty;

    /// <summary>
    /// Events_FinishTime sits apart from the mission heading but is declared and initialized the
    /// same way. Where a field sits between section comments has no effect on the compiled class.
    /// </summary>
    [NonSerialized] static public String Events_FinishTime = String.Empty;

    //170913 商城新版本
    [NonSerialized] static public string[] Shop_PackageDesc = new string[4];
    /// <summary>
    /// Shop_PackageDetail is a single string. Shop_PackageDesc above it holds four null-initialized
    /// slots, indexes 0 to 3, the same length as Shop_Package further down. The two arrays are
    /// separate objects, so filling one does not fill the other.
    /// </summary>
    [NonSerialized] static public string Shop_PackageDetail = String.Empty;


    //===========================================================UserPage=========================================
    [NonSerialized] static public string User_SpecialPoint = String.Empty;

    //==========================================================userinfo=========================================
    [NonSerialized] static public String User_ID = String.Empty;
    /// <summary>
    /// Like all user fields, User_TransferID holds a single value no matter how many TxtF
    /// components exist. Anything written stays until the same field is written again.
    /// </summary>
    [NonSerialized] static public String User_TransferID = String.Empty;
    [NonSerialized] static public String User_Name = String.Empty;
    [NonSerialized] static public String User_InviteCode = String.Empty;
    [NonSerialized] static public String User_Password = String.Empty;
    [NonSerialized] static public String User_Record = String.Empty;
    [NonSerialized] static public String User_ChampRecord = String.Empty;
    [NonSerialized] static public String User_HorseReady = String.Empty;
    [NonSerialized] static public String User_HorseList = String.Empty;
    [NonSerialized] static public String User_CurHorse = String.Empty;
    [NonSerialized] static public String User_MaxHorse = String.Empty;
    [NonSerialized] static public String User_GroupName = String.Empty;
    [NonSerialized] static public String User_Friend = String.Empty;
    [NonSerialized] static public String User_WorldRank = String.Empty;
    [NonSerialized] static public String User_TopTrainer = String.Empty;
    [NonSerialized] static public String User_TopHorse = String.Empty;
    /// <summary>
    /// User_UserSeries and User_UserSeries_Long are two unrelated fields despite the shared stem;
    /// no code here derives one from the other.
    /// </summary>
    [NonSerialized] static public String User_UserCurPoint = String.Empty;
    [NonSerialized] static public String User_UserSeries = String.Empty;
    [NonSerialized] static public String User_UserSeries_Long = String.Empty;

    [NonSerialized] static public String User_JockeyCoupon = String.Empty;
    /// <summary>
    /// User_Coin, User_Credits and User_ActionPoint are strings too, so arithmetic on them needs
    /// parsing first. An unassigned field holds String.Empty, which int.TryParse rejects.
    /// </summary>
    [NonSerialized] static public String User_Coin = String.Empty;
    [NonSerialized] static public String User_Credits = String.Empty;
    [NonSerialized] static public String User_ActionPoint = String.Empty;
    [NonSerialized] static public String User_SetPassword = String.Empty;
    /// <summary>
    /// User_ChangePassword, User_InputOldPassword and the two User_InputNewPassword fields are
    /// separate strings. Nothing here compares them or keeps them in step.
    /// </summary>
    [NonSerialized] static public String User_ChangePassword = String.Empty;
    [NonSerialized] static public String User_InputOldPassword = String.Empty;
    [NonSerialized] static public String User_InputNewPassword = String.Empty;
    [NonSerialized] static public String User_InputNewPassword2 = String.Empty;
    [NonSerialized] static public String User_Recover = String.Empty;
    [NonSerialized] static public String User_ChangeShirtTitle = String.Empty;
    [NonSerialized] static public String User_TopCup = String.Empty;

    [NonSerialized] static public String User_Girl = String.Empty;
    [NonSerialized] static public String User_Year = String.Empty;
    [NonSerialized] static public String User_NextMonth = String.Empty;
    /// <summary>
    /// User_MonthStr has 13 slots, indexes 0 to 12, all starting null. User_MonthStr[12] is the
    /// last valid read, and User_MonthStr[13] throws IndexOutOfRangeException rather than returning
    /// an empty string, so a caller mapping a number to a slot must keep it in range.
    /// </summary>
    [NonSerialized] static public String[] User_MonthStr = new String[13];
    /// <summary>
    /// User_WeekStr has five slots, indexes 0 to 4. That is a different bound from User_MonthStr,
    /// so an index valid for one array is not necessarily valid for the other.
    /// </summary>
    [NonSerialized] static public String[] User_WeekStr = new String[5];
    /// <summary>
    /// User_InputPublicMsg and User_PublicMsg are separate; writing one does not update the other.
    /// </summary>
    [NonSerialized] static public String User_InputPublicMsg = String.Empty;
    [NonSerialized] static public String User_PublicMsg = String.Empty;

    //===========================================================HorsePage=========================================
    [NonSerialized] static public String Horse_Meter = String.Empty;
    /// <summary>
    /// Horse_Sex, Horse_SexM and Horse_SexF sit next to numbered variants, four for M and two for
    /// F. The variants are plain fields, not an array, so the counts are fixed by the declarations,
    /// and a lookup by number must switch on the field name.
    /// </summary>
    [NonSerialized] static public String Horse_Sex = String.Empty;
    [NonSerialized] static public String Horse_SexM = String.Empty;
    [NonSerialized] static public String Horse_SexM_1 = String.Empty;
    [NonSerialized] static public String Horse_SexM_2 = String.Empty;
    [NonSerialized] static public String Horse_SexM_3 = String.Empty;
    [NonSerialized] static public String Horse_SexM_4 = String.Empty;
    [NonSerialized] static public String Horse_SexF = String.Empty;
    [NonSerialized] static public String Horse_SexF_1 = String.Empty;
    [NonSerialized] static public String Horse_SexF_2 = String.Empty;
    /// <summary>
    /// Horse_Distance, Horse_NewDistance and Horse_ShortDistance further down are three unrelated
    /// fields; none is derived from another here.
    /// </summary>
    [NonSerialized] static public String Horse_Distance = String.Empty;
    [NonSerialized] static public String Horse_NewDistance = String.Empty;
    [NonSerialized] static public String Horse_RunningMethod = String.Empty;
    [NonSerialized] static public String Horse_GoodRM = String.Empty;
    [NonSerialized] static public String Horse_Green = String.Empty;
    [NonSerialized] static public String Horse_Dirt = String.Empty;
    [NonSerialized] static public String Horse_Rain = String.Empty;
    [NonSerialized] static public String Horse_Father = String.Empty;
    [NonSerialized] static public String Horse_Mother = String.Empty;
    [NonSerialized] static public String Horse_Weight = String.Empty;
    /// <summary>
    /// Horse_AllowTrain has Up and Down companions, as Horse_Fit does below. Each is stored on its
    /// own, so changing the base field does not change its companions.
    /// </summary>
    [NonSerialized] static public String Horse_AllowTrain = String.Empty;
    [NonSerialized] static public String Horse_AllowTrainUp = String.Empty;
    [NonSerialized] static public String Horse_AllowTrainDown = String.Empty;
    [NonSerialized] static public String Horse_Age = String.Empty;
    [NonSerialized] static public String Horse_Period = String.Empty;
    [NonSerialized] static public String Horse_Point = String.Empty;
    [NonSerialized] static public String Horse_Condition = String.Empty;
    [NonSerialized] static public String Horse_Speed = String.Empty;
    [NonSerialized] static public String Horse_Power = String.Empty;
    [NonSerialized] static public String Horse_Starting = String.Empty;
    [NonSerialized] static public String Horse_TurnRound = String.Empty;
    [NonSerialized] static public String Horse_Control = String.Empty;
    [NonSerialized] static public String Horse_Heart = String.Empty;
    [NonSerialized] static public String Horse_Oblique = String.Empty;
    [NonSerialized] static public String Horse_Fit = String.Empty;
    [NonSerialized] static public String Horse_FitUp = String.Empty;
    [NonSerialized] static public String Horse_FitDown = String.Empty;
    /// <summary>
    /// Horse_Clockwise and Horse_CounterClock are two separate strings. Nothing here guarantees
    /// that both are set or that they differ.
    /// </summary>
    [NonSerialized] static public String Horse_Clockwise = String.Empty;
    [NonSerialized] static public String Horse_CounterClock = String.Empty;
    [NonSerialized] static public String Horse_BornFlag = String.Empty;
    /// <summary>
    /// Horse_PeriodType1 to 3 and Horse_Period1 to 3 are six separate fields. Horse_Period above is
    /// a seventh, with no link to the numbered ones.
    /// </summary>
    [NonSerialized] static public String Horse_PeriodType1 = String.Empty;
    [NonSerialized] static public String Horse_PeriodType2 = String.Empty;
    [NonSerialized] static public String Horse_PeriodType3 = String.Empty;
    [NonSerialized] static public String Horse_Period1 = String.Empty;
    [NonSerialized] static public String Horse_Period2 = String.Empty;
    [NonSerialized] static public String Horse_Period3 = String.Empty;
    [NonSerialized] static public String Horse_Retire = String.Empty;
    [NonSerialized] static public String Horse_Name = String.Empty;
    [NonSerialized] static public String Horse_Grade = String.Empty;
    [NonSerialized] static public String Horse_ShortDistance = String.Empty;
    [NonSerialized] static public String Horse_Info = String.Empty;
    [NonSerialized] static public String Horse_RecordStr = String.Empty;
    [NonSerialized] static public String Horse_RecordCup = String.Empty;
    [NonSerialized] static public String Horse_Last10Race = String.Empty;
    [NonSerialized] static public String Horse_NoofRace = String.Empty;
    [NonSerialized] static public String Horse_WinAmount = String.Empty;
    [NonSerialized] static public String Horse_InputName = String.Empty;
    [NonSerialized] static public String Horse_WinRace = String.Empty;
    [NonSerialized] static public String Horse_TopofHorse = String.Empty;
    [NonSerialized] static public String Horse_BreedType = String.Empty;
    /// <summary>
    /// Horse_Born_0, Horse_Born_1 and Horse_Born_2 use zero-based suffixes, unlike the one-based
    /// numbering of most other groups here. Code that picks one by a number must use the same base:
    /// 0 selects Horse_Born_0, not Horse_Born_1.
    /// </summary>
    [NonSerialized] static public String Horse_Born_0 = String.Empty;
    [NonSerialized] static public String Horse_Born_1 = String.Empty;
    [NonSerialized] static public String Horse_Born_2 = String.Empty;
    [NonSerialized] static public String Horse_Run = String.Empty;
    [NonSerialized] static public String Horse_BornFigure = String.Empty;
    [NonSerialized] static public String Horse_Recover = String.Empty;
    [NonSerialized] static public String Horse_CoinToRecover = String.Empty;
    [NonSerialized] static public String Horse_AllowTransfer = String.Empty;

    // 20130930
    [NonSerialized] static public String Horse_Star = String.Empty;
    /// <summary>
    /// Horse_AgeYear and Horse_AgeMonth are two separate strings, so nothing here joins or orders
    /// them.
    /// </summary>
    [NonSerialized] static public String Horse_AgeYear = String.Empty;
    [NonSerialized] static public String Horse_AgeMonth = String.Empty;
    [NonSerialized] static public String Horse_Tired = String.Empty;

    /// <summary>
    /// Horse_OverHeight, Horse_LessHeight and Horse_NormalHeight form a set of three names with no
    /// shared array, so a caller choosing among them has to select the field itself.
    /// </summary>
    [NonSerialized] static public String Horse_OverHeight = String.Empty;
    [NonSerialized] static public String Horse_LessHeight = String.Empty;
    [NonSerialized] static public String Horse_NormalHeight = String.Empty;


    //20131118 馬匹生涯、年度成績
    [NonSerialized] static public String[] HorseChamp_Desc = new String[9];

    /// <summary>
    /// HorseChamp_Desc above has nine slots, indexes 0 to 8, all null at start. Horse_ItemRule is a
    /// scalar and starts empty, so the two need different checks for an unset value.
    /// </summary>
    [NonSerialized] static public String Horse_ItemRule = String.Empty;


    //20131120 馬匹訓練文字描述
    [NonSerialized] static public String[] Horse_NewHA = new String[6];
    /// <summary>
    /// Horse_NewHA through Horse_NewHL are twelve arrays of different fixed lengths: 6, 1, 4, 13,
    /// 11, 5, 5, 6, 5, 5, 11 and 4, which is 76 slots in all, each null until assigned. Horse_NewHB
    /// has one element, so its only valid index is 0. A loop bound shared across the group would
    /// overrun the shorter arrays, so each loop must be bounded by its own array's Length.
    /// </summary>
    [NonSerialized] static public String[] Horse_NewHB = new String[1];
    [NonSerialized] static public String[] Horse_NewHC = new String[4];
    /// <summary>
    /// Horse_NewHD is the longest of the group at 13 slots, indexes 0 to 12; Horse_NewHE and
    /// Horse_NewHK follow at 11 each.
    /// </summary>
    [NonSerialized] static public String[] Horse_NewHD = new String[13];
    [NonSerialized] static public String[] Horse_NewHE = new String[11];
    [NonSerialized] static public String[] Horse_NewHF = new String[5];
    [NonSerialized] static public String[] Horse_NewHG = new String[5];
    [NonSerialized] static public String[] Horse_NewHH = new String[6];
    [NonSerialized] static public String[] Horse_NewHI = new String[5];
    [NonSerialized] static public String[] Horse_NewHJ = new String[5];
    [NonSerialized] static public String[] Horse_NewHK = new String[11];
    [NonSerialized] static public String[] Horse_NewHL = new String[4];


    //20131216 ShowItemName
    [NonSerialized] static public String[] Horse_Item = new String[5];
    /// <summary>
    /// Horse_Item, declared above, has five slots, while Horse_ItemName1 through Horse_ItemName9
    /// have six each, giving 54 name slots across nine arrays. They are separate fields rather than
    /// a two-dimensional array, so a caller choosing the row by number must map that number to a
    /// field name; the column index runs 0 to 5.
    /// </summary>
    [NonSerialized] static public String[] Horse_ItemName1 = new String[6];
    [NonSerialized] static public String[] Horse_ItemName2 = new String[6];
    [NonSerialized] static public String[] Horse_ItemName3 = new String[6];
    [NonSerialized] static public String[] Horse_ItemName4 = new String[6];
    [NonSerialized] static public String[] Horse_ItemName5 = new String[6];
    [NonSerialized] static public String[] Horse_ItemName6 = new String[6];
    [NonSerialized] static public String[] Horse_ItemName7 = new String[6];
    [NonSerialized] static public String[] Horse_ItemName8 = new String[6];
    [NonSerialized] static public String[] Horse_ItemName9 = new String[6];


    //20140112 ShowHorseColor
    [NonSerialized] static public String[] Horse_Color = new String[26];
    //20140114 後院按鈕描述
    [NonSerialized] static public String Horse_ButtonTraining = String.Empty;
    /// <summary>
    /// Horse_Color above has 26 null slots, indexes 0 to 25, the largest array in these
    /// declarations. Horse_ButtonTraining and Horse_ButtonEat are scalars that start empty.
    /// </summary>
    [NonSerialized] static public String Horse_ButtonEat = String.Empty;



    //===========================================ItemListPage
    [NonSerialized] static public String ItemList_Bag = String.Empty;
    /// <summary>
    /// ItemList_Bag and ItemList_Desc, like JockeyGuide_Title after them, are single strings that
    /// start empty.
    /// </summary>
    [NonSerialized] static public String ItemList_Desc = String.Empty;

    //===========================================JockeyGuide
    [NonSerialized] static public String JockeyGuide_Title = String.Empty;

    //2014050 訓練調教
    [NonSerialized] static public String[] TrainingNew_Train = new String[9];
    /// <summary>
    /// TrainingNew_Train, declared above, has nine slots, indexes 0 to 8. TrainingNew_Eat at the
    /// end of this group has eight, indexes 0 to 7. The same index is therefore not valid in both:
    /// index 8 reads from TrainingNew_Train but throws on TrainingNew_Eat.
    /// </summary>
    [NonSerialized] static public String TrainingNew_Single = String.Empty;
    [NonSerialized] static public String TrainingNew_Double = String.Empty;
    [NonSerialized] static public String TrainingNew_Normal = String.Empty;
    [NonSerialized] static public String TrainingNew_Hard = String.Empty;
    [NonSerialized] static public String TrainingNew_Confirm = String.Empty;
    [NonSerialized] static public String TrainingNew_Hints = String.Empty;
    /// <summary>
    /// The three TrainingNew_Use_Warn fields are numbered by name from 1 to 3.
    /// TrainingNew_Eat2_Warn is a separate field with no link to the TrainingNew_Eat array.
    /// </summary>
    [NonSerialized] static public String TrainingNew_Use_Warn1 = String.Empty;
    [NonSerialized] static public String TrainingNew_Use_Warn2 = String.Empty;
    [NonSerialized] static public String TrainingNew_Use_Warn3 = String.Empty;
    [NonSerialized] static public String TrainingNew_Eat2_Warn = String.Empty;
    /// <summary>
    /// Elements of TrainingNew_Eat start null, while TrainingNew_Eat2_Warn starts empty. String
    /// concatenation treats a null element as empty, but calling a method on an unassigned element
    /// throws NullReferenceException.
    /// </summary>
    [NonSerialized] static public String[] TrainingNew_Eat = new String[8];

    //20140510 hospital
    [NonSerialized] static public String TrainingNew_HospitalConfirm = String.Empty;


    //===========================================================BetPage=========================================
    [NonSerialized] static public String Bet_Win = String.Empty;
    /// <summary>
    /// Bet_Win and the fields that follow are independent scalars. Names that differ only by
    /// suffix, such as Bet_Q, Bet_Q1 and Bet_Q2, or Bet_PQ and Bet_PQ2, share no storage.
    /// </summary>
    [NonSerialized] static public String Bet_Place = String.Empty;
    [NonSerialized] static public String Bet_Q = String.Empty;
    [NonSerialized] static public String Bet_PQ = String.Empty;
    [NonSerialized] static public String Bet_TRIO = String.Empty;
    [NonSerialized] static public String Bet_ConfirmBet1 = String.Empty;
    [NonSerialized] static public String Bet_CancelBet1 = String.Empty;
    [NonSerialized] static public String Bet_ChangeUnit = String.Empty;
    [NonSerialized] static public String Bet_TotalBet = String.Empty;
    [NonSerialized] static public String Bet_MaxBet = String.Empty;
    [NonSerialized] static public String Bet_Q1 = String.Empty;
    [NonSerialized] static public String Bet_Q2 = String.Empty;
    [NonSerialized] static public String Bet_PQ2 = String.Empty;
    [NonSerialized] static public String Bet_T = String.Empty;
    [NonSerialized] static public String Bet_QMix = String.Empty;
    [NonSerialized] static public String Bet_Pay = String.Empty;
    [NonSerialized] static public String Bet_Type = String.Empty;
    [NonSerialized] static public String Bet_ResultNo = String.Empty;
    [NonSerialized] static public String Bet_UserGetPay = String.Empty;
    [NonSerialized] static public String Bet_TotalPay = String.Empty;
    [NonSerialized] static public String Bet_Bet = String.Empty;
    /// <summary>
    /// BetT1, BetT2, BetT3 and BetTotalTBet drop the underscore used by the other Bet_ fields. Code
    /// must use these spellings exactly, and a search for the Bet_ prefix alone misses them.
    /// </summary>
    [NonSerialized] static public String BetT1 = String.Empty;
    [NonSerialized] static public String BetT2 = String.Empty;
    [NonSerialized] static public String BetT3 = String.Empty;
    [NonSerialized] static public String BetTotalTBet = String.Empty;
    [NonSerialized] static public String Bet_NoBodyWinT = String.Empty;
    [NonSerialized] static public String Bet_EachBet = String.Empty;

    //======20120419
    [NonSerialized] static public String Bet_Betting = String.Empty;

    //===========================================================BuyHorsePage=========================================

    [NonSerialized] static public String BuyHorse_BuyHorse = String.Empty;
    /// <summary>
    /// BuyHorse_BuyHorse and BuyHorse_BuyTenHorse are separate strings; nothing here derives one
    /// from the other.
    /// </summary>
    [NonSerialized] static public String BuyHorse_BuyTenHorse = String.Empty;
    [NonSerialized] static public String BuyHorse_EventHeader = String.Empty;
    [NonSerialized] static public String BuyHorse_EventTitle2 = String.Empty;
    [NonSerialized] static public String BuyHorse_EventTitle3 = String.Empty;
    [NonSerialized] static public String BuyHorse_EndEvent = String.Empty;
    [NonSerialized] static public String BuyHorse_From = String.Empty;
    [NonSerialized] static public String BuyHorse_To = String.Empty;
    [NonSerialized] static public String BuyHorse_BuyHorseRecordTitle = String.Empty;
    [NonSerialized] static public String BuyHorse_Point = String.Empty;
    [NonSerialized] static public String BuyHorse_RetrunCoin = String.Empty;
    /// <summary>
    /// BuyHorse_AddPointTitle, BuyHorse_AddPoint and BuyHorse_AddPointPoint are three distinct
    /// fields despite the shared stem.
    /// </summary>
    [NonSerialized] static public String BuyHorse_AddPointTitle = String.Empty;
    [NonSerialized] static public String BuyHorse_AddPoint = String.Empty;
    [NonSerialized] static public String BuyHorse_AddPointPoint = String.Empty;

    //===========================================================BreedPage=========================================

    [NonSerialized] static public String Breed_FM = String.Empty;
    [NonSerialized] static public String Breed_Series = String.Empty;
    [NonSerialized] static public String Breed_Ability = String.Empty;
    [NonSerialized] static public String Breed_ConfirmBorn1 = String.Empty;
    [NonSerialized] static public String Breed_BornRate = String.Empty;

    //===========================================================DailyBonusPage=========================================

    [NonSerialized] static public String DailyBonus_Header = String.Empty;
    /// <summary>
    /// DailyBonus_Day has eight null slots, indexes 0 to 7, so a day counter used as an index must
    /// stay at 7 or below. DailyBonus_Header is a separate scalar.
    /// </summary>
    [NonSerialized] static public String[] DailyBonus_Day = new String[8];

    //===========================================================FriendPage=========================================

    [NonSerialized] static public String Friend_Title1 = String.Empty;
    /// <summary>
    /// Friend_Title2 through Friend_Title5 continue Friend_Title1 above. The five titles are
    /// separate fields, so their count is fixed at five by the declarations.
    /// </summary>
    [NonSerialized] static public String Friend_Title2 = String.Empty;
    [NonSerialized] static public String Friend_Title3 = String.Empty;
    [NonSerialized] static public String Friend_Title4 = String.Empty;
    [NonSerialized] static public String Friend_Title5 = String.Empty;
    [NonSerialized] static public String Friend_Invite = String.Empty;
    [NonSerialized] static public String Friend_ConfirmInvite = String.Empty;
    [NonSerialized] static public String Friend_RejectInvite = String.Empty;
    [NonSerialized] static public String Friend_Delete = String.Empty;

    //===========================================================GroupPage=========================================

    [NonSerialized] static public String Group_Title1 = String.Empty;
    [NonSerialized] static public String Group_Title2 = String.Empty;
    [NonSerialized] static public String Group_Title3 = String.Empty;
    [NonSerialized] static public String Group_Title4 = String.Empty;
    [NonSerialized] static public String Group_Title5 = String.Empty;
    [NonSerialized] static public String Group_Title6 = String.Empty;
    [NonSerialized] static public String Group_Name = String.Empty;
    [NonSerialized] static public String Group_Leader = String.Empty;
    [NonSerialized] static public String Group_Member = String.Empty;
    [NonSerialized] static public String Group_WorldRank = String.Empty;
    [NonSerialized] static public String Group_CurPoint = String.Empty;
    [NonSerialized] static public String Group_MemberGrade = String.Empty;
    /// <summary>
    /// Group_Grade has ten null slots, indexes 0 to 9. A grade number used as an index must fall in
    /// that range, or the read throws IndexOutOfRangeException.
    /// </summary>
    [NonSerialized] static public String[] Group_Grade = new String[10];
    [NonSerialized] static public String Group_List = String.Empty;
    [NonSerialized] static public String Group_InputName = String.Empty;
    [NonSerialized] static public String Group_TopOfGroup = String.Empty;
    [NonSerialized] static public String Group_InviteRequest = String.Empty;
    [NonSerialized] static public String Group_Credits = String.Empty;
    [NonSerialized] static public String Group_Coin = String.Empty;
    [NonSerialized] static public String Group_PrivateNotice = String.Empty;
    [NonSerialized] static public String Group_InputNotice = String.Empty;
    [NonSerialized] static public String Group_RequestTrainer = String.Empty;
    [NonSerialized] static public String Group_InviteGRPID = String.Empty;
    [NonSerialized] static public String Group_Take = String.Empty;
    [NonSerialized] static public String Group_Earn = String.Empty;
    /// <summary>
    /// Group_Paid and Group_PaidTo are distinct fields; writing one leaves the other as it was.
    /// </summary>
    [NonSerialized] static public String Group_Paid = String.Empty;
    [NonSerialized] static public String Group_PaidTo = String.Empty;
    [NonSerialized] static public String Group_Delete = String.Empty;

	//===========================================================GiftPage=========================================

	[NonSerialized] static public String Gift_Title = String.Empty;
	/// <summary>
	/// Gift_Date and Gift_ExpiredDate are plain strings, so nothing here parses them or compares
	/// them as dates; ordering or expiry checks must parse them first.
	/// </summary>
	[NonSerialized] static public String Gift_Events = String.Empty;
	[NonSerialized] static public String Gift_Desc = String.Empty;
	[NonSerialized] static public String Gift_Date = String.Empty;
	[NonSerialized] static public String Gift_ExpiredDate = String.Empty;
	[NonSerialized] static public String Gift_Get = String.Empty;
	

    //===========================================================RacePage=========================================

    [NonSerialized] static public String Race_RaceName = String.Empty;
    [NonSerialized] static public String Race_Class = String.Empty;
    [NonSerialized] static public String Race_Distance = String.Empty;
    [NonSerialized] static public String Race_Land = String.Empty;
    [NonSerialized] static public String Race_Racecourse = String.Empty;
    [NonSerialized] static public String Race_WT = String.Empty;
    [NonSerialized] static public String Race_ShortPrize = String.Empty;
    [NonSerialized] static public String Race_RegisterFee = String.Empty;
    [NonSerialized] static public String Race_NowRace = String.Empty;
    [NonSerialized] static public String Race_RaceReplay = String.Empty;
    [NonSerialized] static public String Race_RaceCard = String.Empty;
    /// <summary>
    /// Race_StartTime is stored as text, not as a time value, so any ordering or arithmetic on it
    /// requires parsing first.
    /// </summary>
    [NonSerialized] static public String Race_StartTime = String.Empty;
    [NonSerialized] static public String Race_HorseNo = String.Empty;
    [NonSerialized] static public String Race_DrawNo = String.Empty;
    [NonSerialized] static public String Race_Fit = String.Empty;
    [NonSerialized] static public String Race_JockeyName = String.Empty;
    [NonSerialized] static public String Race_RunningMethod = String.Empty;
    [NonSerialized] static public String Race_HorseWeight = String.Empty;
    [NonSerialized] static public String Race_ResultList = String.Empty;
    [NonSerialized] static public String Race_FullWin = String.Empty;
    [NonSerialized] static public String Race_Start = String.Empty;
    [NonSerialized] static public String Race_End = String.Empty;
    [NonSerialized] static public String Race_NextStart = String.Empty;
    [NonSerialized] static public String Race_ChampComeSoon = String.Empty;
    [NonSerialized] static public String Race_Record = String.Empty;
    /// <summary>
    /// Race_RegisterMessage has 19 null slots, indexes 0 through 18. Index 18 is the last valid
    /// read, and index 19 throws IndexOutOfRangeException. It is the only array in the race
    /// section, so the other race fields need no index check.
    /// </summary>
    [NonSerialized] static public String[] Race_RegisterMessage = new String[19];
    [NonSerialized] static public String Race_ResultNo = String.Empty;
    [NonSerialized] static public String Race_LBW = String.Empty;
    [NonSerialized] static public String Race_FinishTime = String.Empty;

    //series 201300925
    [NonSerialized] static public String Race_SeriesObtain = String.Empty;
    /// <summary>
    /// Race_SeriesObtain above and Race_SeriesHorse here are scalar strings, separate from the
    /// Series_ arrays in the series section.
    /// </summary>
    [NonSerialized] static public String Race_SeriesHorse = String.Empty;


    //===========================================================Ranch Page=========================================

    [NonSerialized] public static String RanchBornHorse = String.Empty;
    /// <summary>
    /// RanchBornHorse and RanchSelectRecoverHorse are written as public static while their
    /// neighbors use static public. The modifier order makes no difference in C#. These fields have
    /// no underscore after the prefix, so they are referenced as TxtF.RanchBornHorse and so on.
    /// </summary>
    [NonSerialized] public static String RanchSelectRecoverHorse = String.Empty;
    [NonSerialized] static public String RanchSelectMHorse = String.Empty;
    [NonSerialized] static public String RanchSelectFHorse = String.Empty;



    //===========================================================RaceListPage=========================================

    [NonSerialized] static public String RaceList_WT126 = String.Empty;
    /// <summary>
    /// RaceList_WT126, RaceList_NormalWT, and RaceList_HorseWT, RaceList_HorseWT1 and
    /// RaceList_HorseWT2 below, are five independent scalars with no shared storage.
    /// </summary>
    [NonSerialized] static public String RaceList_NormalWT = String.Empty;
    [NonSerialized] static public String RaceList_ActionPoint = String.Empty;
    [NonSerialized] static public String RaceList_WinPrize = String.Empty;
    [NonSerialized] static public String RaceList_SecondPrize = String.Empty;
    [NonSerialized] static public String RaceList_CurPoint = String.Empty;
    [NonSerialized] static public String RaceList_CurRegister = String.Empty;
    [NonSerialized] static public String RaceList_CurRecord = String.Empty;
    [NonSerialized] static public String RaceList_LastRecord = String.Empty;
    [NonSerialized] static public String RaceList_HorseWT1 = String.Empty;
    [NonSerialized] static public String RaceList_HorseWT2 = String.Empty;
    [NonSerialized] static public String RaceList_TrainerAdvice2 = String.Empty;
    [NonSerialized] static public String RaceList_HorseWT = String.Empty;
    [NonSerialized] static public String RaceList_RaceCondition = String.Empty;
    [NonSerialized] static public String RaceList_Strange = String.Empty;
    [NonSerialized] static public String RaceList_Oblique = String.Empty;
    [NonSerialized] static public String RaceList_LeftRightTurn = String.Empty;

    //===========================================================RecoverAPPage=========================================

    [NonSerialized] static public String RecoverAP_Title = String.Empty;
    [NonSerialized] static public String RecoverAP_Name = String.Empty;

    //===========================================================AllRankingPage=========================================

    [NonSerialized] static public String AllRanking_Title = String.Empty;
    /// <summary>
    /// AllRanking_Desc and AllRanking_Rank join AllRanking_Title as three independent scalars.
    /// </summary>
    [NonSerialized] static public String AllRanking_Desc = String.Empty;
    [NonSerialized] static public String AllRanking_Rank = String.Empty;

    //===========================================================PersonalRecordPage=========================================

    [NonSerialized] static public String Record_UserRecordTitle = String.Empty;
    /// <summary>
    /// The prefixes Record_User_, Record_Horse_ and Record_Group_ are naming only. All of these
    /// fields share the one static lifetime of TxtF, and none is grouped into a shared object.
    /// </summary>
    [NonSerialized] static public String Record_HorseRecordTitle = String.Empty;
    [NonSerialized] static public String Record_GroupRecordTitle = String.Empty;
    [NonSerialized] static public String Record_BetRecordTitle = String.Empty;
    [NonSerialized] static public String Record_User_FullWin_Prize = String.Empty;
    [NonSerialized] static public String Record_User_FullWin_SuccessRace = String.Empty;
    [NonSerialized] static public String Record_User_G1Champ = String.Empty;
    [NonSerialized] static public String Record_User_G1ChampHistory = String.Empty;
    [NonSerialized] static public String Record_User_G2Champ = String.Empty;
    [NonSerialized] static public String Record_User_G2Champ_Restrict = String.Empty;
    [NonSerialized] static public String Record_User_G2ChampHistory = String.Empty;
    [NonSerialized] static public String Record_User_Champ = String.Empty;
    [NonSerialized] static public String Record_User_ChampHistory = String.Empty;
    [NonSerialized] static public String Record_UserWorld = String.Empty;
    [NonSerialized] static public String Record_UserWorldHistory = String.Empty;
    [NonSerialized] static public String Record_User_TopTrainer = String.Empty;
    /// <summary>
    /// Cur and Prev variants such as Record_User_TopTrainerCur and Record_User_TopTrainerPrev are
    /// stored separately. Nothing here moves the current value into the previous one, so each must
    /// be written on its own.
    /// </summary>
    [NonSerialized] static public String Record_User_TopTrainerCur = String.Empty;
    [NonSerialized] static public String Record_User_TopTrainerPrev = String.Empty;
    [NonSerialized] static public String Record_User_NoofTopTrainer = String.Empty;
    [NonSerialized] static public String Record_User_NoofTop = String.Empty;
    [NonSerialized] static public String Record_User_NoofG1 = String.Empty;
    [NonSerialized] static public String Record_User_FullWinRecord = String.Empty;
    [NonSerialized] static public String Record_User_TopTrainerChamp = String.Empty;
    [NonSerialized] static public String Record_Horse_Champ = String.Empty;
    [NonSerialized] static public String Record_Horse_ChampHistory = String.Empty;
    [NonSerialized] static public String Record_Horse_TopofHorse = String.Empty;
    [NonSerialized] static public String Record_Horse_TopofHorseCur = String.Empty;
    [NonSerialized] static public String Record_Horse_TopofHorsePrev = String.Empty;
    [NonSerialized] static public String Record_Horse_NoofTopHorse = String.Empty;
    [NonSerialized] static public String Record_Horse_NoofTop = String.Empty;
    [NonSerialized] static public String Record_Horse_SeriesRecord = String.Empty;
    [NonSerialized] static public String Record_Horse_TopofHorseChamp = String.Empty;
    [NonSerialized] static public String Record_Group_G1Champ = String.Empty;
    [NonSerialized] static public String Record_Group_G1ChampHistory = String.Empty;
    [NonSerialized] static public String Record_Group_Champ = String.Empty;
    [NonSerialized] static public String Record_Group_ChampHistory = String.Empty;
    [NonSerialized] static public String Record_Group_TopofGroup = String.Empty;
    [NonSerialized] static public String Record_Group_TopofGroupCur = String.Empty;
    [NonSerialized] static public String Record_Group_TopofGroupPrev = String.Empty;
    [NonSerialized] static public String Record_Group_NoofG1 = String.Empty;
    [NonSerialized] static public String Record_Group_TopofGroupChamp = String.Empty;
    /// <summary>
    /// Record_X2 and Record_HorseX2 are independent of each other and of the grouped record fields
    /// above.
    /// </summary>
    [NonSerialized] static public String Record_X2 = String.Empty;
    [NonSerialized] static public String Record_HorseX2 = String.Empty;
    [NonSerialized] static public String Record_LastWinner = String.Empty;
    [NonSerialized] static public String Record_Score = String.Empty;
    [NonSerialized] static public String Record_UserBet = String.Empty;
    [NonSerialized] static public String Record_UserBetHistory = String.Empty;
    [NonSerialized] static public String Record_UserAccBet = String.Empty;
    [NonSerialized] static public String Record_UserAccBetHistory = String.Empty;
    [NonSerialized] static public String Record_CurBet = String.Empty;
    [NonSerialized] static public String Record_PressReload = String.Empty;

    /// <summary>
    /// Record_CurPoint is separate from User_UserCurPoint, RaceList_CurPoint and Group_CurPoint;
    /// writing one leaves the others unchanged.
    /// </summary>
    [NonSerialized] static public String Record_TotalPoint = String.Empty;
    [NonSerialized] static public String Record_BestPoint = String.Empty;
    [NonSerialized] static public String Record_CurPoint = String.Empty;
    [NonSerialized] static public String Record_FinishDate = String.Empty;
    [NonSerialized] static public String Record_BetDateTime = String.Empty;
    [NonSerialized] static public String Record_BetTop = String.Empty;
    [NonSerialized] static public String Record_BetBet = String.Empty;
    [NonSerialized] static public String Record_AccWin = String.Empty;
    [NonSerialized] static public String Record_NoofBet = String.Empty;


    //===========================================================ResultPage=========================================

    [NonSerialized] static public String Result_Title = String.Empty;
    /// <summary>
    /// Result_WinCreditsCoin, Result_SpecialCreditsCoin, Result_FullWinCreditsCoin and
    /// Result_GroupCreditsCoin are four separate strings, and nothing here combines them into
    /// Result_TotalPrize.
    /// </summary>
    [NonSerialized] static public String Result_WinCreditsCoin = String.Empty;
    [NonSerialized] static public String Result_SpecialCreditsCoin = String.Empty;
    [NonSerialized] static public String Result_FullWinCreditsCoin = String.Empty;
    [NonSerialized] static public String Result_GroupCreditsCoin = String.Empty;
    [NonSerialized] static public String Result_ReduceJockeyCredits = String.Empty;
    [NonSerialized] static public String Result_ReduceGroupCredits = String.Empty;
    [NonSerialized] static public String Result_NoWin = String.Empty;
    [NonSerialized] static public String Result_TotalPrize = String.Empty;
    [NonSerialized] static public String Result_PayGift = String.Empty;


    //===========================================================SeriesPage=========================================

    [NonSerialized] static public String[] Series_Group = new string[7];
    /// <summary>
    /// Series_Group above, Series_Condition here and Series_Round below each have seven null slots,
    /// indexes 0 to 6. They are three separate arrays, so filling Series_Group[3] does not fill the
    /// matching slot of the others. Series_ConditionTitle and Series_ConditionSuccess are scalars
    /// unrelated to the Series_Condition array.
    /// </summary>
    [NonSerialized] static public String[] Series_Condition = new string[7];
    [NonSerialized] static public String[] Series_Round = new string[7];
    [NonSerialized] static public String Series_Event1 = String.Empty;
    [NonSerialized] static public String Series_ConditionTitle = String.Empty;
    [NonSerialized] static public String Series_ConditionSuccess = String.Empty;
    [NonSerialized] static public String Series_Result = String.Empty;

    //===========================================================SettingPage=========================================

    [NonSerialized] static public String Setting_SysTime = String.Empty;
    /// <summary>
    /// Setting_BackMusic and the settings after it, together with Setting_SysTime above, are seven
    /// single strings that start empty.
    /// </summary>
    [NonSerialized] static public String Setting_BackMusic = String.Empty;
    [NonSerialized] static public String Setting_Sound = String.Empty;
    [NonSerialized] static public String Setting_Graphic = String.Empty;
    [NonSerialized] static public String Setting_BG = String.Empty;
    [NonSerialized] static public String Setting_ServiceAgree = String.Empty;
    [NonSerialized] static public String Setting_ResetAccount = String.Empty;

    //===========================================================ShopPage=========================================

    [NonSerialized] static public String Shop_Buy = String.Empty;
    [NonSerialized] static public String Shop_StockQty = String.Empty;
    [NonSerialized] static public String Shop_Stock = String.Empty;
    [NonSerialized] static public String Shop_DailyJetso = String.Empty;
    /// <summary>
    /// The 5Star and 6Star fields come in Born1, Born2 and Run forms, six fields in all, each
    /// separate. Code selects one by naming it.
    /// </summary>
    [NonSerialized] static public String Shop_5Star_Born1 = String.Empty;
    [NonSerialized] static public String Shop_5Star_Born2 = String.Empty;
    [NonSerialized] static public String Shop_5Star_Run = String.Empty;
    [NonSerialized] static public String Shop_6Star_Born1 = String.Empty;
    [NonSerialized] static public String Shop_6Star_Born2 = String.Empty;
    [NonSerialized] static public String Shop_6Star_Run = String.Empty;
    /// <summary>
    /// The twelve Shop_PaymentHorse fields vary by 5 or 6, by Born0, Born1 or Born2, and by a _1 or
    /// _2 suffix: 2 × 3 × 2 = 12. They are flat fields, not a three-level array, so a caller
    /// choosing one from three numbers must map each combination to its field by name.
    /// </summary>
    [NonSerialized] static public String Shop_PaymentHorse5Born0_1 = String.Empty;
    [NonSerialized] static public String Shop_PaymentHorse5Born1_1 = String.Empty;
    [NonSerialized] static public String Shop_PaymentHorse5Born2_1 = String.Empty;
    [NonSerialized] static public String Shop_PaymentHorse6Born0_1 = String.Empty;
    [NonSerialized] static public String Shop_PaymentHorse6Born1_1 = String.Empty;
    [NonSerialized] static public String Shop_PaymentHorse6Born2_1 = String.Empty;
    [NonSerialized] static public String Shop_PaymentHorse5Born0_2 = String.Empty;
    [NonSerialized] static public String Shop_PaymentHorse5Born1_2 = String.Empty;
    [NonSerialized] static public String Shop_PaymentHorse5Born2_2 = String.Empty;
    [NonSerialized] static public String Shop_PaymentHorse6Born0_2 = String.Empty;
    [NonSerialized] static public String Shop_PaymentHorse6Born1_2 = String.Empty;
    [NonSerialized] static public String Shop_PaymentHorse6Born2_2 = String.Empty;
    [NonSerialized] static public String Shop_PackageSell = String.Empty;
    [NonSerialized] static public String Shop_RemindTime = String.Empty;
    [NonSerialized] static public String Shop_FinishPackageSell = String.Empty;
    /// <summary>
    /// Shop_Package has four null slots, indexes 0 to 3, matching the length of Shop_PackageDesc.
    /// The two are separate arrays, and neither is filled from the other here.
    /// </summary>
    [NonSerialized] static public String[] Shop_Package = new string[4];
    [NonSerialized] static public String Shop_StartTime = String.Empty;
    [NonSerialized] static public String Shop_BuyAlready = String.Empty;
    [NonSerialized] static public String Shop_PaymentGift1 = String.Empty;
    [NonSerialized] static public String Shop_PaymentGift2 = String.Empty;
	[NonSerialized] static public String Shop_PaymentGift4 = String.Empty;
	[NonSerialized] static public String Shop_PaymentGift5 = String.Empty;
    [NonSerialized] static public String Shop_BuyItem = String.Empty;
    [NonSerialized] static public String Shop_BuyQty = String.Empty;
    [NonSerialized] static public String Shop_FirstHorse1 = String.Empty;
    [NonSerialized] static public String Shop_PayNow = String.Empty;

    //20131224 在Horse3頁面的推薦6星
    [NonSerialized] static public String Shop_SpecialGiftHorse = String.Empty;

    //===========================================================SelectJockeyPage=========================================

    [NonSerialized] static public String SelectJockey_Title = String.Empty;
    /// <summary>
    /// SelectJockey_Per2 through SelectJockey_JCPCS follow SelectJockey_Title as eight more
    /// independent scalars that start empty.
    /// </summary>
    [NonSerialized] static public String SelectJockey_Per2 = String.Empty;
    [NonSerialized] static public String SelectJockey_Hire = String.Empty;
    [NonSerialized] static public String SelectJockey_JockeyTime = String.Empty;
    [NonSerialized] static public String SelectJockey_NeverJockey = String.Empty;
    [NonSerialized] static public String SelectJockey_Nation = String.Empty;
    [NonSerialized] static public String SelectJockey_Pay = String.Empty;
    [NonSerialized] static public String SelectJockey_Match = String.Empty;
    [NonSerialized] static public String SelectJockey_JCPCS = String.Empty;

    //===========================================================WeatherPage=========================================

    [NonSerialized] static public String[] Weather_Str = new string[5];

    //===========================================================WinDistancePage=========================================

    [NonSerialized] static public String WinDistance_Level = String.Empty;
    /// <summary>
    /// Weather_Str above has five null slots, indexes 0 to 4. The WinDistance fields from
    /// WinDistance_Level down are twelve separate scalars rather than an array, so a caller mapping
    /// a number to one of them has to write its own switch or chain of tests.
    /// </summary>
    [NonSerialized] static public String WinDistance_Nose = String.Empty;
    [NonSerialized] static public String WinDistance_ShortHead = String.Empty;
    [NonSerialized] static public String WinDistance_Head = String.Empty;
    [NonSerialized] static public String WinDistance_Neck = String.Empty;
    [NonSerialized] static public String WinDistance_1Over4 = String.Empty;
    [NonSerialized] static public String WinDistance_1Over2 = String.Empty;
    [NonSerialized] static public String WinDistance_3Over4 = String.Empty;
    [NonSerialized] static public String WinDistance_1Body = String.Empty;
    [NonSerialized] static public String WinDistance_Body = String.Empty;
    /// <summary>
    /// WinDistance_Nil and WinDistance_Lost start empty like the others. String.Empty is the unset
    /// state for every scalar in this class; a field is null only if something assigns null to it.
    /// </summary>
    [NonSerialized] static public String WinDistance_Nil = String.Empty;
    [NonSerialized] static public String WinDistance_Lost = String.Empty;

    //===========================================================GameConst=========================================

    [NonSerialized] static public String gCDefault = String.Empty;
    /// <summary>
    /// gCDefault above, together with gCBlue, gCRed and gCGreen, are the last four scalars. Like
    /// all members here they are mutable, so a value written by any code is what every later reader
    /// sees.
    /// </summary>
    [NonSerialized] static public String gCBlue = String.Empty;
    [NonSerialized] static public String gCRed = String.Empty;
    [NonSerialized] static public String gCGreen = String.Empty;
}
