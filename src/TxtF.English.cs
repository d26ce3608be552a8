/*
 * Loads English display text into TxtF's static string fields and string arrays, using one
 * assignment per field with no branching, loops or reads of other state. Init_English takes no
 * arguments and touches no instance data, so it can run before any TxtF component exists. Every
 * array element it writes must fall inside an array that is already allocated. Indexing a null or
 * too-short array throws at that statement and leaves every later field in the method unassigned.
 * Most arrays are filled from index 1, so a 1-based game number such as a month or an item number
 * selects its label directly.
 */
using System;
using UnityEngine;

public partial class TxtF : MonoBehaviour
{
    /// <summary>
    /// Only constants are written, so calling this again leaves the same values in place. A few
    /// fields are assigned twice in the body; each keeps the value of its last assignment, which
    /// here equals the first.
    /// </summary>
    public static void Init_English()
    {
        // Bet_PQ is an abbreviated form of the text in Bet_PQ2. Bet_Q and Bet_Q2 hold the same
        // word, as do Bet_TRIO and Bet_T, so each pair gives identical output.
        Bet_Win = "Win";
        Bet_Place = "Place";
        Bet_Q = "Quinella";
        Bet_PQ = "Quin. Place";
        Bet_TRIO = "Trifecta";
        // The verbatim (@) prefix changes no value in this method because none of the literals
        // contain a backslash or a double quote. Plain and verbatim literals can be mixed freely
        // here.
        Bet_ConfirmBet1 = @"Confirm";
        Bet_CancelBet1 = @"Cancel";
        Bet_ChangeUnit = @"BET";
        Bet_TotalBet = @"Total";
        Bet_MaxBet = @"Max BET";
        Bet_Q1 = @"Banker";
        Bet_Q2 = @"Quinella";
        Bet_PQ2 = @"Quinella Place";
        Bet_T = @"Trifecta";
        Bet_QMix = @"Custom";
        Bet_Pay = @"Payout";
        Bet_Type = @"Betting Pool";
        Bet_ResultNo = @"Winners";
        Bet_UserGetPay = @"Payout";
        Bet_TotalPay = @"Total";
        Bet_Bet = "Bet";
        // BetT1 to BetT3 are finishing-place ordinals, separate from the Bet_ group.
        BetT1 = @"1st";
        BetT2 = @"2nd";
        BetT3 = @"3rd";
        BetTotalTBet = @"Bet";
        Bet_NoBodyWinT = @"No Winner";
        Bet_EachBet = @"Each BET";
        Bet_Betting = @"Betting";
        // BuyHorse_BuyHorse and BuyHorse_BuyTenHorse differ only in the count they name, 1 versus
        // 10.
        BuyHorse_BuyHorse = @"Bid for 1";
        BuyHorse_BuyTenHorse = @"Bid for 10";
        BuyHorse_EventHeader = @"Auctions event";
        // The trailing space is part of the value, so a start time appended directly after it
        // stays separated from "at" by one space.
        BuyHorse_EventTitle2 = @"Auctions begin at ";
        BuyHorse_EventTitle3 = @"Remaining time";
        BuyHorse_EndEvent = @"Auctions finished";
        // BuyHorse_From and BuyHorse_To end in a colon with no trailing space, unlike several
        // other prefix labels in this method.
        BuyHorse_From = @"from:";
        BuyHorse_To = @"to:";
        BuyHorse_BuyHorseRecordTitle = @"Auctions reimbursement event";
        BuyHorse_Point = @"Accumulated";
        BuyHorse_RetrunCoin = @"Reimburse";
        BuyHorse_AddPointTitle = @"Points calculation";
        BuyHorse_AddPoint = @"Points added";
        BuyHorse_AddPointPoint = @"Points";
        Breed_FM = "Pedigree";
        Breed_Series = "Progeny";
        Breed_Ability = @"Type";
        Breed_ConfirmBorn1 = @"Breed";
        Breed_BornRate = "Inherit %";
        Chat_Title = @"Chatroom";
        Chat_SelectTitle = @"Select chatroom";
        // Chat_AllowSpeak1 ends with a space and Chat_AllowSpeak2 begins with one. Joining them
        // around a number, e.g. "Please wait " + "5" + " sec. to write the next message", gives
        // correctly spaced text.
        Chat_AllowSpeak1 = @"Please wait ";
        Chat_AllowSpeak2 = @" sec. to write the next message";
        DailyBonus_Header = @"Daily login bonus";
        // Days 1 to 7 use their own number as the index, and slot 0 is not written here. The array
        // needs a length of at least 8, and slot 0 keeps whatever it held before (null for a newly
        // created string array).
        DailyBonus_Day[1] = @"1st day";
        DailyBonus_Day[2] = @"2nd day";
        DailyBonus_Day[3] = @"3rd day";
        DailyBonus_Day[4] = @"4th day";
        DailyBonus_Day[5] = @"5th day";
        DailyBonus_Day[6] = @"6th day";
        DailyBonus_Day[7] = @"7th day";
        Friend_Title1 = @"Friends: This season's results";
        Friend_Title2 = @"Friends: Total";
        // Friend_Title3 is set to string.Empty rather than left unset, so reading it after this
        // call returns a non-null string.
        Friend_Title3 = string.Empty;
        Friend_Title4 = "Friends: Achievements";
        Friend_Title5 = @"Invitation received";
        Friend_Invite = @"Send invite";
        Friend_ConfirmInvite = @"Accept";
        Friend_RejectInvite = @"Reject";
        Friend_Delete = @"Unfriend";
        Group_Title1 = @"Syndicate: GI Championship";
        // The leading space in Group_Title2 and Group_Title3 and the trailing space in
        // Group_Title5 are stored as part of the text. Trimming these values would change what is
        // displayed.
        Group_Title2 = @" Syndicate: This season' results";
        Group_Title3 = @" Syndicate: Total";
        Group_Title4 = string.Empty;
        Group_Title5 = @"Syndicate: Achievements ";
        Group_Title6 = @"Syndicate: Contribution";
        Group_Name = @"Syndicate name";
        Group_Leader = @"Leader";
        Group_Member = @"Member";
        Group_WorldRank = @"World rank";
        Group_CurPoint = @"Score";
        Group_MemberGrade = @"Rank";
        // Only indices 0, 8 and 9 of Group_Grade are assigned, so the array needs a length of at
        // least 10. Indices 1 to 7 keep whatever they held before this call.
        Group_Grade[0] = @"Members";
        Group_Grade[8] = @"Officer";
        Group_Grade[9] = @"Leader";
        Group_List = @"Syndicates currently recruiting";
        Group_InputName = @"Enter Syndicate name";
        // Several Group_ labels here start or end with a space (Group_TopOfGroup, Group_Credits,
        // Group_Coin, Group_PrivateNotice and others). Those spaces are stored as written.
        Group_TopOfGroup = @" Top Syndicate";
        Group_InviteRequest = @"Request to join";
        Group_Credits = @"Syndicate coins ";
        Group_Coin = @" Syndicate diamonds";
        Group_PrivateNotice = @"Leader's memo ";
        Group_InputNotice = @"Write Leader's memo ";
        Group_RequestTrainer = @"Applications to join ";
        Group_InviteGRPID = @"Invite owners to join ";
        Group_Take = @"Received";
        Group_Earn = @"Contributed";
        Group_Paid = @"Give";
        Group_PaidTo = @"Give to";
        Group_Delete = @"Oust";
        Gift_Title = @"Gift";
        Gift_Events = @"Event";
        Gift_Desc = @"Receive";
        Gift_Date = @"Receive Time";
        // Gift_ExpiredDate ends with ": " so that a value appended to it stays separated from the
        // colon.
        Gift_ExpiredDate = @"Expiry date: ";
        Gift_Get = @"Get";
        Horse_Meter = @"m";
        Horse_Sex = @"Sex";
        // Horse_SexM and Horse_SexF are base labels, and the numbered fields are variants of them.
        // Horse_SexM and Horse_SexM_3 hold the same text, as do Horse_SexF and Horse_SexF_2.
        Horse_SexM = @"Stallion";
        Horse_SexM_1 = @"Colt";
        Horse_SexM_2 = @"Horse";
        Horse_SexM_3 = @"Stallion";
        Horse_SexM_4 = @"Gelding";
        Horse_SexF = @"Mare";
        Horse_SexF_1 = @"Filly";
        Horse_SexF_2 = @"Mare";
        Horse_Distance = @"Range";
        Horse_NewDistance = @"Distances";
        Horse_RunningMethod = @"Position";
        Horse_GoodRM = @"Positioning";
        Horse_Green = @"Turf";
        Horse_Dirt = @"Dirt";
        Horse_Rain = @"Wet";
        Horse_Father = @"Sire";
        Horse_Mother = @"Dam";
        Horse_Weight = @"Weight";
        // Horse_AllowTrain and Horse_Power both hold "Stamina". Two different fields therefore
        // display the same word.
        Horse_AllowTrain = @"Stamina";
        Horse_AllowTrainUp = @"Up";
        Horse_AllowTrainDown = @"Down";
        Horse_Age = @"Age";
        Horse_Period = @"Life";
        Horse_Point = @"Rating";
        Horse_Condition = @"Cond.";
        Horse_Speed = @"Speed";
        Horse_Power = @"Stamina";
        Horse_Starting = @"Gate";
        Horse_TurnRound = @"Corner";
        Horse_Control = @"Temper";
        Horse_Heart = @"Willpower";
        Horse_Oblique = @"Up Hill";
        Horse_Fit = @"Status";
        Horse_FitUp = @"Condition up";
        Horse_FitDown = @"Condition down";
        // Horse_Clockwise and Horse_CounterClock are short forms, two or three letters long.
        Horse_Clockwise = @"CW";
        Horse_CounterClock = @"CCW";
        Horse_BornFlag = @"Breed";
        Horse_PeriodType1 = @"Precocious";
        Horse_PeriodType2 = @"Standard";
        Horse_PeriodType3 = @"Late Mature";
        Horse_Period1 = @"Developing";
        Horse_Period2 = @"Prime age";
        Horse_Period3 = @"Declining";
        Horse_Retire = @"Retire";
        Horse_Name = @"Horse";
        Horse_Grade = @"Rarity";
        Horse_ShortDistance = @"Distance";
        Horse_Info = @"Info";
        Horse_RecordStr = @"Record";
        Horse_RecordCup = @"Cups";
        Horse_Last10Race = @"Last 10 races";
        Horse_NoofRace = @"No. of races";
        Horse_WinAmount = @"Prize";
        Horse_InputName = @"Input a name";
        Horse_WinRace = @"Races won";
        Horse_TopofHorse = @"Top horse";
        Horse_BreedType = @"Type";
        // Horse_Born_0 to Horse_Born_2 and Horse_Run form a set of four separate fields, not an
        // array. Horse_Born_1 and Horse_Born_2 repeat the texts of Horse_SexF_2 and Horse_SexM.
        Horse_Born_0 = @"Recover";
        Horse_Born_1 = @"Mare";
        Horse_Born_2 = @"Stallion";
        Horse_Run = "Gelding";
        Horse_BornFigure = @"Readiness";
        Horse_Recover = @"Bred times";
        Horse_CoinToRecover = @"Increase readiness to 100%";
        Horse_AllowTransfer = @"Transfer";
        Horse_Star = @"Rarity";
        // Horse_AgeYear and Horse_AgeMonth each end with a space. For example, "3" + "Y " + "2" +
        // "M " yields "3Y 2M ", with a trailing space left at the end.
        Horse_AgeYear = @"Y ";
        Horse_AgeMonth = @"M ";
        Horse_Tired = @"Fatigue";
        Horse_OverHeight = @"Heavy";
        Horse_LessHeight = @"Light";
        Horse_NormalHeight = @"Good";
        Horse_ButtonTraining = @"Trained";
        Horse_ButtonEat = @"Fed";
        // Cup descriptions occupy indices 1 to 8, so HorseChamp_Desc needs a length of at least 9.
        // Index 0 is not written.
        HorseChamp_Desc[1] = @"Championship cup";
        HorseChamp_Desc[2] = @"Short dist. cup";
        HorseChamp_Desc[3] = @"Middle dist. cup";
        HorseChamp_Desc[4] = @"Long dist. cup";
        HorseChamp_Desc[5] = @"5-star horses cup";
        HorseChamp_Desc[6] = @"Mares cup";
        HorseChamp_Desc[7] = @"Breeds cup";
        HorseChamp_Desc[8] = @"6-star horses cup";
        Horse_ItemRule = "Available when a horse reaches its prime age";
        // Item names fill Horse_Item indices 1 to 4. Each item's description is spread across nine
        // parallel arrays: line n of item k is stored in Horse_ItemNamen[k]. Descriptions are
        // written for k from 1 to 5, so all nine arrays need a length of at least 6. Horse_Item[5]
        // is not assigned in this method.
        Horse_Item[1] = "Calcium";
        Horse_Item[2] = "Electrolytes";
        Horse_Item[3] = "Amino Acid";
        Horse_Item[4] = "Teaser Fruit";
        Horse_ItemName1[1] = "Rich calcium for horse to consume.";
        Horse_ItemName2[1] = string.Empty;
        Horse_ItemName3[1] = "It helps the horses to consume calcium more ";
        Horse_ItemName4[1] = "efficiently, ensures healthy skeletal development,";
        Horse_ItemName5[1] = "strengthens bones and joints, and helps maintain";
        Horse_ItemName6[1] = "stable blood pressure.";
        Horse_ItemName7[1] = "＊ Increase Speed or Stamina limit.";
        Horse_ItemName8[1] = "＊ Each horse can only consume once.";
        Horse_ItemName9[1] = "＊Please consume before horse's life 'declining'";
        Horse_ItemName1[2] = "Edible electrolytes only for horses.";
        Horse_ItemName2[2] = string.Empty;
        Horse_ItemName3[2] = "With rich minerals for horses to improve endurance";
        Horse_ItemName4[2] = "and stamina, provides horses with energy they need";
        Horse_ItemName5[2] = "in racing, and improve their performance.";
        Horse_ItemName6[2] = "＊ Increase other abilities' limit, except Speed";
        Horse_ItemName7[2] = "  and Stamina.";
        Horse_ItemName8[2] = "＊ Each horse can only consume twice.";
        Horse_ItemName9[2] = "＊ Please consume before horse's life 'declining'";
        Horse_ItemName1[3] = "Amino Acid boost, which could strengthen muscle";
        Horse_ItemName2[3] = "power and improve endurance, so the horse can";
        Horse_ItemName3[3] = "adapt to different levels of trainings.";
        Horse_ItemName4[3] = string.Empty;
        Horse_ItemName5[3] = "＊ Increase the range of suitable racing distance.";
        Horse_ItemName6[3] = "＊ Each horse can only consume once.";
        Horse_ItemName7[3] = "＊ Please consume before horse's life 'declining'";
        Horse_ItemName8[3] = string.Empty;
        Horse_ItemName9[3] = string.Empty;
        Horse_ItemName1[4] = "Once consumed, it will induce estrogen of the Mare.";
        Horse_ItemName2[4] = "Ensure the Mare in season for breeding and ";
        Horse_ItemName3[4] = "ready to give birth.";
        Horse_ItemName4[4] = string.Empty;
        Horse_ItemName5[4] = "＊ Fills up Breeding bar at once.";
        Horse_ItemName6[4] = "＊ Each horse can only use once.";
        Horse_ItemName7[4] = string.Empty;
        Horse_ItemName8[4] = string.Empty;
        Horse_ItemName9[4] = string.Empty;
        Horse_ItemName1[5] = "A very rare and valuable boost.";
        Horse_ItemName2[5] = "It could prolong horses’ life,";
        Horse_ItemName3[5] = "regulate metabolism and improve immune system, etc.";
        Horse_ItemName4[5] = string.Empty;
        Horse_ItemName5[5] = "＊ Prolong horses’ life";
        Horse_ItemName6[5] = "＊ Each horse can only consume once.";
        Horse_ItemName7[5] = "＊ Please consume before horse's life 'declining'";
        Horse_ItemName8[5] = string.Empty;
        Horse_ItemName9[5] = string.Empty;
        // Entries 1 to 25 of Horse_Color are all assigned string.Empty, so the array needs a
        // length of at least 26. After this call every one of those entries is non-null.
        Horse_Color[1] = string.Empty;
        Horse_Color[2] = string.Empty;
        Horse_Color[3] = string.Empty;
        Horse_Color[4] = string.Empty;
        Horse_Color[5] = string.Empty;
        Horse_Color[6] = string.Empty;
        Horse_Color[7] = string.Empty;
        Horse_Color[8] = string.Empty;
        Horse_Color[9] = string.Empty;
        Horse_Color[10] = string.Empty;
        Horse_Color[11] = string.Empty;
        Horse_Color[12] = string.Empty;
        Horse_Color[13] = string.Empty;
        Horse_Color[14] = string.Empty;
        Horse_Color[15] = string.Empty;
        Horse_Color[16] = string.Empty;
        Horse_Color[17] = string.Empty;
        Horse_Color[18] = string.Empty;
        Horse_Color[19] = string.Empty;
        Horse_Color[20] = string.Empty;
        Horse_Color[21] = string.Empty;
        Horse_Color[22] = string.Empty;
        Horse_Color[23] = string.Empty;
        Horse_Color[24] = string.Empty;
        Horse_Color[25] = string.Empty;
        ItemList_Bag = @"Stock";
        ItemList_Desc = @"Item";
        JockeyGuide_Title = @"Instructions";
        Mail_Title = @"Messages";
        // Mail_Min, Mail_Hrs and Mail_Day include "ago" in their text, while Mail_Sec holds only
        // the unit "sec.".
        Mail_Sec = @"sec.";
        Mail_Min = @"min ago";
        Mail_Hrs = @"hr ago";
        Mail_Day = @"day ago";
        // Mail_MailFrom and Mail_MailTo end with " : ", a space on each side of the colon.
        Mail_MailFrom = @"Sender : ";
        Mail_MailTo = @"Recipient : ";
        Mail_SystemSend = @"System admin";
        News_EventsGiftGet = @"Get it";
        News_EventsGiftGot = @"Done";
        Mission_Title = @"Events";
        Events_FinishTime = @"End Time";
        // Package descriptions use indices 1 to 3, and slot 0 is not written.
        Shop_PackageDesc[1] = @"Newbie Lucky Bag";
        Shop_PackageDesc[2] = @"Daily Lucky Bag";
        Shop_PackageDesc[3] = @"Weekly Lucky Bag";
        Shop_PackageDetail = @"Detail";
        Pub_Day = @"day";
        Pub_GreenLand = @"Turf";
        Pub_DirtLand = @"Dirt";
        // Pub_Rain3Land and Pub_Rain4Land hold the same text, so both values display identically.
        Pub_Rain3Land = @"Wet";
        Pub_Rain4Land = @"Wet";
        // Pub_RunNo, Pub_RunNo2 and Pub_HorseQty are set to string.Empty, which makes them
        // non-null after this call.
        Pub_RunNo = string.Empty;
        Pub_RunNo2 = string.Empty;
        Pub_HorseQty = string.Empty;
        // Pub_Notice1 to Pub_Notice5 are complete sentences with terminal punctuation, unlike most
        // short labels in this method.
        Pub_Notice1 = @"Come back and check on your horses.";
        Pub_Notice2 = @"Your horses are doing well. Send them out for races.";
        Pub_Notice3 = @"Come and have a look! Something weird is happening at the stable.";
        Pub_Notice4 = @"Lots of things happening at the Stable. It needs your attention.";
        Pub_Notice5 = @"New features released! Come and check them out!";
        RaceList_WT126 = @"Weight For Age";
        RaceList_NormalWT = @"Handicap";
        RaceList_ActionPoint = @"AP";
        RaceList_WinPrize = @"1st";
        RaceList_SecondPrize = @"2nd";
        RaceList_CurPoint = @"This season";
        RaceList_CurRegister = @"Fixture";
        RaceList_CurRecord = @"This season";
        RaceList_LastRecord = @"Last season";
        // RaceList_HorseWT1 is an empty string, and RaceList_HorseWT2 carries the text. Putting a
        // number between them, e.g. "" + "3" + "lbs. allowance", gives "3lbs. allowance" with no
        // space.
        RaceList_HorseWT1 = string.Empty;
        RaceList_HorseWT2 = @"lbs. allowance";
        RaceList_TrainerAdvice2 = @"Advice";
        RaceList_HorseWT = @"Wt.";
        RaceList_RaceCondition = @"Cond.";
        RaceList_Strange = @"Straight";
        RaceList_Oblique = @"Uphill";
        RaceList_LeftRightTurn = @"Turn";
        Race_RaceName = @"Race name";
        Race_Class = @"Class";
        Race_Distance = @"Distance";
        Race_Land = @"Track";
        Race_Racecourse = @"Racecourse";
        Race_WT = @"WT.";
        Race_ShortPrize = @"Prize";
        Race_RegisterFee = "Fee";
        Race_NowRace = @"Current race";
        Race_RaceReplay = @"Replay";
        Race_RaceCard = @"Parade ring";
        Race_StartTime = @"Count";
        Race_HorseNo = @"No.";
        Race_DrawNo = @"Draw";
        Race_Fit = @"Cond.";
        Race_JockeyName = @"Jockey";
        Race_RunningMethod = @"Position";
        Race_HorseWeight = @"Weight lbs";
        Race_ResultList = @"Recent results";
        Race_FullWin = @"Fixture domination";
        Race_Start = @"Start";
        Race_End = @"End";
        Race_NextStart = @"Next round";
        Race_ChampComeSoon = @"starting soon";
        Race_Record = @"Result";
        // Register messages use indices 1 to 18, so Race_RegisterMessage needs a length of at
        // least 19. Indices 2 and 3 hold the same text. Index 15 is "Nominate", not "Nominated".
        Race_RegisterMessage[1] = @"Closed";
        Race_RegisterMessage[2] = @"Nominated";
        Race_RegisterMessage[3] = @"Nominated";
        Race_RegisterMessage[4] = @"Min. 115";
        Race_RegisterMessage[5] = @"Min. 105";
        Race_RegisterMessage[6] = @"Mares only";
        Race_RegisterMessage[7] = @"GI win";
        Race_RegisterMessage[8] = @"1 win";
        Race_RegisterMessage[9] = @"2 wins";
        Race_RegisterMessage[10] = @"Under 4 y.o.";
        Race_RegisterMessage[11] = @"Raced";
        Race_RegisterMessage[12] = @"Unsuitable";
        Race_RegisterMessage[13] = @"Tired";
        Race_RegisterMessage[14] = @"Weighted";
        Race_RegisterMessage[15] = @"Nominate";
        Race_RegisterMessage[16] = @"Cond. down";
        Race_RegisterMessage[17] = @"Retire by 10 y.o.";
        Race_RegisterMessage[18] = @"Nominate after 3 y.o.";
        Race_ResultNo = @"Result";
        // Race_LBW is a three-letter abbreviation stored as is.
        Race_LBW = @"LBW";
        Race_FinishTime = @"Time";
        Race_SeriesObtain = @"Prizes";
        Race_SeriesHorse = @"Horse";
        AllRanking_Title = @"Current rankings";
        AllRanking_Desc = @"All rankings";
        AllRanking_Rank = @"Rank";
        Record_UserRecordTitle = @"All Owner races and records";
        Record_HorseRecordTitle = @"All Champion of Horses and records";
        Record_GroupRecordTitle = @"All Syndicate races and records";
        Record_BetRecordTitle = @"Betting competition";
        // Record_User_FullWin_Prize and Record_User_FullWin_SuccessRace end with " :", a space
        // before the colon and none after it.
        Record_User_FullWin_Prize = @"Prizes :";
        Record_User_FullWin_SuccessRace = @"Races won :";
        Record_User_G1Champ = @"GI Championship";
        Record_User_G1ChampHistory = @"Past: GI Championship winners";
        Record_User_G2Champ = @"GII New Owners' Championship";
        Record_User_G2Champ_Restrict = @"Only for owners with less than 3 GI wins";
        Record_User_G2ChampHistory = @"Past: GII New Owners' Championship";
        Record_User_Champ = @"4 hour Season Competition";
        Record_User_ChampHistory = @"Past: 4 hour Season Competition winners";
        Record_UserWorld = @"Regional Race";
        Record_UserWorldHistory = @"Past: Regional Race winners";
        Record_User_TopTrainer = @"Past: Top owner";
        Record_User_TopTrainerCur = @"This season's Top Owner nominees";
        Record_User_TopTrainerPrev = @"Last season's Top Owners ranking";
        Record_User_NoofTopTrainer = @"List of Top owners";
        Record_User_NoofTop = @"Times won";
        Record_User_NoofG1 = @"Owners ranking";
        Record_User_FullWinRecord = "Owner: Fixture Domination completed";
        Record_User_TopTrainerChamp = "Owner: GI Season Competition";
        Record_Horse_Champ = @"Champion of Horses";
        Record_Horse_ChampHistory = @"Past: Champion of Horses";
        Record_Horse_TopofHorse = @"Past: Top Horses";
        Record_Horse_TopofHorseCur = @"This season's Top Horse nominees";
        Record_Horse_TopofHorsePrev = @"Last season's Top Horses ranking";
        // Record_Horse_NoofTopHorse ends with a trailing space that is part of the value.
        Record_Horse_NoofTopHorse = @"List of Top Horses owners ";
        Record_Horse_NoofTop = @"No. of Top Horses";
        Record_Horse_SeriesRecord = "Horses: Completed all series";
        Record_Horse_TopofHorseChamp = "Horse: GI Season Competition";
        Record_Group_G1Champ = @"Syndicate: GI Championship";
        Record_Group_G1ChampHistory = @"Past: Syndicate: GI Championship winners";
        Record_Group_Champ = @"Syndicate: 4 hour Season Competition";
        Record_Group_ChampHistory = @"Past: Syndicate: 4 hour Season Competition winners";
        Record_Group_TopofGroup = @"Past: Top Syndicates";
        Record_Group_TopofGroupCur = @"This season's Top Syndicate nominees";
        Record_Group_TopofGroupPrev = @"Last season's Top Syndicates ranking";
        Record_Group_NoofG1 = @"Syndicate: GI ranking";
        Record_Group_TopofGroupChamp = "Syndicate: GI Season Competition";
        Record_UserBet = @"Betting Competition";
        Record_UserBetHistory = @"Past: Betting Competition winners";
        Record_UserAccBet = @"Bets Accumulation Ranking";
        Record_UserAccBetHistory = @"Past: Bets Accumulation winners";
        Record_CurBet = @"This season's Betting Jackpot Bonus";
        Record_PressReload = @"Continue";
        Record_TotalPoint = @"Total";
        // Record_TotalPoint and Record_BestPoint both hold "Total", so the two fields display the
        // same word.
        Record_BestPoint = "Total";
        Record_CurPoint = @"Score";
        Record_FinishDate = @"Complete date";
        Record_BetDateTime = @"Date of bet";
        Record_BetTop = @"Net winnings";
        Record_BetBet = @"Total bet";
        Record_AccWin = @"Accum. winnings";
        Record_NoofBet = @"No. of winning bets";
        Result_Title = @"Prize";
        Result_WinCreditsCoin = @"Prize money";
        Result_SpecialCreditsCoin = @"Series prize";
        Result_FullWinCreditsCoin = @"Domination prize";
        Result_GroupCreditsCoin = @"Syndicate: extra prize";
        Result_ReduceJockeyCredits = @"Deduct jockey fee";
        Result_ReduceGroupCredits = @"Deduct Syndicate fee";
        Result_NoWin = @"No prize";
        Result_TotalPrize = @"Total";
        Result_PayGift = "Win all races for prizes!";
        // RecoverAP_Title and RecoverAP_Name are assigned again near the end of the method with
        // the same strings. The value left after the call is unchanged either way.
        RecoverAP_Title = @"Recover AP";
        RecoverAP_Name = @"Recovery gel";
        RanchBornHorse = @"Breeding farm horses";
        RanchSelectRecoverHorse = @"Select a recovery horse";
        RanchSelectMHorse = @"Select a breeding stallion ";
        RanchSelectFHorse = @"Select a breeding mare";
        SelectJockey_Title = @"Select a jockey";
        // SelectJockey_Per2 ends with a space, so text appended directly after it stays separated
        // from "Take".
        SelectJockey_Per2 = @"Take ";
        SelectJockey_Hire = @"Hire";
        SelectJockey_JockeyTime = @"Times ridden";
        SelectJockey_NeverJockey = @"First time";
        SelectJockey_Nation = @"Nationality";
        SelectJockey_Pay = @"Jockey fee";
        SelectJockey_Match = @"Rapport";
        SelectJockey_JCPCS = @"Pc";
        // Series_Group uses indices 1 to 6. Entry 3 carries a run of trailing spaces that are part
        // of its value, so its Length is larger than its visible text.
        Series_Group[1] = @"Triple Crown Series";
        Series_Group[2] = @"Triple Crown Sprint Series";
        Series_Group[3] = @"Japan Series                ";
        Series_Group[4] = @"France Series";
        Series_Group[5] = @"Australia Sprint Series";
        Series_Group[6] = @"USA Sprint Series";
        Series_Event1 = @"Win";
        // Series_Condition uses the same index range, 1 to 6, as Series_Group. Entry 4 states 2
        // races where the others state 3.
        Series_Condition[1] = @"Horse to win below 3 races within one season";
        Series_Condition[2] = @"Horse to win below 3 races within one season";
        Series_Condition[3] = @"Horse to win below 3 races within one season";
        Series_Condition[4] = @"Horse to win below 2 races within one season";
        Series_Condition[5] = @"Horse to win below 3 races within one season";
        Series_Condition[6] = @"Horse to win below 3 races within one season";
        Series_ConditionTitle = @"Criteria ";
        Series_ConditionSuccess = @"Prize ";
        // Round labels occupy indices 1 to 6, so Series_Round needs a length of at least 7.
        Series_Round[1] = @"Round 1";
        Series_Round[2] = @"Round 2";
        Series_Round[3] = @"Round 3";
        Series_Round[4] = @"Round 4";
        Series_Round[5] = @"Round 5";
        Series_Round[6] = @"Round 6";
        Setting_SysTime = @"Server time";
        Setting_BackMusic = @"Music";
        Setting_Sound = @"Sound effects";
        Setting_Graphic = @"Graphics";
        Setting_BG = @"Background";
        Setting_ServiceAgree = @"Agreement";
        Setting_ResetAccount = @"Account reset";
        Shop_Buy = @"Buy";
        Shop_StockQty = @"Stock";
        Shop_Stock = @"Stock";
        Shop_DailyJetso = @"Login bonus";
        Shop_5Star_Born1 = @"5-star mare";
        Shop_5Star_Born2 = @"5-star stallion";
        Shop_5Star_Run = @"5-star racehorse";
        Shop_6Star_Born1 = @"6-star mare";
        Shop_6Star_Born2 = @"6-star stallion";
        Shop_6Star_Run = @"6-star racehorse";
        // Each Shop_PaymentHorse field ending in _1 holds "Free " with a trailing space, and its
        // _2 partner holds the horse description. For example, Shop_PaymentHorse5Born2_1 +
        // Shop_PaymentHorse5Born2_2 yields "Free 5-star mare".
        Shop_PaymentHorse5Born0_1 = @"Free ";
        Shop_PaymentHorse5Born0_2 = @"5-star horse";
        Shop_PaymentHorse5Born1_1 = @"Free ";
        Shop_PaymentHorse5Born1_2 = @"5-star stallion";
        Shop_PaymentHorse5Born2_1 = @"Free ";
        Shop_PaymentHorse5Born2_2 = @"5-star mare";
        Shop_PaymentHorse6Born0_1 = @"Free ";
        Shop_PaymentHorse6Born0_2 = @"6-star horse";
        Shop_PaymentHorse6Born1_1 = @"Free ";
        Shop_PaymentHorse6Born1_2 = @"6-star stallion";
        Shop_PaymentHorse6Born2_1 = @"Free ";
        Shop_PaymentHorse6Born2_2 = @"6-star mare";
        Shop_PackageSell = @"Limited offer";
        Shop_RemindTime = @"Offer ends in ";
        Shop_FinishPackageSell = @"Offer ended ";
        // Shop_Package indices 1 and 3 hold the same text, so those two packages display
        // identically.
        Shop_Package[1] = @"Supplies";
        Shop_Package[2] = @"Gears";
        Shop_Package[3] = "Supplies";
        Shop_StartTime = @"Start time";
        // Shop_BuyAlready and Shop_PaymentGift1 end with a space. Shop_PaymentGift2,
        // Shop_PaymentGift4 and Shop_PaymentGift5 end with ": ".
        Shop_BuyAlready = @"Offer can only be purchased once a day ";
        Shop_PaymentGift1 = @"Receive gifts with a purchase ";
        Shop_PaymentGift2 = @"Horse : ";
        Shop_PaymentGift4 = @"Items : ";
        Shop_PaymentGift5 = @"Until : ";
        Shop_BuyItem = @"Buy";
        Shop_BuyQty = @"Buy Quantity";
        Shop_FirstHorse1 = @"Get a free 6-star horse on your first purchase of any amount!";
        Shop_PayNow = @"Get it now!";
        Shop_SpecialGiftHorse = @"Free horse with purchase";
        // Login_InputInviteCode begins with a space that is stored as part of the value.
        Login_InputInviteCode = @" Please enter invite code";
        Login_SelectGirl = @"Select an assistant";
        Login_GirlName = @"Name";
        Login_GirlNation = @"Nationality";
        Login_GirlBirth = @"Birthday";
        Login_GirlConstellation = @"Star sign";
        Login_Girlblood = @"Blood type";
        // Each Login_GirlInfo entry, indices 1 to 6, packs several fields separated by "/" and
        // ends with "/". The first five fields line up with the Login_Girl labels above, ending
        // with blood type. Split('/') gives ten pieces for entry 1, whose later fields are empty,
        // and nine pieces for entries 2 to 6. In every case the last piece is an empty string.
        Login_GirlInfo[1] = @"Clarisse Lau/Hong Kong/Nov 15/Scorpion/Unknown/////";
        Login_GirlInfo[2] = @"Sofia Liski/Ukraine/Dec 11/Sagittarius/AB/Running/Outgoing, Energetic/An energetic beauty who loves sports and the nature. She enjoys jogging on the greenfields. /";
        Login_GirlInfo[3] = @"Elena Lopez/Chile/Aug 5/Leo/O/Travel/Confident, Passionate/A passionate and confident Latina girl. She likes animals and enjoy travelling, so she could learn about different cultures and meet new friends. /";
        Login_GirlInfo[4] = @"Ayane Soma/Japan/Feb 29/Pisces/A/Reading/Kind, Sensitive /A Japanese beauty who is a little too shy and quiet. She loves reading, and a bit emotional sometimes. She likes creative stories with unpredictable twists. /";
        Login_GirlInfo[5] = @"Kim Sue Ji/Korea/Jan 27/Aquarius/B/Swimming/Creative, Independent/An independent and smart Korean beauty. She is creative and loves art. She loves sports too, sometimes energetic and sometimes quiet. /";
        Login_GirlInfo[6] = @"Ashley Cook/USA/Jul 15/Cancer/O/Cooking/Friendly, Courageous/An American girl that is pretty and kind. She is brave and courageous; always has a smile on her face and loves cooking. /";
        // Food names use indices 1 to 7 and training names use indices 1 to 8. Slot 0 of both
        // arrays is not written.
        TrainingNew_Eat[1] = @"Carrot";
        TrainingNew_Eat[2] = @"Museli";
        TrainingNew_Eat[3] = @"Lingzhi";
        TrainingNew_Eat[4] = @"Apple vinegar";
        TrainingNew_Eat[5] = @"Vitamins";
        TrainingNew_Eat[6] = @"Honey";
        TrainingNew_Eat[7] = @"AP Recover";
        TrainingNew_Train[1] = @"Turf Gallop";
        TrainingNew_Train[2] = @"Dirt Gallop";
        TrainingNew_Train[3] = @"Turf Barrier Trial";
        TrainingNew_Train[4] = @"Hill Track Gallop";
        TrainingNew_Train[5] = @"Horse Walker";
        TrainingNew_Train[6] = @"Swim";
        TrainingNew_Train[7] = @"Dirt Barrier Trial";
        TrainingNew_Train[8] = @"Spell";
        TrainingNew_HospitalConfirm = @"Confirm";
        TrainingNew_Single = @"Single Gallop";
        TrainingNew_Double = @"Pair Gallop";
        TrainingNew_Normal = @"Regular";
        TrainingNew_Hard = @"Enhanced";
        TrainingNew_Confirm = @"Confirm";
        TrainingNew_Hints = @"Tips";
        // The three warnings differ only in the count they state. TrainingNew_Eat2_Warn repeats
        // the text of TrainingNew_Use_Warn1 but with a leading space.
        TrainingNew_Use_Warn1 = @"Can only feed once!";
        TrainingNew_Use_Warn2 = @"Can only feed twice!";
        TrainingNew_Use_Warn3 = @"Can only feed three times!";
        TrainingNew_Eat2_Warn = @" Can only feed once!";
        // Track-condition labels use indices 1 to 4, so Weather_Str needs a length of at least 5.
        Weather_Str[1] = @"Fast";
        Weather_Str[2] = @"Good";
        Weather_Str[3] = @"Yielding";
        Weather_Str[4] = @"Heavy";
        // Some WinDistance values are fragments rather than finished labels. WinDistance_1Body is
        // just "1", and WinDistance_Body begins with a space, so "1" + " body" gives "1 body". The
        // fraction fields hold the plain text "1/4", "1/2" and "3/4".
        WinDistance_Level = @"Level";
        WinDistance_Nose = @"Nose";
        WinDistance_ShortHead = @"Short head";
        WinDistance_Head = @"Head";
        WinDistance_Neck = @"Neck";
        WinDistance_1Over4 = @"1/4";
        WinDistance_1Over2 = @"1/2";
        WinDistance_3Over4 = @"3/4";
        WinDistance_1Body = @"1";
        WinDistance_Body = @" body";
        WinDistance_Nil = @"Nil";
        WinDistance_Lost = @"Lost";
        User_SpecialPoint = @"Points";
        User_ID = @"Owner ID";
        User_TransferID = @"Transfer to";
        User_Name = @"Owner name";
        User_InviteCode = @"Invite code";
        User_Password = @"Password";
        User_Record = @"Total";
        User_ChampRecord = @"This season";
        User_HorseReady = @"New horses";
        User_HorseList = @"Horses list";
        User_CurHorse = @"Current";
        User_MaxHorse = @"Maximum";
        User_GroupName = @"Syndicate";
        User_Friend = @"Friends";
        User_WorldRank = @"World rank";
        User_TopTrainer = @"Top owner";
        User_TopHorse = @"Top horse";
        User_UserCurPoint = @"This season";
        User_UserSeries = @"Series";
        User_UserSeries_Long = @"Series won by your stable";
        User_JockeyCoupon = @"Jockey invitations";
        User_Coin = @"Diamonds";
        User_Credits = @"Coins";
        User_ActionPoint = @"AP";
        User_SetPassword = @"Set password";
        User_ChangePassword = @"Change password";
        User_InputOldPassword = @"current password";
        User_InputNewPassword = @"new password";
        User_InputNewPassword2 = @"Re-enter ";
        User_Recover = @"Account recovery";
        User_ChangeShirtTitle = @"Jockey silks";
        User_TopCup = @"Top awards";
        User_Girl = @"Assistant";
        // User_Year begins with a space, so a number placed directly before it, e.g. "2" + "
        // Year", stays separated.
        User_Year = @" Year";
        User_NextMonth = @"Next Month";
        // Month abbreviations use the calendar month number as the index. For example, month 3
        // reads User_MonthStr[3], which is "Mar". The array needs a length of at least 13, and
        // slot 0 is not written.
        User_MonthStr[1] = @"Jan";
        User_MonthStr[2] = @"Feb";
        User_MonthStr[3] = @"Mar";
        User_MonthStr[4] = @"Apr";
        User_MonthStr[5] = @"May";
        User_MonthStr[6] = @"Jun";
        User_MonthStr[7] = @"Jul";
        User_MonthStr[8] = @"Aug";
        User_MonthStr[9] = @"Sep";
        User_MonthStr[10] = @"Oct";
        User_MonthStr[11] = @"Nov";
        User_MonthStr[12] = @"Dec";
        // User_WeekStr indices 1 to 4 each hold "Month " followed by that same index.
        User_WeekStr[1] = @"Month 1";
        User_WeekStr[2] = @"Month 2";
        User_WeekStr[3] = @"Month 3";
        User_WeekStr[4] = @"Month 4";
        User_InputPublicMsg = @"Type a public message";
        User_PublicMsg = @"Message";
        // Record_X2 and Record_Score end with a space, and Record_LastWinner ends with a colon and
        // no space.
        Record_X2 = @"Score x 2 ";
        Record_HorseX2 = @"The below horses will score double (x2) for wins: ";
        Record_LastWinner = @"Winner :";
        Record_Score = @"Score ";
        // In each Horse_NewH array, index 0 holds the group heading and the indices after it hold
        // the variants. Horse_NewHB sets only index 0.
        Horse_NewHA[0] = @"Saddle";
        Horse_NewHA[1] = @"Standard";
        Horse_NewHA[2] = @"All-around Saddle";
        Horse_NewHA[3] = @"Reining Saddle";
        Horse_NewHA[4] = @"Racing Saddle";
        Horse_NewHA[5] = @"Trail Saddle";
        Horse_NewHB[0] = @"Reins";
        Horse_NewHC[0] = @"Hood";
        Horse_NewHC[1] = @"Standard";
        Horse_NewHC[2] = @"Hood";
        Horse_NewHC[3] = @"Hood";
        Horse_NewHD[0] = @"Horseshoes";
        Horse_NewHD[1] = @"Standard";
        Horse_NewHD[2] = @"Glue on plates";
        Horse_NewHD[3] = @"Glue tab shoe";
        Horse_NewHD[4] = @"Century support hind";
        Horse_NewHD[5] = @"Natural balance";
        Horse_NewHD[6] = @"Rim pad";
        Horse_NewHD[7] = @"World racing plate";
        Horse_NewHD[8] = @"Heart bar shoe";
        Horse_NewHD[9] = @"Egg bar shoe";
        Horse_NewHD[10] = @"Susspensorix";
        Horse_NewHD[11] = @"Straight bar shoe";
        Horse_NewHD[12] = @"Sigafoos (glue on shoe)";
        Horse_NewHE[0] = @"Blinkers";
        Horse_NewHE[1] = @"Half cup Blinkers";
        // Several adjacent Horse_NewHE entries repeat the same text, in the pairs 1–2, 3–4, 5–6,
        // 7–8 and 9–10, so the label alone cannot tell those indices apart.
        Horse_NewHE[2] = @"Half cup Blinkers";
        Horse_NewHE[3] = @"Full cup Blinkers";
        Horse_NewHE[4] = @"Full cup Blinkers";
        Horse_NewHE[5] = @"Visor";
        Horse_NewHE[6] = @"Visor";
        Horse_NewHE[7] = @"Pacifier";
        Horse_NewHE[8] = @"Pacifier";
        Horse_NewHE[9] = @"Pacifier with Cowls";
        Horse_NewHE[10] = @"Pacifier with Cowls";
        // Horse_NewShortHF is a single short label kept apart from the Horse_NewHF array, whose
        // index 0 holds the longer heading.
        Horse_NewShortHF = @"Pieces";
        Horse_NewHF[0] = @"Cheek Pieces";
        Horse_NewHF[1] = @"Cheek Pieces 200mm";
        Horse_NewHF[2] = @"Cheek Pieces 250mm";
        Horse_NewHF[3] = @"Browband 200mm";
        Horse_NewHF[4] = @"Browband 250mm";
        // All five Horse_NewHG entries, indices 0 to 4, hold the same text, so the heading and
        // every variant display alike.
        Horse_NewHG[0] = @"Ear Muffs";
        Horse_NewHG[1] = @"Ear Muffs";
        Horse_NewHG[2] = @"Ear Muffs";
        Horse_NewHG[3] = @"Ear Muffs";
        Horse_NewHG[4] = @"Ear Muffs";
        Horse_NewHH[0] = @"Nose Band";
        Horse_NewHH[1] = @"Nose Band 200mm";
        Horse_NewHH[2] = @"Nose Band 250mm";
        Horse_NewHH[3] = @"Crossover";
        Horse_NewHH[4] = @"Hanoverian";
        Horse_NewHH[5] = @"Kyneton";
        Horse_NewHI[0] = @"Others";
        Horse_NewHI[1] = @"Stallion Chain";
        Horse_NewHI[2] = @"Blindfold";
        Horse_NewHI[3] = @"Cornell Collar";
        Horse_NewHI[4] = @"Brush Pricker";
        Horse_NewHJ[0] = @"Tongue Tie";
        Horse_NewHJ[1] = @"Standard";
        Horse_NewHJ[2] = @"Leather";
        Horse_NewHJ[3] = @"Rubber";
        Horse_NewHJ[4] = @"W Tongue Clip";
        Horse_NewHK[0] = @"Bits";
        Horse_NewHK[1] = @"Gag, Polo (Snaffle) Bit";
        Horse_NewHK[2] = @"D (Snaffle) Bit";
        Horse_NewHK[3] = @"Rubber D (Snaffle) Bit";
        Horse_NewHK[4] = @"Loose Ring Snaffle Bit";
        Horse_NewHK[5] = @"German Hollow Mouth (Snaffle) Bit";
        Horse_NewHK[6] = @"Egg-butt Copper Snaffle Bit";
        Horse_NewHK[7] = @"Ring Tongue Bit";
        Horse_NewHK[8] = @"Ring Bit";
        Horse_NewHK[9] = @"Norton Bit";
        Horse_NewHK[10] = @"Lugging Bit";
        Horse_NewHL[0] = @"Bandages";
        Horse_NewHL[1] = @"Standard";
        Horse_NewHL[2] = @"Self-adhesive";
        Horse_NewHL[3] = @"Adhesive";
        // These five fields were already assigned earlier in the method. They are set again to
        // identical strings, which leaves the final values unchanged.
        RecoverAP_Title = @"Recover AP";
        RecoverAP_Name = @"Recovery gel";
        Breed_BornRate = "Inherit %";
        Series_ConditionTitle = @"Criteria ";
        Series_ConditionSuccess = @"Prize ";
        // Series_Result is assigned only here, after the repeated fields.
        Series_Result = @"This season's result";
        // The News_Events1 to News_Events3 fields are numbered names, not array slots, and hold
        // the three event-tab labels.
        News_Events1 = @"Daily missions";
        News_Events2 = @"Achievements";
        News_Events3 = @"Limited time";
    }
}
