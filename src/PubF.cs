/*
 * Holds the game's shared runtime state as public static fields on one MonoBehaviour type: device
 * and display settings, the current user's currencies and counters, outfit choices, notification
 * flags, training values, list paging state, and the Texture2D references used to draw the
 * interface. There are no methods here. Other code reads and writes every value directly through
 * PubF.Name, so a change made by one script is seen at once by all others. Only one field has an
 * initializer, so at startup numbers are zero, flags false, Rects all-zero, the DateTime at
 * DateTime.MinValue and textures null until something assigns them.
 */
using UnityEngine;

[System.Serializable]
public partial class PubF:MonoBehaviour{
	// no save
	public static int		gDeviceType;
	/// <summary>
	/// Every field from here down is static, so it belongs to the type and not to any PubF
	/// component. All instances see the same value, reading it needs no instance, and Unity's
	/// serializer does not store static fields. A value therefore lasts only until code overwrites
	/// it or the domain reloads.
	/// </summary>
	public static int		gLang;
	public static int		gDisplaySize;
	public static bool		gNewSave;
	/// <summary>
	/// Both floats start at 0f. Any division by gFPS made before it is first assigned gives
	/// infinity or NaN instead of throwing.
	/// </summary>
	public static float		gTimeElapsed;
	public static float		gFPS;
	public static int		gRaceRemindSec;
	/// <summary>
	/// These four Rects start as Rect(0,0,0,0). Rect.Contains needs x &gt;= xMin and x &lt; xMax,
	/// which no point meets when both bounds are 0, so a click test against one of them fails until
	/// it is given a real area.
	/// </summary>
	public static Rect		ButAddActionPoint;
	public static Rect		ButAddCredits;
	public static Rect		ButAddCoin;
	public static Rect		ButWater;


	/// <summary>
	/// A long, so ids above int's 2,147,483,647 fit. Copying it into an int needs an explicit cast
	/// that drops the high bits.
	/// </summary>
	public static long		gUserID;
	public static int		gNewUser;
	public static int		gUserLoginGift;
	public static int		gHaveDailyBonus;
	public static int		gUserVIP;
	public static int		gUserLevel;
	public static int		gUserLevelPer;
	/// <summary>
	/// Defaults to DateTime.MinValue. DateTime.Now minus that value is a span of about two thousand
	/// years, so an elapsed-time check made before assignment sees it as long past.
	/// </summary>
	public static System.DateTime gRestartTime;
	/// <summary>
	/// Credits and coin are long, while gItemAddCredits is long and gItemAddCoin is int further
	/// down. Adding an int to a long widens it implicitly, but storing either total back into an
	/// int needs a cast.
	/// </summary>
	public static long		gCredits;
	public static long		gCoin;
	public static int		gSpecialPoint;
	/// <summary>
	/// Being long against the int gMaxActionPoint, a comparison such as gActionCount &lt;
	/// gMaxActionPoint promotes the max to long and needs no cast.
	/// </summary>
	public static long		gActionCount;	// User ActionPoint
	/// <summary>
	/// The explicit 0 is the same value the field would get without it, so it does not change
	/// startup state.
	/// </summary>
	public static int		gActionRacNo = 0;
	public static int		gMaxActionPoint;
	/// <summary>
	/// gHorse/gMaxHorse, gRanchHorse/gMaxRanchHorse and gBornHorse/gMaxBornHorse are independent
	/// count and limit pairs. Nothing here keeps a count at or below its max, so any limit check
	/// has to be made by the code that writes them.
	/// </summary>
	public static int		gHorse;
	public static int		gMaxHorse;
	public static float		gNoofWeek;
	public static int		gExpiredRace;
	public static int		gRanchHorse;
	public static int		gMaxRanchHorse;
	public static int		gBornHorse;
	public static int		gMaxBornHorse;
	public static float		gUserPayAmount;
	/// <summary>
	/// Body, sleeve and cap each have one style int and three colour ints indexed 0, 1 and 2. Code
	/// that builds an outfit reads all four fields of a group together.
	/// </summary>
	public static int		gBodyStyle;
	public static int		gBodyColour0;
	public static int		gBodyColour1;
	public static int		gBodyColour2;
	public static int		gSleeveStyle;
	public static int		gSleeveColour0;
	public static int		gSleeveColour1;
	public static int		gSleeveColour2;
	public static int		gCapStyle;
	public static int		gCapColour0;
	public static int		gCapColour1;
	public static int		gCapColour2;
	/// <summary>
	/// The food counters are separate int fields named by number, not an array. Code that picks one
	/// by number has to map each number to its field itself.
	/// </summary>
	public static int		gUserFood1;
	public static int		gUserFood15;
	public static int		gUserFood16;
	public static int		gUserFood17;
	public static int		gUserFood18;
	public static int		gUserJockeyCoupon;
	/// <summary>
	/// These group, friend, gift, horse and mail ints all start at 0 and are overwritten as a whole
	/// by whatever assigns them. This type adds or clears nothing on its own.
	/// </summary>
	public static int		gGroupAction;
	public static int		gGroupMsg;
	public static int		gFriendRequest;
	public static int		gNewGift;
	public static int		gNewHorse;
	public static int		gNewMail;
	public static int		gNewUserMail;
	public static int		gNewGroupMail;	
	public static int		gFirstHorse;
	public static int		gFirstItem;
	public static int		gUSR_PKS_No;
	public static int	    gUSR_PAS_Item;					// 104.04.20
	public static long      gUSR_CoinChamp_Count;			// 104.04.20
	public static int		gUserSetPassword;
	public static int		gFirstPay;
	public static int		gFBShare;
	public static int		gAdvView;
	public static long		gEventRacCount;
	public static int		gEventCount1;
	public static int		gEventCount2;
	/// <summary>
	/// gBuyHorseEvents and gPaymentHorseEvents each have a bool _Detail partner that starts false,
	/// while gInAppEvents has none.
	/// </summary>
	public static int		gBuyHorseEvents;
	public static bool		gBuyHorseEvents_Detail;
	public static int		gInAppEvents;
	public static int		gPaymentHorseEvents;
	public static bool		gPaymentHorseEvents_Detail;
	public static int		gDailyOneHorse;		// 104.07.08 have daily free horse today
	public static int		gRAWHorse;	// 104.07.08 user now has raw horse
	/// <summary>
	/// The series values come in two fixed slots, 1 and 2, each with a No, an HHC_Grade and an
	/// HHC_Born int. A third slot would need three new fields, because nothing here is indexed.
	/// </summary>
	public static int		gEVE_BetAmt;	// 104.06.21 for train race event
	public static int		gEVE_DoublePrize;	// 104.06.21
	public static int		gEVE_DoubleItem;	// 104.06.21	
	public static int		gEVE_Series;	// 104.06.21	
	public static int		gEVE_Series_No1;	// 104.06.21
	public static int		gEVE_Series_HHC_Grade1;	// 104.06.21
	public static int		gEVE_Series_HHC_Born1;	// 104.06.21
	public static int		gEVE_Series_No2;	// 104.06.21
	public static int		gEVE_Series_HHC_Grade2;	// 104.06.21
	public static int		gEVE_Series_HHC_Born2;	// 104.06.21
	
	
	/// <summary>
	/// One last-seen number per mail kind, each starting at 0. Code that compares incoming mail
	/// numbers against these treats every positive number as newer until they are set.
	/// </summary>
	public static long		gLastMailSysNo;
	public static long		gLastMailUserNo;
	public static long		gLastMailGroupNo;
	
	public static int		gUserFriend;
	public static int		gUserAddFriend;
	/// <summary>
	/// The lifetime tallies below are long. Each of INT, G1, G2, G3, First, Second, Third, Fourth
	/// and Lost has an int gCur twin further down.
	/// </summary>
	public static long		gUserRecordRank;
	public static long		gUserNoofRace;	// 104.04.16 change int to long
	public static long		gUserINT;
	public static long		gUserG1;
	public static long		gUserG2;
	public static long		gUserG3;
	public static long		gUserFirst;
	public static long		gUserSecond;	// 103.12.22 change int to long
	public static long		gUserThird;
	public static long		gUserFourth;
	public static long		gUserLost;
	/// <summary>
	/// The gCur group is int while the lifetime group is long. Copying a lifetime value into its
	/// gCur twin needs an explicit cast that truncates above 2,147,483,647. gCurUserPoint has no
	/// lifetime counterpart.
	/// </summary>
	public static int		gCurUserPoint;
	public static int		gCurUserINT;
	public static int		gCurUserG1;
	public static int		gCurUserG2;
	public static int		gCurUserG3;
	public static int		gCurUserFirst;
	public static int		gCurUserSecond;
	public static int		gCurUserThird;
	public static int		gCurUserFourth;
	public static int		gCurUserLost;
	/// <summary>
	/// Four full-win tallies, the first unsuffixed and the rest suffixed 2 to 4, all long and
	/// starting at 0.
	/// </summary>
	public static long		gUserNoofFullWin;
	public static long		gUserNoofFullWin2;
	public static long		gUserNoofFullWin3;
	public static long		gUserNoofFullWin4;
	
	/// <summary>
	/// Cup counts are long, matching the lifetime tallies above rather than the int gCur group.
	/// </summary>
	public static long		gUserCupFull;
	public static long		gUserCupINT;
	public static long		gUserCupG1;	
	public static long		gUserCupG2;
	public static long		gUserCupG3;
	
	public static int		gUserNoofTopTrainer;
	public static int		gUserNoofTopHorse;
	/// <summary>
	/// These group ids are int, while gGRPID below is long. Assigning gGRPID into either one needs
	/// an explicit cast.
	/// </summary>
	public static int		gUSR_Champ_GRP_ID;
	public static int		gUSR_ChampG1_GRP_ID;
	public static int		gUserWorldFinishRace;
	public static int		gUserNoofReceiveHorse;
	public static int		gUserNoofRacingResult;
	public static int		gUserNoofBettingResult;
	public static long		gGRPID;
	public static int		gGRPPosition;
	public static long		gGRPRecordRank;
	/// <summary>
	/// Ranch, born-horse and horse-info lists each pair an int LastNo with a bool Connected that
	/// starts false. The race card instead pairs its LastNo with a SelectBak int and has no
	/// Connected flag.
	/// </summary>
	public static int		gRanchListLastNo;
	public static bool		gRanchListConnected;
	public static int		gBornHorseListLastNo;
	public static bool		gBornHorseListConnected;
	public static int		gHorseInfoLastNo;
	public static bool		gHorseInfoConnected;
	public static int		gRaceCardLastNo;
	public static int		gRaceCardSelectBak;
	public static bool		gUserGiftConnected;
	public static bool		gEVK_StartGetPic;
	/// <summary>
	/// Four ints come first, then eight floats. Starting, TurnRound and Control each have a raw
	/// value and a matching Ratio, while Speed and Power appear only as Ratio fields.
	/// </summary>
	public static int		gTrain_HORAge;
	public static int		gTrain_HORWeight;
	public static int		gTrain_HORAllowTrain;
	public static int		gTrain_HORDistance;
	public static float		gTrain_HORSpeedRatio;
	public static float		gTrain_HORPowerRatio;
	public static float		gTrain_HORStarting;
	public static float		gTrain_HORTurnRound;
	public static float		gTrain_HORControl;
	public static float		gTrain_HORStartingRatio;
	public static float		gTrain_HORTurnRoundRatio;
	public static float		gTrain_HORControlRatio;
	/// <summary>
	/// These array indexes start at 0, which is a valid first index. A lookup made before
	/// assignment therefore reads the first element instead of failing with an out-of-range error.
	/// </summary>
	public static int		gHorseArrID;
	public static int		gJockeyArrID;
	public static int		gRaceListArrID;
	public static int		gControlMode ;
	/// <summary>
	/// Starts false and is only a flag. Nothing here sets or clears it, so its meaning depends on
	/// the code that writes it.
	/// </summary>
	public static bool		gSystemProcessing;

	// Full size Texture
	public static Texture2D TexPT_backButton2;
	/// <summary>
	/// Texture fields from here down hold references only and are null until assigned. Code that
	/// uses one must run after it has been loaded.
	/// </summary>
	public static Texture2D TexPT_btn_delete2;
	public static Texture2D TexPT_btn_Detail;
    public static Texture2D TexPT_icon_email;
	public static Texture2D TexPT_btn_help;
	public static Texture2D TexPT_Gift_icon;
	public static Texture2D TexPT_Horse_icon;
	public static Texture2D TexPT_User_icon;
	public static Texture2D TexPT_UserGroup_icon;
	public static Texture2D TexPT_Shirt_icon;
	public static Texture2D TexPT_Jockey_icon;
	public static Texture2D TexPT_qty1;
	public static Texture2D TexPT_qty2;
	public static Texture2D TexPT_qty3;
	public static Texture2D TexPT_GoToLinkButton;
	public static Texture2D TexPT_number_horse_tag;
	public static Texture2D TexPT_number_horse_tag_race;
	public static Texture2D TexPT_number_horse_tag_mating;	// 104.04.01
	/// <summary>
	/// Small stars and big stars are separate fields. The mating stars come in full and half
	/// versions, each plain and blue.
	/// </summary>
	public static Texture2D TexPT_star;
	public static Texture2D TexPT_orangeStar;
	public static Texture2D TexBN_horse_star_mating_2;	// 104.04.01
	public static Texture2D TexBN_horse_star_mating_half_2;	// 104.04.01
	public static Texture2D TexBN_horse_star_mating_2_blue;	// 104.04.01
	public static Texture2D TexBN_horse_star_mating_half_2_blue;	// 104.04.01
	
	public static Texture2D TexPT_Bigstar;
	public static Texture2D TexPT_BigorangeStar;
	/// <summary>
	/// Grade icons come first, then one icon per placing: First to Fourth and Lost.
	/// </summary>
	public static Texture2D TexPT_icon_GI ;
	public static Texture2D TexPT_icon_GII ;
	public static Texture2D TexPT_icon_GIII ;
	public static Texture2D TexPT_icon_GIint ;
	public static Texture2D TexPT_icon_First ;
	public static Texture2D TexPT_icon_Second ;
	public static Texture2D TexPT_icon_Third ;
	public static Texture2D TexPT_icon_Fourth ;
	public static Texture2D TexPT_icon_Lost ;
	public static Texture2D TexPT_btn_no ;
	public static Texture2D TexPT_btn_yes ;
	public static Texture2D TexFB_btn_facebook ;
	public static Texture2D TexLC_Connect;
	/// <summary>
	/// The top bar has a base texture and three variants named after coin, diamond and energy.
	/// </summary>
	public static Texture2D TexPT_bar_top;
	public static Texture2D TexPT_bar_top_coin;	
	public static Texture2D TexPT_bar_top_diamond;	
	public static Texture2D TexPT_bar_top_energy;	
	public static Texture2D TexPT_digi_dot;
	public static Texture2D TexPT_icon_male;
	public static Texture2D TexPT_icon_female;
	public static Texture2D TexPT_rider_ticket;	// 104.07.17
	public static Texture2D TexPT_btn_light_selecting;	// 104.06.26
	public static Texture2D TexPT_info_tag_weather;	// 104.07.12
	public static Texture2D TexPT_info_tag_weather_1;	// 104.07.12
	public static Texture2D TexPT_info_tag_weather_2;	// 104.07.12
	public static Texture2D TexPT_info_tag_weather_3;	// 104.07.12
	public static Texture2D TexPT_btn_light;	// 104.06.26
	public static Texture2D TexPT_ActionPoint_icon;	
	public static Texture2D TexPT_Coin_icon;	
	public static Texture2D TexPT_Credits_icon;	
	
	public static Texture2D TexMA_style_sign_bg;	
	public static Texture2D TexMA_style_arrow1;	
	public static Texture2D TexMA_arrow_down;	
	public static Texture2D TexMA_arrow_up;	
	public static Texture2D TexPT_timetable_serial_tag_selected;	// 104.06.30
	public static Texture2D TexPT_icon_ticket;	// 104.07.21
	public static Texture2D TexTR_rider_ticket;	// 104.07.22
	public static Texture2D TexPT_icon_friend;	// 104.07.22
	public static Texture2D TexPT_friend_bar_icon_horse_king;	// 104.07.22
	public static Texture2D TexPT_friend_bar_icon_trainer;	// 104.07.22
	public static Texture2D TexPT_friend_bar_icon_organization;	// 104.07.22
	public static Texture2D TexPT_FullWin;
	public static Texture2D TexPT_tag_A;
	public static Texture2D TexPT_tag_B;
	public static Texture2D TexPT_tag_C;
	public static Texture2D TexPT_tag_D;
	public static Texture2D TexGF_login_bonus_get_light;
	public static Texture2D TexGF_login_bonus_lv_btn;
	public static Texture2D TexGF_login_bonus_lv_btn_selecting_light;
	public static Texture2D TexGF_login_bonus_lv_btn_dark;
	public static Texture2D TexHorse_Shadow;
	public static Texture2D TexHorse_WhiteCloth;
	public static Texture2D TexHorse_RedCloth;
	public static Texture2D TexHorse_BlueCloth;
	public static Texture2D TexHorse_BodyA;
	public static Texture2D TexHorse_BodyB;
	/// <summary>
	/// The digits 0 to 9 are ten separate fields, not an array, so showing the digit 7 means
	/// picking TexPT_top_bar_no_7 by an explicit choice. The symbol textures that follow are chosen
	/// the same way.
	/// </summary>
	public static Texture2D TexPT_top_bar_no_0;
	public static Texture2D TexPT_top_bar_no_1;
	public static Texture2D TexPT_top_bar_no_2;
	public static Texture2D TexPT_top_bar_no_3;
	public static Texture2D TexPT_top_bar_no_4;
	public static Texture2D TexPT_top_bar_no_5;
	public static Texture2D TexPT_top_bar_no_6;
	public static Texture2D TexPT_top_bar_no_7;
	public static Texture2D TexPT_top_bar_no_8;
	public static Texture2D TexPT_top_bar_no_9;
	public static Texture2D TexPT_top_bar_no_stroke;
	public static Texture2D TexPT_top_bar_no_colon;
	public static Texture2D TexPT_top_bar_no_m2;
	public static Texture2D TexPT_top_bar_no_hyphen;
	public static Texture2D TexPT_top_bar_no_full_stop;
	public static Texture2D TexPT_top_bar_no_percent;
	public static Texture2D TexPT_top_bar_no_x;
	public static Texture2D TexPT_top_bar_no_comma;
	public static Texture2D TexPT_top_bar_no_plus;	// 104.04.24	create ITEM & event		
	public static Texture2D TexBR_arrow_bg;
	public static Texture2D TexBR_arrow_up;
	public static Texture2D TexBR_arrow_down;
	/// <summary>
	/// The speak box is built from parts suffixed 1, 2 and 3: body, bottom, head and name.
	/// </summary>
	public static Texture2D Texbox_speak_body_1;
	public static Texture2D Texbox_speak_body_2;
	public static Texture2D Texbox_speak_body_3;	
	public static Texture2D Texbox_speak_bottom_1;
	public static Texture2D Texbox_speak_bottom_2;
	public static Texture2D Texbox_speak_bottom_3;
	public static Texture2D TexPT_Box_Exit;
	public static Texture2D Texbox_speak_head_1;	
	public static Texture2D Texbox_speak_head_2;
	public static Texture2D Texbox_speak_head_3;
	public static Texture2D Texbox_speak_name_1;	
	public static Texture2D Texbox_speak_name_2;
	public static Texture2D Texbox_speak_name_3;	
	public static Texture2D Texbox_detail_4;
	public static Texture2D Texbox_detail_5;
	public static Texture2D Texbox_detail_6;
	public static Texture2D Texbox_detail_7;
	public static Texture2D Texbox_detail_8;
	public static Texture2D Texbox_highlight_a;	
	public static Texture2D Texbox_highlight_b;
	public static Texture2D Texbox_highlight_c;
	public static Texture2D Texbox_leather_body_separate_1;
	public static Texture2D Texbox_leather_body_separate_2;
	public static Texture2D Texbox_leather_body_separate_3;
	public static Texture2D Texbox_leather_body_separate_vertical_1;	
	public static Texture2D Texbox_leather_body_separate_vertical_2;	
	public static Texture2D Texbox_leather_body_separate_vertical_3;	
	public static Texture2D TexPT_btn_up;
	public static Texture2D TexPT_btn_down;
	public static Texture2D TexPT_btn_left;
	public static Texture2D TexPT_btn_right;
	/// <summary>
	/// Each coloured button below comes as a _1, _2 and _3 triple. Code that draws one button reads
	/// all three fields of its triple.
	/// </summary>
	public static Texture2D TexPT_btn_green_1;
	public static Texture2D TexPT_btn_green_2;
	public static Texture2D TexPT_btn_green_3;
	public static Texture2D TexPT_btn_red_1;
	public static Texture2D TexPT_btn_red_2;
	public static Texture2D TexPT_btn_red_3;
	public static Texture2D TexPT_btn_blue_1;
	public static Texture2D TexPT_btn_blue_2;
	public static Texture2D TexPT_btn_blue_3;
	public static Texture2D TexPT_btn_dark_1;
	public static Texture2D TexPT_btn_dark_2;
	public static Texture2D TexPT_btn_dark_3;
	public static Texture2D TexPT_btn_orange_1;
	public static Texture2D TexPT_btn_orange_2;
	public static Texture2D TexPT_btn_orange_3;	
	public static Texture2D TexPT_btn_gold_1;
	public static Texture2D TexPT_btn_gold_2;
	public static Texture2D TexPT_btn_gold_3;	
	/// <summary>
	/// Energy, credit and diamond icons each have a _1 to _3 triple plus an unsuffixed single
	/// texture, and later a _dark single.
	/// </summary>
	public static Texture2D TexPT_btn_energy_icon_1;
	public static Texture2D TexPT_btn_energy_icon_2;
	public static Texture2D TexPT_btn_energy_icon_3;	
	public static Texture2D TexPT_btn_energy_icon;	
	public static Texture2D TexPT_btn_credit_icon_1;	
	public static Texture2D TexPT_btn_credit_icon_2;
	public static Texture2D TexPT_btn_credit_icon_3;	
	public static Texture2D TexPT_btn_credit_icon;	
	public static Texture2D TexPT_btn_diamond_icon_1;	
	public static Texture2D TexPT_btn_diamond_icon_2;
	public static Texture2D TexPT_btn_diamond_icon_3;	
	public static Texture2D TexPT_btn_diamond_icon;	
	public static Texture2D TexPT_btn_icon_dark_1;	// 104.05.08
	public static Texture2D TexPT_btn_icon_dark_2;	// 104.05.08
	public static Texture2D TexPT_btn_icon_dark_3;	// 104.05.08
	public static Texture2D TexPT_btn_gold_black_1;	// 104.05.08
	public static Texture2D TexPT_btn_gold_black_2;	// 104.05.08
	public static Texture2D TexPT_btn_gold_black_3;	// 104.05.08
	public static Texture2D TexPT_btn_pink_1;
	public static Texture2D TexPT_btn_pink_2;
	public static Texture2D TexPT_btn_pink_3;	
	public static Texture2D TexPT_btn_credit_icon_dark;	// 104.05.08
	public static Texture2D TexPT_btn_diamond_icon_dark;	// 104.05.08
	public static Texture2D TexPT_btn_energy_icon_dark;	// 104.05.08
	/// <summary>
	/// The bet button textures come in triples suffixed a, b and c rather than 1 to 3.
	/// </summary>
	public static Texture2D TexBE_bet_2a_btn_1a;	// 104.07.20
	public static Texture2D TexBE_bet_2a_btn_1b;	// 104.07.20
	public static Texture2D TexBE_bet_2a_btn_1c;	// 104.07.20
	public static Texture2D TexBE_bet_3_btn_1a;	// 104.07.06
	public static Texture2D TexBE_bet_3_btn_1b;	// 104.07.06
	public static Texture2D TexBE_bet_3_btn_1c;	// 104.07.06
	public static Texture2D TexBE_bet_2_btn_1_dark_a;	// 104.07.06
	public static Texture2D TexBE_bet_2_btn_1_dark_b;	// 104.07.06
	public static Texture2D TexBE_bet_2_btn_1_dark_c;	// 104.07.06
	/// <summary>
	/// Only the first field of this highlight triple has a trailing comment, but all three belong
	/// to the same set.
	/// </summary>
	public static Texture2D TexPT_btn_highlight_1;	// 104.07.20
	public static Texture2D TexPT_btn_highlight_2;
	public static Texture2D TexPT_btn_highlight_3;	
	public static Texture2D TexBE_bet_2_btn_1_light_a;	// 104.07.06
	public static Texture2D TexBE_bet_2_btn_1_light_b;	// 104.07.06
	public static Texture2D TexBE_bet_2_btn_1_light_c;	// 104.07.06
	/// <summary>
	/// Ability boxes A to F each have three textures, eighteen in all, plus the S, SS and question
	/// textures, making twenty-one fields.
	/// </summary>
	public static Texture2D TexPT_box_ability_A1;	// 104.04.16
	public static Texture2D TexPT_box_ability_A2;	// 104.04.16
	public static Texture2D TexPT_box_ability_A3;	// 104.04.16
	public static Texture2D TexPT_box_ability_B1;	// 104.04.16
	public static Texture2D TexPT_box_ability_B2;	// 104.04.16
	public static Texture2D TexPT_box_ability_B3;	// 104.04.16
	public static Texture2D TexPT_box_ability_C1;	// 104.04.16
	public static Texture2D TexPT_box_ability_C2;	// 104.04.16
	public static Texture2D TexPT_box_ability_C3;	// 104.04.16
	public static Texture2D TexPT_box_ability_D1;	// 104.04.16
	public static Texture2D TexPT_box_ability_D2;	// 104.04.16
	public static Texture2D TexPT_box_ability_D3;	// 104.04.16
	public static Texture2D TexPT_box_ability_E1;	// 104.04.16
	public static Texture2D TexPT_box_ability_E2;	// 104.04.16
	public static Texture2D TexPT_box_ability_E3;	// 104.04.16
	public static Texture2D TexPT_box_ability_F1;	// 104.04.16
	public static Texture2D TexPT_box_ability_F2;	// 104.04.16
	public static Texture2D TexPT_box_ability_F3;	// 104.04.16
	public static Texture2D TexPT_box_ability_S;	// 104.04.16
	public static Texture2D TexPT_box_ability_SS;	// 104.04.16
	public static Texture2D TexPT_box_ability_question;	// 104.04.16
	/// <summary>
	/// Four stamp textures numbered 1 to 4, held as separate fields.
	/// </summary>
	public static Texture2D TexLC_memu_stamp_1;	// 104.04.14
	public static Texture2D TexLC_memu_stamp_2;	// 104.04.14
	public static Texture2D TexLC_memu_stamp_3;	// 104.04.14
	public static Texture2D TexLC_memu_stamp_4;	// 104.04.14
	public static Texture2D TexMA_menu_btn_tick;	// 104.04.14
	public static Texture2D TexMA_box_list_btn;	// 104.04.14
	public static Texture2D TexMA_tag_max;	// 104.04.14
	public static Texture2D TexPT_btn_fb;	// 104.04.13
	public static Texture2D TexPT_btn_purchase_box;	// 104.04.13
	public static Texture2D TexPT_Dark_BG;
	public static Texture2D TexMA_box_leather_inside_separate;	
	public static Texture2D TexMA_box_leather_inside_separate_2;
	public static Texture2D TexPT_login_item_beer;	
	public static Texture2D TexPT_login_item_ginseng;	
	public static Texture2D TexPT_login_item_vitamin;	
	public static Texture2D TexMA_box_leather_bg;	// 104.06.02	education compare box
	public static Texture2D TexMA_btn_no_w46_box_leather;	// 104.06.02	education compare box
	public static Texture2D TexMA_table_power_bar_1;	// 104.06.02	education compare box
	public static Texture2D TexMA_table_power_bar_2;	// 104.06.02	education compare box
	public static Texture2D TexMA_table_power_bar_3;	// 104.06.02	education compare box
	public static Texture2D Texbox_4_body_2;	// for 馬匹登記	
	public static Texture2D TexMA_table_power_bar1_2;	// 104.06.08	update box_ability
	public static Texture2D TexMA_table_power_bar2_2;	// 104.06.08	update box_ability
	public static Texture2D TexMA_table_power_bar3_2;	// 104.06.08	update box_ability
	public static Texture2D TexMA_table_power_bar4_2;	// 104.06.08	update box_ability
	/// <summary>
	/// Eleven login reward textures, one field per reward kind, each null until assigned.
	/// </summary>
	public static Texture2D TexMA_login_reward_coin;	
	public static Texture2D TexMA_login_reward_diamond;	
	public static Texture2D TexMA_login_reward_ganoderma;	
	public static Texture2D TexMA_login_reward_apple_vinegar;	
	public static Texture2D TexMA_login_reward_vitamin;	
	public static Texture2D TexMA_login_reward_recover_cure;	
	public static Texture2D TexMA_login_reward_calcium;	
	public static Texture2D TexMA_login_reward_electrolyte;	
	public static Texture2D TexMA_login_reward_amino_acid;	
	public static Texture2D TexMA_login_reward_teaser;	
	public static Texture2D TexMA_login_reward_rider_ticket;	
	/// <summary>
	/// Two box pictures named for five and six stars. Nothing here picks between them.
	/// </summary>
	public static Texture2D TexMA_box_pic_3_5star;
	public static Texture2D TexMA_box_pic_3_6star;
	public static Texture2D TexPT_bar_top_add_btn;	
	
	public static Texture2D TexSH_x2;	
	public static Texture2D TexMD_Girl;	
	
	/// <summary>
	/// Null until code assigns a texture. Anything drawing it before then has no image.
	/// </summary>
	public static Texture2D TexFB_Photo;

	/// <summary>
	/// Item bonus amounts, all starting at 0. Only the credits bonus is long, matching gCredits,
	/// while gItemAddCoin is int against the long gCoin.
	/// </summary>
	public static int gItemAddSpeed;
	public static int gItemAddPower;
	public static int gItemAddGreen;
	public static int gItemAddDirt;
	public static int gItemAddRain;
	public static int gItemAddStarting;
	public static int gItemAddTurnRound;
	public static int gItemAddControl;
	public static int gItemAddHeart;
	public static int gItemAddOblique;
	public static int gItemAddClockwise;
	public static int gItemAddCounterClock;
	public static long gItemAddCredits;
	public static int gItemAddCoin;
	
	/// <summary>
	/// gWaterInterval starts at 0f and gWaterCurNo at 0. An animation step that reads them before
	/// setup starts from the first picture with no delay.
	/// </summary>
	public static float gWaterInterval;		// for WaterAni show time interval
	public static int gWaterLeft;			// for WaterAni left		
	public static int gWaterTop;			// for WaterAni top		
	public static int gWaterCurNo;			// for WaterAni current picture No.
	/// <summary>
	/// Starts at 0f, like the other float timers here, until code assigns it.
	/// </summary>
	public static float gLast5SoundInterval;		// for Last5 Sound time interval
}
