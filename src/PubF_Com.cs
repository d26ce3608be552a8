/*
 * Holds PubF's shared state as public static fields: prices and limits, screen and button layout,
 * server-supplied strings, per-horse and per-event data lists, fixed texture slots and message and
 * detail lists. No methods are declared here, and any code can read or overwrite these fields
 * directly because none is const or readonly. All initializers run once, in the order written,
 * when PubF's static fields are first set up. Array sizes taken from gMaxSpecialHR and
 * RunV.gMaxRacingHorse are fixed at that moment. The UnityScript Array fields start empty and grow
 * as code adds to them. Fixed-size arrays start with null, zero or empty slots that other code
 * must assign before use.
 */
using UnityEngine;
using System.Collections; // C#
using System.Collections.Generic; // C#
using UnityScript.Lang; // For UnityScript.Lang.Array; 
public partial class PubF : MonoBehaviour 
{
	// From Unity
	[System.NonSerialized] static public string gVersion="1.14"; 
	/// <summary>
	/// Together with gScreenHeight this gives a 1280 by 720 size. The gLButton rectangles further
	/// down fit inside it: x 1170 plus width 100 ends at 1270, and the lowest one, at y 610 with
	/// height 80, ends at 690.
	/// </summary>
	[System.NonSerialized] static public int gScreenWidth=1280; 
	[System.NonSerialized] static public int gScreenHeight=720; 

	/// <summary>
	/// Only gMaxSpecialHR feeds array sizes below. gMinSpecialHR is not used in any initializer
	/// here, so changing it affects no array length.
	/// </summary>
	[System.NonSerialized] static public int gMinSpecialHR=14; 
	/// <summary>
	/// This value sizes TexHorse and both horse icon arrays at 26 slots (25 + 1), so index 25 is
	/// the last valid one. Assigning a new value at run time does not resize those arrays, because
	/// their lengths are fixed when the static initializers run.
	/// </summary>
	[System.NonSerialized] static public int gMaxSpecialHR=25; 
	/// <summary>
	/// The prices and amounts from here on are plain static ints rather than const, so code can
	/// overwrite them at run time, for example with values received later. Every read after such an
	/// assignment sees the new number.
	/// </summary>
	[System.NonSerialized] static public int gBuyHorseCoin=8; 
	/// <summary>
	/// Ten times gBuyHorseCoin exactly (8 x 10 = 80), unlike the food and item tiers further down.
	/// The two are separate fields, so changing one leaves the other as it was.
	/// </summary>
	[System.NonSerialized] static public int gBuyTenHorseCoin=80; 
	[System.NonSerialized] static public int gRanchAddSpaceCoin=40; 
	[System.NonSerialized] static public int gRanchAddBornSpaceCoin=40; 
	[System.NonSerialized] static public int gCombineHorseCoin=30; 
	[System.NonSerialized] static public int gRecoverHorseCoin=30; 
	[System.NonSerialized] static public int gDirectRecoverHorseCoin=500; 
	/// <summary>
	/// This pairs with gCoinToActionPoint_AP further down, which holds 60. Read as a ratio, the two
	/// give 6 per coin, so changing either field alters that rate.
	/// </summary>
	[System.NonSerialized] static public int gCoinToActionPoint_Coin=10; 
	[System.NonSerialized] static public int gChangeShirtCoin=3;
	[System.NonSerialized] static public int gAddFriendBonusCoin=5; 
	[System.NonSerialized] static public int gCoinChampRegisterCoin=50; 
	[System.NonSerialized] static public int gSendPublicMsgCoin=1; 
	[System.NonSerialized] static public int gCreateGroupCoin=20; 
	[System.NonSerialized] static public int gHorseAddSpace_Plan1=20; 
	[System.NonSerialized] static public int gHorseAddSpace_Plan2=40; 
	[System.NonSerialized] static public int gHorseAddSpace_Plan3=60; 
	[System.NonSerialized] static public int gTransferHorseCredits=20; 
	[System.NonSerialized] static public int gUserDefaultCredits=1000; 
	[System.NonSerialized] static public int gFBShareCredits=20; 
	[System.NonSerialized] static public int gEatCredits=10; 
	[System.NonSerialized] static public int gChangeRMCredits=20; 
	[System.NonSerialized] static public int gChangeItemCredits=20; 
	[System.NonSerialized] static public int gItemChangeColorCredits=10; 
	[System.NonSerialized] static public int gJockeyUseCoupon=1; 
	[System.NonSerialized] static public int gViewRacingActionPoint=1; 
	/// <summary>
	/// Partner of gCoinToActionPoint_Coin above; the two lines sit apart but are meant to be read
	/// together.
	/// </summary>
	[System.NonSerialized] static public int gCoinToActionPoint_AP=60;
	[System.NonSerialized] static public int gNextMonthActionPoint=2; 
	[System.NonSerialized] static public int gTrainingActionPoint=1; 
	[System.NonSerialized] static public int gFullWinCredits=10000; 
	[System.NonSerialized] static public int gFullWinCoin=100; 

	/// <summary>
	/// Each food price comes in three fields for the _x1, _x3 and _x10 suffixes. Taking the suffix
	/// as a count, food 1 costs 60, 40 and 30 per unit (60, 120/3, 300/10). Food 15 gives 15, 10
	/// and 6, and food 16 gives 8, about 5.33 and 4. So in every food row here the larger tier is
	/// cheaper per unit.
	/// </summary>
	[System.NonSerialized] static public int gBuyFoodCoin1_x1=60; 
	[System.NonSerialized] static public int gBuyFoodCoin1_x3=120;
	[System.NonSerialized] static public int gBuyFoodCoin1_x10=300;
	[System.NonSerialized] static public int gBuyFoodCoin15_x1=15; 
	[System.NonSerialized] static public int gBuyFoodCoin15_x3=30;
	[System.NonSerialized] static public int gBuyFoodCoin15_x10=60;
	[System.NonSerialized] static public int gBuyFoodCoin16_x1=8; 
	[System.NonSerialized] static public int gBuyFoodCoin16_x3=16;
	[System.NonSerialized] static public int gBuyFoodCoin16_x10=40;

	/// <summary>
	/// Four item rows follow with the same three suffixes. Items 2, 3 and 4 hold identical values
	/// (15, 30 and 60), so a price change meant for all of them has to be made in each field
	/// separately.
	/// </summary>
	[System.NonSerialized] static public int gBuyItemCoin1_x1=30; 
	[System.NonSerialized] static public int gBuyItemCoin1_x3=60;
	[System.NonSerialized] static public int gBuyItemCoin1_x10=240;
	[System.NonSerialized] static public int gBuyItemCoin2_x1=15;
	[System.NonSerialized] static public int gBuyItemCoin2_x3=30;
	[System.NonSerialized] static public int gBuyItemCoin2_x10=60;
	[System.NonSerialized] static public int gBuyItemCoin3_x1=15;
	[System.NonSerialized] static public int gBuyItemCoin3_x3=30;
	[System.NonSerialized] static public int gBuyItemCoin3_x10=60;
	[System.NonSerialized] static public int gBuyItemCoin4_x1=15;
	[System.NonSerialized] static public int gBuyItemCoin4_x3=30;
	[System.NonSerialized] static public int gBuyItemCoin4_x10=60;
	
	/// <summary>
	/// Taking the suffix as a count, the jockey coupon tiers work out to 20, about 13.33 and 10 per
	/// unit.
	/// </summary>
	[System.NonSerialized] static public int gBuyJocCouCoin_x1=20;
	[System.NonSerialized] static public int gBuyJocCouCoin_x3=40;
	[System.NonSerialized] static public int gBuyJocCouCoin_x10=100;
	/// <summary>
	/// These four values rise with their suffix (1, 3, 10, 20). They are independent fields, so
	/// nothing here keeps them in rising order if one is changed.
	/// </summary>
	[System.NonSerialized] static public int gItemLevelUp2=1;
	[System.NonSerialized] static public int gItemLevelUp3=3;
	[System.NonSerialized] static public int gItemLevelUp4=10;
	[System.NonSerialized] static public int gItemLevelUp5=20;

	[System.NonSerialized] static public int gMaxMember=10;
	/// <summary>
	/// gSeriesCredits, gSeriesCoin and gSeriesType are parallel seven-slot lists. Slot 0 holds 0 in
	/// all three, and their non-zero values sit in slots 1 to 6; slot 1, for example, gives 1200,
	/// 100 and 1. Elements are boxed ints inside a UnityScript Array, so a reader gets an object
	/// back and must convert it before doing arithmetic.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gSeriesCredits= new UnityScript.Lang.Array( new object[]{0,1200,1200,600,600,800,600} );
	[System.NonSerialized] static public UnityScript.Lang.Array gSeriesCoin= new UnityScript.Lang.Array( new object[]{0,100,100,50,50,60,50} );
	/// <summary>
	/// Every non-zero slot in this list currently holds 1.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gSeriesType= new UnityScript.Lang.Array( new object[]{0,1,1,1,1,1,1} );
	[System.NonSerialized] static public string	gLinkIPAddress=""; 
	[System.NonSerialized] static public string	gLinkHeader=""; 

	/// <summary>
	/// Each link field starts as an empty string rather than null, so joining or comparing one
	/// before it is set does not throw. Any real value has to be assigned at run time.
	/// </summary>
	[System.NonSerialized] static public string gServerNewsLink=""; 
	[System.NonSerialized] static public string gMainScrLink=""; 
	[System.NonSerialized] static public string gRanchLink=""; 
	[System.NonSerialized] static public string gRaceListLink=""; 
	[System.NonSerialized] static public string	gRecordUserLink=""; 
	[System.NonSerialized] static public string	gGoPointLink=""; 
	[System.NonSerialized] static public string	gPaypalLink=""; 
	[System.NonSerialized] static public string	gShopHelpLink=""; 
	[System.NonSerialized] static public string	gUserInfoLink=""; 

	[System.NonSerialized] static public string gVIPLink="";
	/// <summary>
	/// The eight slots start as null, not as empty strings like the scalar string fields around
	/// them. Code that reads a slot before it is filled must allow for null.
	/// </summary>
	[System.NonSerialized] static public string[] gVIPGift = new string[8];
	/// <summary>
	/// Five GUISkin slots, all null until assigned; nothing here loads or assigns them.
	/// </summary>
	[System.NonSerialized] static public GUISkin[] MainSkin = new GUISkin[5];

	//
	// ------------------------- PreLoad.js ----------------
	//
	[System.NonSerialized] static public bool gFirstLoad=true;
	[System.NonSerialized] static public string gDevice=""; 
	[System.NonSerialized] static public string gDeviceID=""; 
	/// <summary>
	/// Starts true, so anything that checks it before device detection has run treats the device as
	/// a phone.
	/// </summary>
	[System.NonSerialized] static public bool gDevicePhone=true;
	[System.NonSerialized] static public string gGirlName=""; 
	[System.NonSerialized] static public string gLangStr="_Eng";
	[System.NonSerialized] static public int gFontSize=23;
	/// <summary>
	/// With gHorseTexHeight this gives a square 256 by 256 size; the two are separate fields and
	/// can diverge if one is reassigned.
	/// </summary>
	[System.NonSerialized] static public int gHorseTexWidth=256; 
	[System.NonSerialized] static public int gHorseTexHeight=256; 
	/// <summary>
	/// Both permissions start true and stay true until some code clears them.
	/// </summary>
	[System.NonSerialized] static public bool gAllowBet=true;
	[System.NonSerialized] static public bool gAllowUserRecover=true;
	[System.NonSerialized] static public string gDeviceLang=""; 

	/// <summary>
	/// Starts at 1.
	/// </summary>
	[System.NonSerialized] static public int gDisplayLevel=1;

	//
	// ------------------------- Generator.js ----------------
	// GenKey function
	[System.NonSerialized] static public string gRndSeed="";  // client seed
	/// <summary>
	/// The seeds are kept as strings and all start empty. Nothing here parses, combines or checks
	/// them.
	/// </summary>
	[System.NonSerialized] static public string gRndServerSeed=""; 
	[System.NonSerialized] static public string gBetRndSeed=""; 
	/// <summary>
	/// Color is a struct, so assigning gDefaultColor to a local copies it. Tinting that copy leaves
	/// this field white.
	/// </summary>
	[System.NonSerialized] static public Color gDefaultColor=Color.white; 
	[System.NonSerialized] static public string gButUpLastStr=""; // Button compare string

	//
	// ------------------------- PubF.js / Pub_Com.js ----------------
	//
	[System.NonSerialized] static public string gSep = Chr(31);
	/// <summary>
	/// Like gSep, each of these four single strings is produced by one call to Chr while the static
	/// fields are initialized, then shared by every reader. Because they are not readonly,
	/// reassigning one changes it for all code that reads it afterwards.
	/// </summary>
	[System.NonSerialized] static public string gInd = Chr(4);
	[System.NonSerialized] static public string gEnc = Chr(28);
	[System.NonSerialized] static public string gUTF8 = Chr(29);
	/// <summary>
	/// Two string slots, both null at start.
	/// </summary>
	[System.NonSerialized] static public string[] gGDArr = new string[2];
	/// <summary>
	/// A general growable list that starts empty; it is shared, so contents left by one user remain
	/// visible to the next.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gArr = new UnityScript.Lang.Array();
	/// <summary>
	/// Seven rectangles stacked in one column at x 1170, each 100 wide and 80 tall. Each starts 100
	/// below the one before (y 10, 110, and so on to 610), leaving 20 pixels between them. Rect is
	/// a struct, so editing a local copy of one leaves the field unchanged.
	/// </summary>
	[System.NonSerialized] static public Rect gLButton1=new Rect( 1170,10,100,80 );
	[System.NonSerialized] static public Rect gLButton2=new Rect( 1170,110,100,80 );
	[System.NonSerialized] static public Rect gLButton3=new Rect( 1170,210,100,80 );
	[System.NonSerialized] static public Rect gLButton4=new Rect( 1170,310,100,80 );
	[System.NonSerialized] static public Rect gLButton5=new Rect( 1170,410,100,80 );
	[System.NonSerialized] static public Rect gLButton6=new Rect( 1170,510,100,80 );
	[System.NonSerialized] static public Rect gLButton7=new Rect( 1170,610,100,80 );

	//
	// ------------------------- AASetting.js / Setup_Com.js --------------
	//
	[System.NonSerialized] static public string gPWD=""; 
	/// <summary>
	/// The login and identity strings all start empty and are held in memory for as long as the
	/// static fields exist.
	/// </summary>
	[System.NonSerialized] static public string gLoginCode=""; 
	[System.NonSerialized] static public string gUserName=""; 
	[System.NonSerialized] static public string gInviteCode=""; 

	//
	// ------------------------- GStart.js / Login_Com.js --------------
	//
	[System.NonSerialized] static public string gLastUpdateDate="";
	/// <summary>
	/// Five int slots, all 0 at start; valid indexes are 0 to 4.
	/// </summary>
	[System.NonSerialized] static public int[] gUserItem = new int[5];
	[System.NonSerialized] static public string gUSR_PackageOnce="";
	[System.NonSerialized] static public string gUSR_PackageDay="";
	[System.NonSerialized] static public string gUSR_PackageMonth="";
	/// <summary>
	/// DateTime.Now is read once, when PubF's static fields are initialized, and gives local time.
	/// Until code assigns this field it keeps that moment, not the time any later screen opens.
	/// </summary>
	[System.NonSerialized] static public System.DateTime gUSR_CoinChamp_StartTime = System.DateTime.Now;
	[System.NonSerialized] static public string gFirstPay_HHCName="";

	[System.NonSerialized] static public string gInAppSales=""; 
	/// <summary>
	/// The news dates are held as strings, so deciding whether one is newer than another depends on
	/// how the stored text is formatted or parsed.
	/// </summary>
	[System.NonSerialized] static public string gNewsDate=""; 
	[System.NonSerialized] static public string gLastNewsDate=""; 

	//
	// ------------------------- Ranch.js / Ranch_Com.js --------------------
	// Environment
	[System.NonSerialized] static public string gBuyHorseEvents_EndDate="";
	/// <summary>
	/// Thirty-six int counters, all 0 at start; index 35 is the last valid one and index 36 throws
	/// IndexOutOfRangeException.
	/// </summary>
	[System.NonSerialized] static public int[] gDailyEventsCount = new int[36];
	/// <summary>
	/// Each event here has a start date, an end date and a gift string, all held as text rather
	/// than DateTime. Any check of whether the current time falls in a range needs the stored text
	/// parsed first.
	/// </summary>
	[System.NonSerialized] static public string gEVE_BetAmt_StartDate="";
	[System.NonSerialized] static public string gEVE_BetAmt_EndDate="";
	[System.NonSerialized] static public string gEVE_BetAmt_Gift="";
	[System.NonSerialized] static public string gEVE_DoublePrize_StartDate="";
	[System.NonSerialized] static public string gEVE_DoublePrize_EndDate="";
	[System.NonSerialized] static public string gEVE_DoublePrize_Gift="";
	[System.NonSerialized] static public string gEVE_DoubleItem_StartDate="";
	[System.NonSerialized] static public string gEVE_DoubleItem_EndDate="";
	[System.NonSerialized] static public string gEVE_DoubleItem_Gift="";
	[System.NonSerialized] static public string gEVE_Series_StartDate="";
	[System.NonSerialized] static public string gEVE_Series_EndDate="";
	[System.NonSerialized] static public string gEVE_Series_Gift="";
	[System.NonSerialized] static public string gEVE_Series_HHC_Name1="";
	[System.NonSerialized] static public string gEVE_Series_HHC_Name2="";

	// user
	[System.NonSerialized] static public int gUserTCPRecLen=4000;
	/// <summary>
	/// Starts at 50; like the prices above it is a plain static int and can be replaced at run
	/// time.
	/// </summary>
	[System.NonSerialized] static public int gUserMaxFriend=50; 
	/// <summary>
	/// Four numbered special-list strings and four numbered full-win strings follow, each
	/// independent and empty at start.
	/// </summary>
	[System.NonSerialized] static public string gUserSpecialList=""; 
	[System.NonSerialized] static public string gUserSpecialList2=""; 
	[System.NonSerialized] static public string gUserSpecialList3=""; 
	[System.NonSerialized] static public string gUserSpecialList4=""; 
	[System.NonSerialized] static public string gCurUserRecord="";
	[System.NonSerialized] static public string gUserFullWin=""; 
	[System.NonSerialized] static public string gUserFullWin2=""; 
	[System.NonSerialized] static public string gUserFullWin3=""; 
	[System.NonSerialized] static public string gUserFullWin4=""; 
	/// <summary>
	/// Fourteen slots, the same count as the TexPT_Cup texture array further down, so any index
	/// from 0 to 13 is valid in both.
	/// </summary>
	[System.NonSerialized] static public int[] gUserTopCup = new int[14];

	// World Cup
	[System.NonSerialized] static public string gUserWorldCurRecord="";
	[System.NonSerialized] static public string gUserWorldFinishTime="";
	/// <summary>
	/// Three seven-slot int arrays of equal length, all zero at start, so one index from 0 to 6
	/// addresses the same position in each.
	/// </summary>
	[System.NonSerialized] static public int[] gUserWorldGift = new int[7];
	[System.NonSerialized] static public int[] gUserWorldGiftNo = new int[7];
	[System.NonSerialized] static public int[] gUserWorldGiftQty = new int[7];
	[System.NonSerialized] static public string gUserWorldGiftHorse="";

	/// <summary>
	/// Starts at 1 until assigned.
	/// </summary>
	[System.NonSerialized] static public int gUserRegion=1;
	
	// Horse
	[System.NonSerialized] static public string gAdvBuyHorseDate="";
	/// <summary>
	/// The default sort value is 4; gHORSortID below starts empty and is filled separately.
	/// </summary>
	[System.NonSerialized] static public int gHORSortBy=4;
	[System.NonSerialized] static public UnityScript.Lang.Array gHORSortID= new UnityScript.Lang.Array();
	/// <summary>
	/// All gHOR lists start empty, and nothing here links their lengths. Any code that reads the
	/// same index across several of them depends on whatever fills them adding to each one in step.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gHORID= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORNo= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORName= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORRegisterRaceCount= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORRegisterGroup= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORRegisterRaceNo= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORRegisterJOC_ID= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORLastRaceCount= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORLastRaceNo= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORPoint= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORAge= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORAgeCount= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORNoofRace= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORSex= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORPeriod= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORWeight= new UnityScript.Lang.Array();
	/// <summary>
	/// gHORBWeight1 and gHORBWeight2 are two separate lists beside gHORWeight; writing one leaves
	/// the others unchanged.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gHORBWeight1= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORBWeight2= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORBornFlag= new UnityScript.Lang.Array();
	/// <summary>
	/// Several fields come as a plain name and a B-prefixed name: MaxSpeed/BMaxSpeed,
	/// MinSpeed/BMinSpeed, AllowTrain/BAllowTrain and RunningMethod/BRunningMethod. They are
	/// separate lists, so updating one leaves its partner as it was.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMaxSpeed= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORBMaxSpeed= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMinSpeed= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORBMinSpeed= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORTopSpeed= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORAllowTrain= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORBAllowTrain= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORDistance= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMinDistance= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMaxDistance= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORRunningMethod= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORBRunningMethod= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORRMPos= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORGoodRM= new UnityScript.Lang.Array();
	/// <summary>
	/// The twelve lists from gHORSpeedPer to gHOROblique are matched by twelve gHORMax lists and
	/// twelve Flag lists in the same order, 36 in all. No code here ties a value to its Max or Flag
	/// partner.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gHORSpeedPer= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORPower= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORGreen= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORDirt= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORRain= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORStarting= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORControl= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORTurnRound= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHeart= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORClockwise= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORCounterClock= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHOROblique= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORFit= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORFitNo= new UnityScript.Lang.Array();
	/// <summary>
	/// Same order as the twelve attribute lists above, from SpeedPer to Oblique.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMaxSpeedPer= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMaxPower= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMaxGreen= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMaxDirt= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMaxRain= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMaxStarting= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMaxControl= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMaxTurnRound= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMaxHeart= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMaxClockwise= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMaxCounterClock= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMaxOblique= new UnityScript.Lang.Array();
	/// <summary>
	/// The Flag lists repeat that same twelve-name order once more.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gHORSpeedPerFlag= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORPowerFlag= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORGreenFlag= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORDirtFlag= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORRainFlag= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORStartingFlag= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORControlFlag= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORTurnRoundFlag= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHeartFlag= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORClockwiseFlag= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORCounterClockFlag= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORObliqueFlag= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHR= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHair= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHA= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHB= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHC= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHD= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHE= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHF= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHG= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHH= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHI= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHJ= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHK= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHL= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHLColor= new UnityScript.Lang.Array();
	/// <summary>
	/// Four item level lists, A to D, beside the four gHORUseItem lists further down.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gHORItemALevel= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORItemBLevel= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORItemCLevel= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORItemDLevel= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORBodyMark= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMarkColor1= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMarkColor2= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORPattern= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORPatternColor= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORLineColor= new UnityScript.Lang.Array();
	/// <summary>
	/// Training counts, times and months are kept in separate lists. Updating one training value
	/// does not touch the others.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gHORTrain1= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORNoofTrain1= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORNoofTrain2= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORSpecialTrain1= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORTrainRaceCount= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORTrainRaceNo= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORTrainTime1= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORTrainTime2= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORTrainMonth= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHOREatMonth= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORRegisterMonth= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORComment= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORGrade= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORGradePer= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORCurRaceCount= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORCurRecord= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORCurPoint= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORINT= new UnityScript.Lang.Array();
	/// <summary>
	/// gHORINT to gHORG3 and gHORCupINT to gHORCupG3 are two sets of four lists with matching
	/// suffixes, kept apart so one set can change without the other.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gHORG1= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORG2= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORG3= new UnityScript.Lang.Array();
	/// <summary>
	/// Five placing lists, from gHORFirst to gHORLost, each starting empty.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gHORFirst= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORSecond= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORThird= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORFourth= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORLost= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORCupINT= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORCupG1= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORCupG2= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORCupG3= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORWinAmount= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORResultList= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORCupList= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORSpecialList= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORSpecialList2= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORKingHorseList= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORTopHorse= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHOROneRaceNo= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORUseFood1= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORUseItem1= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORUseItem2= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORUseItem3= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORUseItem4= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORJockeyTime= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORBornDate= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORBorn= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORBreedPoint= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORHHCNo= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORCoinChamp_Count= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORSkill= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORTransferHorse= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORStatus= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORFather= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORMother= new UnityScript.Lang.Array();
	/// <summary>
	/// Ratio lists for several attributes, plus two gHORSort lists named after combinations, all
	/// empty at start.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gHORSpeedRatio= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORPowerRatio= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORSortSPRatio= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORStartingRatio= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORTurnRoundRatio= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORControlRatio= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORSortSTCRatio= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORBornFlagRatio= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHORCondition= new UnityScript.Lang.Array();
	/// <summary>
	/// Like every UnityScript Array, this holds plain objects, so a texture stored here has to be
	/// cast back to a texture type when read.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gHORTexture= new UnityScript.Lang.Array();

	// Event
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_No= new UnityScript.Lang.Array();
	/// <summary>
	/// The gEVT lists from gEVT_No to gEVT_Reply all start empty together, but nothing here keeps
	/// their lengths equal as entries are added.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_AccValue= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_Type= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_Food1= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_Food15 = new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_Food16= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_Food17= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_Item1= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_Item2= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_Item3= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_Item4= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_JockeyCoupon= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_Credits= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_Coin= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_5StarHorse= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_6StarHorse= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_StartDate= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_EndDate= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVT_Reply= new UnityScript.Lang.Array();

	/// <summary>
	/// Growable lists, empty at start, shared like the rest of the statics.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array ButEVT_GiftGet= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gMDEVT_GiftGet= new UnityScript.Lang.Array();
	[System.NonSerialized] static public string gSysLink=""; 
	/// <summary>
	/// gEVK_Link and gEVK_Call are growable lists, while the three arrays below have a fixed 50
	/// slots. If they are indexed together, entries past index 49 in these lists have no matching
	/// slot.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gEVK_Link= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gEVK_Call= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array ButEVK_Call= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gMDEVK_Call= new UnityScript.Lang.Array();
	/// <summary>
	/// Three fixed arrays of 50, so valid indexes run from 0 to 49 and index 50 throws
	/// IndexOutOfRangeException. The WWW and Texture2D slots start null, and the int status slots
	/// start at 0.
	/// </summary>
	[System.NonSerialized] static public WWW[] gEVK_WWW = new WWW[50];
	[System.NonSerialized] static public Texture2D[] gEVK_Tex = new Texture2D[50];
	[System.NonSerialized] static public int[] gEVK_GetPicStatus = new int[50];
	
	// Trainer
	[System.NonSerialized] static public string gTrain_HORRunningMethod="";

	// Item
	[System.NonSerialized] static public long[] gUSIID = new long[0];
	/// <summary>
	/// gUSIID and the arrays after it start with length zero, so any index throws until a new array
	/// is assigned. Plain arrays cannot grow; filling them means replacing each one, and reading
	/// the same index across them needs all five replaced with arrays of the same length.
	/// </summary>
	[System.NonSerialized] static public int[] gUSIType = new int[0];
	/// <summary>
	/// Color elements are structs, so changing one read into a local does not change the stored
	/// slot.
	/// </summary>
	[System.NonSerialized] static public Color[] gUSIColor = new Color[0];
	[System.NonSerialized] static public int[] gUSIEyeNo = new int[0];
	[System.NonSerialized] static public int[] gUSIPatternNo = new int[0];

	// Info
	[System.NonSerialized] static public string gInfoLink=""; 
	/// <summary>
	/// The update dates are separate strings, all empty at start; no code here compares the stored
	/// ones with the gNew ones.
	/// </summary>
	[System.NonSerialized] static public string gInfoUpdateDate=""; 
	[System.NonSerialized] static public string gEventUpdateDate=""; 
	[System.NonSerialized] static public string gNewInfoUpdateDate=""; 
	[System.NonSerialized] static public string gNewEventUpdateDate=""; 
	
	// Babi
	[System.NonSerialized] static public int gStopIOSBabi=1; 
	/// <summary>
	/// Both stop values are ints set to 1 rather than bools, so readers test them against a number.
	/// </summary>
	[System.NonSerialized] static public int gStopAndroidBabi=1; 
	[System.NonSerialized] static public string gBabiLink=""; 

	//
	// ------------------------- Ranch.js  ----------------
	// Items
	[System.NonSerialized] static public UnityScript.Lang.Array gItemColor = new UnityScript.Lang.Array( new object[]{0,1,20,12,19,9,14,5,15,23,6,3,16,4,18,8,11} );
	/// <summary>
	/// Six boxed ints that never fall from one slot to the next (2, 3, 4, 7, 11, 16), with steps of
	/// 1, 1, 3, 4 and 5. gItemColor above holds 17 entries with 0 in slot 0.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gItemLevelCount = new UnityScript.Lang.Array( new object[]{2, 3, 4, 7, 11, 16} );

	//
	// ------------------------- PubF_Texture.js ----------------
	// Texture
	[System.NonSerialized] static public Texture2D[] TexLD_loading = new Texture2D[9];	
	/// <summary>
	/// Texture slots from here on are fixed-length arrays whose elements start null. They must be
	/// assigned before a slot is drawn or read.
	/// </summary>
	[System.NonSerialized] static public Texture2D[] TexCB_connecting = new Texture2D[5];
	[System.NonSerialized] static public Texture2D[] TexPT_digi = new Texture2D[10];
	[System.NonSerialized] static public Texture2D[] TexPT_status_arrow = new Texture2D[6];
	[System.NonSerialized] static public Texture2D[] TexIR_HorseHair = new Texture2D[6];
	[System.NonSerialized] static public Texture2D[] TexRC_timetable_serial = new Texture2D[10];
	[System.NonSerialized] static public Texture2D[] TexRC_timetable_serial_tag = new Texture2D[5];
	/// <summary>
	/// The size is RunV.gMaxRacingHorse plus one, so the slot at index gMaxRacingHorse is valid.
	/// RunV's static value has been initialized by the time it is read here, and the length is
	/// fixed from that moment on.
	/// </summary>
	[System.NonSerialized] static public Texture2D[] TexHorse_BlueClothNo = new Texture2D[RunV.gMaxRacingHorse+1];
	[System.NonSerialized] static public Texture2D[] TexHorse_YellowClothNo = new Texture2D[RunV.gMaxRacingHorse+1];
	/// <summary>
	/// gMaxSpecialHR is declared above, so its initializer has already run and this array gets 26
	/// slots. Static field initializers run in the order written, so moving gMaxSpecialHR below
	/// this line would make it read 0 here and give a single slot.
	/// </summary>
	[System.NonSerialized] static public Texture2D[] TexHorse = new Texture2D[gMaxSpecialHR+1];
	/// <summary>
	/// The ten Texbox arrays from here to Texbox_exit all have 11 slots, so any index from 0 to 10
	/// is valid in every one of them.
	/// </summary>
	[System.NonSerialized] static public Texture2D[] Texbox_body_1 = new Texture2D[11];
	[System.NonSerialized] static public Texture2D[] Texbox_body_2 = new Texture2D[11];
	[System.NonSerialized] static public Texture2D[] Texbox_body_3 = new Texture2D[11];
	[System.NonSerialized] static public Texture2D[] Texbox_bottom_1 = new Texture2D[11];
	[System.NonSerialized] static public Texture2D[] Texbox_bottom_2 = new Texture2D[11];
	[System.NonSerialized] static public Texture2D[] Texbox_bottom_3 = new Texture2D[11];
	[System.NonSerialized] static public Texture2D[] Texbox_head_1 = new Texture2D[11];
	[System.NonSerialized] static public Texture2D[] Texbox_head_2 = new Texture2D[11];
	[System.NonSerialized] static public Texture2D[] Texbox_head_3 = new Texture2D[11];
	[System.NonSerialized] static public Texture2D[] Texbox_exit = new Texture2D[11];

	// box_item_title
	[System.NonSerialized] static public Texture2D[] Texbox_title_bar_a = new Texture2D[14];
	/// <summary>
	/// The three title bar arrays share 14 slots. The four arrays after them share 4, so an index
	/// valid in one group can be out of range in the other.
	/// </summary>
	[System.NonSerialized] static public Texture2D[] Texbox_title_bar_b = new Texture2D[14];
	[System.NonSerialized] static public Texture2D[] Texbox_title_bar_c = new Texture2D[14];
	[System.NonSerialized] static public Texture2D[] Texbox_title = new Texture2D[4];
	[System.NonSerialized] static public Texture2D[] Texbox_detail_a = new Texture2D[4];
	[System.NonSerialized] static public Texture2D[] Texbox_detail_b = new Texture2D[4];
	[System.NonSerialized] static public Texture2D[] Texbox_title_space_bar = new Texture2D[4];
		
	/// <summary>
	/// Eight food icon slots, indexes 0 to 7.
	/// </summary>
	[System.NonSerialized] static public Texture2D[] TexTR_FoodIcon= new Texture2D[8];
	/// <summary>
	/// Five slots, the same count as TexPT_login_item_injection below.
	/// </summary>
	[System.NonSerialized] static public Texture2D[] TexHS_btn_training_injection= new Texture2D[5];
	/// <summary>
	/// Sized from gMaxSpecialHR like TexHorse, so the male and female icon arrays each hold 26
	/// slots.
	/// </summary>
	[System.NonSerialized] static public Texture2D[] TexPT_icon_horse_male = new Texture2D[gMaxSpecialHR+1];
	[System.NonSerialized] static public Texture2D[] TexPT_icon_horse_female = new Texture2D[gMaxSpecialHR+1];
	[System.NonSerialized] static public Texture2D[] TexPT_Cup = new Texture2D[14];
	/// <summary>
	/// Six slots, the same count as TexPT_status_arrow, TexIR_HorseHair and TexPT_touch_ripple.
	/// </summary>
	[System.NonSerialized] static public Texture2D[] TexPT_horse_condition = new Texture2D[6];
	[System.NonSerialized] static public Texture2D[] TexPT_login_item_injection = new Texture2D[5];
	[System.NonSerialized] static public Texture2D[] TexPT_touch_ripple = new Texture2D[6];

	//
	// ------------------------- Setup.js / AASetting.js ----------------
	//
	[System.NonSerialized] static public int gGirlNo=1;

	// PC 
	[System.NonSerialized] static public string gTempStr="";
	/// <summary>
	/// Held as a string, empty at start.
	/// </summary>
	[System.NonSerialized] static public string gMsgUpdateTime="";
	/// <summary>
	/// gMsgText and gMsgUSRName are two growable lists that start empty; nothing here keeps them
	/// the same length.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gMsgText= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gMsgUSRName= new UnityScript.Lang.Array();
	// The chat rooms MSG03 lists, from slot 1: number and name.
	[System.NonSerialized] static public UnityScript.Lang.Array gMsgRoomNo= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gMsgRoomName= new UnityScript.Lang.Array();
	/// <summary>
	/// gTitleArr and gTexArr start empty and are separate from the detail and header lists below.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gTitleArr= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gTexArr= new UnityScript.Lang.Array();
	/// <summary>
	/// gDetailDescArr comes with matching Type, Color and Alignment lists, and gDetailTexArr with
	/// Width and Height lists. All start empty, and nothing here binds their lengths to each other.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gDetailDescArr= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gDetailDescTypeArr= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gDetailDescColorArr= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gDetailDescAlignmentArr= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gDetailTexArr= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gDetailTexWidthArr= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gDetailTexHeightArr= new UnityScript.Lang.Array();
	/// <summary>
	/// Five header lists for width, left, texture width, texture height and alignment, each
	/// growable and empty at start.
	/// </summary>
	[System.NonSerialized] static public UnityScript.Lang.Array gHeaderWidth= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHeaderLeft= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHeaderTexWidth= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHeaderTexHeight= new UnityScript.Lang.Array();
	[System.NonSerialized] static public UnityScript.Lang.Array gHeaderAlignment= new UnityScript.Lang.Array();
	// Babi
	[System.NonSerialized] static public float[] gWaterCurInterval = new float[3];
	/// <summary>
	/// Three-slot arrays, with gWaterCurInterval holding floats and the left and top values held as
	/// ints, all zero at start; one index from 0 to 2 addresses the same slot in each.
	/// </summary>
	[System.NonSerialized] static public int[] gWaterCurLeft = new int[3];
	[System.NonSerialized] static public int[] gWaterCurTop = new int[3];

}
