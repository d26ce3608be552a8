/*
 * Runs the in-app purchase shop screen. Each GUI event draws the background, then either the coin
 * and credits cards or the package-sale box, chosen by gShopScreen, and then turns press and
 * release positions into purchases, gift popups or screen changes. A tapped card stores its item
 * number in InAppF.gBuyItem and its price in gItemPrice, then requests a "P01" connection from
 * NetProcessF. While gBuyStatus is 1, OnGUI polls New_ResultLogger through Payment_Finish, which
 * on success copies the order data into InAppF and requests "P02". A saved store status of 41 or
 * 51 found at Start becomes a yes/no box, and CheckMsgBoxResult either resumes that purchase or
 * clears it.
 */
using System;

[Serializable]
public class ShopF : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Overwritten in turn by MouseMove, MouseDown and MouseUp on each GUI event, so each handler
	/// sees only the position its own ControlF call returned.
	/// </summary>
	public UnityEngine.Vector2 lPressPos;

	/// <summary>
	/// Reset to false at the top of MouseUp and set by the first handler that acts, so one release
	/// triggers at most one action.
	/// </summary>
	public bool isPress;

	[NonSerialized]
	public static int gShopScreen;

	[NonSerialized]
	public static int gSelectPaymentType;

	[NonSerialized]
	public static int gSelectOtherPayType;

	[NonSerialized]
	public static double gItemPrice;

	[NonSerialized]
	public static string[] gBuyCreditsID = new string[5];

	[NonSerialized]
	public static string[] gBuyCoinID = new string[7];

	[NonSerialized]
	public static string[] gBuyPackageID = new string[4];

	/// <summary>
	/// Button rects are reassigned from the DrawF return value every time they are drawn, so hit
	/// tests use the positions of the latest draw.
	/// </summary>
	public UnityEngine.Rect ButBack;

	public UnityEngine.Rect ButPackageSell;

	public UnityEngine.Rect ButPackageSellClose;

	public UnityEngine.Rect ButGroupBuy;

	public UnityEngine.Rect ButHelp;

	public UnityEngine.Rect ButPackageSellBuy;

	/// <summary>
	/// Coin card rects for slots 1 to 6, set by Draw_Button with type 1.
	/// </summary>
	public UnityEngine.Rect[] ButDiamond;

	/// <summary>
	/// Credits card rects for slots 1 to 4, set by Draw_Button with type 2.
	/// </summary>
	public UnityEngine.Rect[] ButCredits;

	/// <summary>
	/// Package price buttons and package detail buttons, slots 1 to 3, set by Draw_PackageSell.
	/// </summary>
	public UnityEngine.Rect[] ButPackageDetail;

	public UnityEngine.Rect[] ButPackageDesc;

	/// <summary>
	/// Gift buttons 1 to 8. Each holds a zero-size rect whenever Draw_PaymentGift skips drawing it.
	/// </summary>
	public UnityEngine.Rect ButPaymentGift1;

	public UnityEngine.Rect ButPaymentGift2;

	public UnityEngine.Rect ButPaymentGift3;

	public UnityEngine.Rect ButPaymentGift4;

	public UnityEngine.Rect ButPaymentGift5;

	public UnityEngine.Rect ButPaymentGift6;

	public UnityEngine.Rect ButPaymentGift7;

	public UnityEngine.Rect ButPaymentGift8;

	public UnityEngine.Rect ButPackageGift;

	public UnityEngine.Rect ButSpecialGift;

	public UnityEngine.Rect ButGroupCoin;

	public UnityEngine.Rect ButGroupCredits;

	public UnityEngine.Rect ButGoBuy;

	/// <summary>
	/// Hit-tested only when gShopScreen is 3, in MouseDown.
	/// </summary>
	public UnityEngine.Rect[] ButPayHorse;

	/// <summary>
	/// Pressed flags are recomputed in MouseDown and passed to the draw calls so the matching
	/// button is drawn in its pressed state.
	/// </summary>
	public bool lMDBack;

	public bool lMDVIP;

	public bool lMDLoginGift;

	public bool lMDPackageSell;

	public bool lMDGroupBuy;

	public bool lMDHelp;

	public bool lMDPackageSellBuy;

	public bool[] lMDDiamond;

	public bool[] lMDCredits;

	public bool[] lMDPackageDetail;

	public bool[] lMDPackageDesc;

	public bool lMDPaymentGift1;

	public bool lMDPaymentGift2;

	public bool lMDPaymentGift3;

	public bool lMDPaymentGift4;

	public bool lMDPaymentGift5;

	public bool lMDPaymentGift6;

	public bool lMDPaymentGift7;

	public bool lMDPaymentGift8;

	public bool lMDPackageGift;

	public bool lMDSpecialGift;

	public bool lMDGroupCoin;

	public bool lMDGroupCredits;

	public bool[] lMDPayHorse;

	/// <summary>
	/// Per-card price tables, indexed like the button arrays, with slot 0 unused.
	/// </summary>
	public float[] lBuyCreditsPrice;

	/// <summary>
	/// The total includes the bonus. A card with a nonzero bonus shows total minus bonus, then "+",
	/// then the bonus; 4288 and 288 show as "4000+288".
	/// </summary>
	public int[] lBuyTotalCredits;

	public int[] lBuyAddCredits;

	public float[] lBuyCoinPrice;

	public int[] lBuyTotalCoin;

	public int[] lBuyAddCoin;

	public float[] lBuyPackagePrice;

	/// <summary>
	/// Loaded by LoadPrivateTexture; two of the names carry the language suffix.
	/// </summary>
	public UnityEngine.Texture2D TexPT_BG;

	public UnityEngine.Texture2D TexSH_btn_ration_gift;

	public UnityEngine.Texture2D TexPT_btn_organization;

	public UnityEngine.Texture2D TexSH_icon_lucky_bag;

	/// <summary>
	/// The coin-named textures are drawn on the credits cards and the diamond-named ones on the
	/// coin cards; slot 0 of each array stays unset.
	/// </summary>
	public UnityEngine.Texture2D[] TexSH_btn_purchase_coin;

	public UnityEngine.Texture2D[] TexSH_btn_purchase_diamond;

	[NonSerialized]
	public static int gBuyStatus;

	[NonSerialized]
	public static string gPKS_RefreshTime = string.Empty;

	[NonSerialized]
	public static int gPAS_NoofPackage;

	[NonSerialized]
	public static UnityScript.Lang.Array gPAS_PKGID = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gPAS_Desc = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gPAS_Amount = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gPAS_NoofSet = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gPAS_Set1 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gPAS_Set2 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gPAS_Set3 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gPAS_Set4 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gPAS_Set5 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gPAS_Set6 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static int gPayHorseFood1;

	[NonSerialized]
	public static int gPayHorseFood15;

	[NonSerialized]
	public static int gPayHorseFood16;

	[NonSerialized]
	public static int gPayHorseFood17;

	[NonSerialized]
	public static int gPayHorseFood18;

	[NonSerialized]
	public static int gPayHorseItem1;

	[NonSerialized]
	public static int gPayHorseItem2;

	[NonSerialized]
	public static int gPayHorseItem3;

	[NonSerialized]
	public static int gPayHorseItem4;

	[NonSerialized]
	public static int gPayHorseJockeyCoupon;

	[NonSerialized]
	public static string gPayHorseStartDate = string.Empty;

	[NonSerialized]
	public static string gPayHorseEndDate = string.Empty;

	[NonSerialized]
	public static string gPayHorseDisplayEndDate = string.Empty;

	[NonSerialized]
	public static string[] gPayHorseName = new string[6];

	[NonSerialized]
	public static int[] gPayHorseGrade = new int[6];

	[NonSerialized]
	public static int[] gPayHorseBorn = new int[6];

	[NonSerialized]
	public static float[] gProductPrice = new float[27];

	/// <summary>
	/// Raised once in Start from the saved store status and consumed by OnGUI when the store
	/// overlay is hidden.
	/// </summary>
	public bool lQueryInventory;

	public bool lSendPayment;

	/// <summary>
	/// Marks the open message box as the resume question, so that CheckMsgBoxResult handles its
	/// answer.
	/// </summary>
	public bool lConfirmQueryInventory;

	public bool lDisableBuyButton;

	/// <summary>
	/// Each array is sized one past its last used slot because slot 0 is skipped; for example
	/// ButDiamond has 7 entries for coin cards 1 to 6.
	/// </summary>
	public ShopF()
	{
		ButDiamond = new UnityEngine.Rect[7];
		ButCredits = new UnityEngine.Rect[5];
		ButPackageDetail = new UnityEngine.Rect[4];
		ButPackageDesc = new UnityEngine.Rect[4];
		ButPayHorse = new UnityEngine.Rect[5];
		lMDDiamond = new bool[7];
		lMDCredits = new bool[5];
		lMDPackageDetail = new bool[4];
		lMDPackageDesc = new bool[4];
		lMDPayHorse = new bool[7];
		lBuyCreditsPrice = new float[5];
		lBuyTotalCredits = new int[5];
		lBuyAddCredits = new int[5];
		lBuyCoinPrice = new float[7];
		lBuyTotalCoin = new int[7];
		lBuyAddCoin = new int[7];
		lBuyPackagePrice = new float[4];
		TexSH_btn_purchase_coin = new UnityEngine.Texture2D[5];
		TexSH_btn_purchase_diamond = new UnityEngine.Texture2D[7];
	}

	/// <summary>
	/// Init must run first so the product tables exist. The saved store status then chooses which
	/// resume flag is raised, and finally the shop opens on the card screen with a "P06" request.
	/// </summary>
	public virtual void Start()
	{
		Init();
		SaveDataF.getInApp();
		// Status 41 leads to querying the store again; status 51 leads to re-sending the payment
		// confirmation. Either path later asks the player first.
		if (InAppF.gBuyStore_Status == 41)
		{
			lQueryInventory = true;
		}
		else
		{
			if (InAppF.gBuyStore_Status == 51)
			{
				lSendPayment = true;
			}
		}
		gShopScreen = 0;
		NetProcessF.gNetProcessStart = true;
		NetProcessF.gConnectType = "P06";
	}

	/// <summary>
	/// Fills the product tables. A card's displayed amount and its bonus come from the same index
	/// as its product ID, so the three tables must stay aligned.
	/// </summary>
	public virtual void Init()
	{
		SoundF.Prepare_AudioChannel(1);
		Init_Button();
		LoadPrivateTexture();
		// Coin card 3, for example, costs 9.99 and shows 88 with a bonus of 10, drawn as "78+10".
		gBuyCoinID[1] = "chr_coin_0099_30";
		lBuyCoinPrice[1] = 0.99f;
		lBuyTotalCoin[1] = 8;
		lBuyAddCoin[1] = 0;
		gBuyCoinID[2] = "chr_coin_0499_150";
		lBuyCoinPrice[2] = 4.99f;
		lBuyTotalCoin[2] = 38;
		lBuyAddCoin[2] = 0;
		gBuyCoinID[3] = "chr_coin_0999_330";
		lBuyCoinPrice[3] = 9.99f;
		lBuyTotalCoin[3] = 88;
		lBuyAddCoin[3] = 10;
		gBuyCoinID[4] = "chr_coin_1999_680";
		lBuyCoinPrice[4] = 19.99f;
		lBuyTotalCoin[4] = 188;
		lBuyAddCoin[4] = 30;
		gBuyCoinID[5] = "chr_coin_4999_1800";
		lBuyCoinPrice[5] = 49.99f;
		lBuyTotalCoin[5] = 488;
		lBuyAddCoin[5] = 90;
		gBuyCoinID[6] = "chr_coin_9999_3800";
		lBuyCoinPrice[6] = 99.99f;
		lBuyTotalCoin[6] = 988;
		lBuyAddCoin[6] = 200;
		// Credits cards 1 to 4. Only the last two carry a bonus.
		gBuyCreditsID[1] = "chr_credits_0099_80";
		lBuyCreditsPrice[1] = 0.99f;
		lBuyTotalCredits[1] = 80;
		lBuyAddCredits[1] = 0;
		gBuyCreditsID[2] = "chr_credits_0999_800";
		lBuyCreditsPrice[2] = 9.99f;
		lBuyTotalCredits[2] = 800;
		lBuyAddCredits[2] = 0;
		gBuyCreditsID[3] = "chr_credits_4999_4288";
		lBuyCreditsPrice[3] = 49.99f;
		lBuyTotalCredits[3] = 4288;
		lBuyAddCredits[3] = 288;
		gBuyCreditsID[4] = "chr_credits_9999_8888";
		lBuyCreditsPrice[4] = 99.99f;
		lBuyTotalCredits[4] = 8888;
		lBuyAddCredits[4] = 888;
		// Package slots 1 to 3 hold prices of 4.99, 0.99 and 9.99, in that order, and
		// Draw_PackageSell shows them in that column order.
		gBuyPackageID[1] = "chr_packagesell_499";
		lBuyPackagePrice[1] = 4.99f;
		gBuyPackageID[2] = "chr_packagesell_099";
		lBuyPackagePrice[2] = 0.99f;
		gBuyPackageID[3] = "chr_packagesell_999";
		lBuyPackagePrice[3] = 9.99f;
		// Slots 0 to 5 repeat the coin prices and slots 6 to 9 the credits prices. Slots 10 to 19
		// repeat the same ten values again.
		gProductPrice[0] = 0.99f;
		gProductPrice[1] = 4.99f;
		gProductPrice[2] = 9.99f;
		gProductPrice[3] = 19.99f;
		gProductPrice[4] = 49.99f;
		gProductPrice[5] = 99.99f;
		gProductPrice[6] = 0.99f;
		gProductPrice[7] = 9.99f;
		gProductPrice[8] = 49.99f;
		gProductPrice[9] = 99.99f;
		gProductPrice[10] = 0.99f;
		gProductPrice[11] = 4.99f;
		gProductPrice[12] = 9.99f;
		gProductPrice[13] = 19.99f;
		gProductPrice[14] = 49.99f;
		gProductPrice[15] = 99.99f;
		gProductPrice[16] = 0.99f;
		gProductPrice[17] = 9.99f;
		gProductPrice[18] = 49.99f;
		gProductPrice[19] = 99.99f;
	}

	public virtual void Init_Button()
	{
		// Clears input carried over from the previous scene and turns off multitouch, so that the
		// ControlF events report a single position.
		UnityEngine.Input.ResetInputAxes();
		UnityEngine.Input.multiTouchEnabled = false;
	}

	public virtual void LoadPrivateTexture()
	{
		int lNo = 0;
		TexPT_BG = (UnityEngine.Texture2D)UnityEngine.Resources.Load("LC_main_bg");
		TexSH_btn_ration_gift = (UnityEngine.Texture2D)UnityEngine.Resources.Load("SH_btn_ration_gift" + PubF.gLangStr);
		TexPT_btn_organization = (UnityEngine.Texture2D)UnityEngine.Resources.Load("PT_btn_organization" + PubF.gLangStr);
		TexSH_icon_lucky_bag = (UnityEngine.Texture2D)UnityEngine.Resources.Load("SH_icon_lucky_bag");
		// Loops start at 1 to match the card slots, so texture n is loaded from the base name plus
		// PubF.CStr(n).
		for (lNo = 1; lNo < TexSH_btn_purchase_coin.Length; lNo++)
		{
			TexSH_btn_purchase_coin[lNo] = (UnityEngine.Texture2D)UnityEngine.Resources.Load("SH_btn_purchase_coin_" + PubF.CStr(lNo));
		}
		for (lNo = 1; lNo < TexSH_btn_purchase_diamond.Length; lNo++)
		{
			TexSH_btn_purchase_diamond[lNo] = (UnityEngine.Texture2D)UnityEngine.Resources.Load("SH_btn_purchase_diamond_" + PubF.CStr(lNo));
		}
	}

	public virtual void Update()
	{
		// Grants MouseMove one position read per frame; MouseMove clears the flag after reading.
		ControlF.gMouseMove = true;
	}

	/// <summary>
	/// Drawing runs before input so that hit tests use this event's rects. Message box answers are
	/// handled before the status checks, and input is skipped while PubF reports system processing.
	/// </summary>
	public virtual void OnGUI()
	{
		bool lAssignBD = true;
		// Frame time is converted to milliseconds for PubF, once a frame: on the repaint event.
		PubF.gTimeElapsed = (UnityEngine.Event.current.type == UnityEngine.EventType.Repaint) ? UnityEngine.Time.deltaTime * 1000f : 0;
		PubF.CheckSystemProcess();
		Draw_BG();
		Draw_Main();
		if (gShopScreen == 0)
		{
			Draw_BuyItem();
		}
		else
		{
			if (gShopScreen == 1)
			{
				Draw_PackageSell();
			}
		}
		PubF.Draw_PublicBox(PubF.gDefaultColor);
		CheckMsgBoxResult();
		// A running purchase takes priority over the resume prompts. Each prompt waits until the
		// store overlay is hidden and fires once, because its flag is cleared when the box opens.
		if (gBuyStatus == 1)
		{
			Payment_Finish();
		}
		else if ((!InAppF.gShowInApp && InAppF.gBuyStore_Status == 41) && lQueryInventory == lAssignBD)
		{
			lQueryInventory = false;
			lConfirmQueryInventory = true;
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_QueryInventoryAgain"), 2);
		}
		else if ((!InAppF.gShowInApp && InAppF.gBuyStore_Status == 51) && lSendPayment == lAssignBD)
		{
			lSendPayment = false;
			lConfirmQueryInventory = true;
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_QueryInventoryAgain"), 2);
		}
		if (!PubF.gSystemProcessing)
		{
			MouseMove();
			MouseDown();
			MouseUp();
		}
	}

	/// <summary>
	/// A pending network retry is handled ahead of everything else. The resume answer is read only
	/// after the box has closed, when gMessageMode is 0.
	/// </summary>
	public virtual void CheckMsgBoxResult()
	{
		bool lAssignBD = true;
		if (NetProcessF.gConnectRetry == lAssignBD)
		{
			NetProcessF.ConnectionRetry();
		}
		else if (lConfirmQueryInventory == lAssignBD && MsgBoxF.gMessageMode == 0)
		{
			if (MsgBoxF.gMessageResult == 1)
			{
				// Re-runs the store query with the stored item, count, product ID and random
				// number, then sets gBuyStatus to 1 so that Payment_Finish polls for the result.
				if (InAppF.gBuyStore_Status == 41)
				{
					InAppF.QueryInApp(InAppF.gBuyStore_Item, InAppF.gBuyStore_BuyCount, InAppF.gBuyStore_ProductID, InAppF.gBuyStore_RndNo, 1);
					gBuyStatus = 1;
				}
				else if (InAppF.gBuyStore_Status == 51)
				{
					// Restores the stored receipt into the live purchase fields, cutting the order
					// ID to 50 characters and the payload to 10, as Payment_Finish does, and then
					// sends the confirmation.
					InAppF.gBuyItem = InAppF.gBuyStore_Item;
					InAppF.gBuyCount = InAppF.gBuyStore_BuyCount;
					InAppF.gBuyOrderID = PubF.Left(InAppF.gBuyStore_OrderID, 50);
					InAppF.gBuyPayload = PubF.Left(InAppF.gBuyStore_Payload, 10);
					InAppF.gBuyReceiptNo = InAppF.gBuyStore_ReceiptNo;
					gBuyStatus = 2;
					PaymentConfirm();
				}
			}
			else
			{
				// Any answer other than 1 drops the saved store state.
				gBuyStatus = 0;
				SaveDataF.ClearInApp();
			}
			lConfirmQueryInventory = false;
		}
	}

	public virtual void Draw_BG()
	{
		DrawF.DrawSimpleTexture(TexPT_BG, 0, 0);
		PubF.Draw_TopBar(3, true, 1, RaceF.gRAIGroup, RaceF.gRAIRacNo, false);
	}

	/// <summary>
	/// The returned rects are the hit areas MouseUp and MouseDown test for the back and
	/// package-sale buttons.
	/// </summary>
	public virtual void Draw_Main()
	{
		ButBack = DrawF.DrawButtonDown(PubF.TexPT_backButton2, (int)PubF.gLButton1.xMin, (int)PubF.gLButton1.yMin, lMDBack);
		ButPackageSell = DrawF.DrawButtonDown(TexSH_btn_ration_gift, (int)PubF.gLButton2.xMin, (int)PubF.gLButton2.yMin, lMDPackageSell);
	}

	/// <summary>
	/// Coin cards 1 to 6 fill two rows of three at x 50, 265 and 480, and credits cards 1 to 4 fill
	/// a 2x2 block at x 715 and 930. Gift buttons 1 to 6 sit on the coin cards and gifts 7 and 8
	/// sit on credits cards 1 and 2.
	/// </summary>
	public virtual void Draw_BuyItem()
	{
		Draw_Button(1, 50, 110, 1);
		Draw_Button(2, 265, 110, 1);
		Draw_Button(3, 480, 110, 1);
		Draw_Button(4, 50, 390, 1);
		Draw_Button(5, 265, 390, 1);
		Draw_Button(6, 480, 390, 1);
		Draw_Button(1, 715, 110, 2);
		Draw_Button(2, 930, 110, 2);
		Draw_Button(3, 715, 390, 2);
		Draw_Button(4, 930, 390, 2);
		ButPaymentGift1 = Draw_PaymentGift(1, 50, 110);
		ButPaymentGift2 = Draw_PaymentGift(2, 265, 110);
		ButPaymentGift3 = Draw_PaymentGift(3, 480, 110);
		ButPaymentGift4 = Draw_PaymentGift(4, 50, 390);
		ButPaymentGift5 = Draw_PaymentGift(5, 265, 390);
		ButPaymentGift6 = Draw_PaymentGift(6, 480, 390);
		ButPaymentGift7 = Draw_PaymentGift(7, 715, 110);
		ButPaymentGift8 = Draw_PaymentGift(8, 930, 110);
	}

	/// <summary>
	/// The payment-gift button on the card of purchase item lNo: the free horse that purchase gives,
	/// two items to a horse as DisplayPaymentGift pairs them. None while the promotion is off, the
	/// player has no first horse or the horse slot is empty, as MouseUp tests.
	/// </summary>
	public virtual UnityEngine.Rect Draw_PaymentGift(int lNo, int lLeft, int lTop)
	{
		// Gift n uses horse slot (n + 1) / 2 under integer division, so gift 5 reads slot 3 and
		// gift 8 reads slot 4.
		if (!(PubF.gPaymentHorseEvents > 0 && PubF.gFirstHorse != 0) || gPayHorseGrade[(lNo + 1) / 2] <= 0)
		{
			return new UnityEngine.Rect(0f, 0f, 0f, 0f);
		}
		Draw_PaymentHorseText((lNo + 1) / 2, lLeft + 30, lTop + 150);
		return PubF.ARect(lLeft + 30, lTop + 148, 147, 38);
	}

	/// <summary>
	/// Chooses text by grade 5 or 6 and by born value 1, 2 or any other. Any other grade returns
	/// the empty string.
	/// </summary>
	public virtual string getPaymentHorseDesc(int x)
	{
		string lDesc = string.Empty;
		if (gPayHorseGrade[x] == 5)
		{
			if (gPayHorseBorn[x] == 1)
			{
				lDesc = TxtF.Shop_5Star_Born1;
			}
			else
			{
				if (gPayHorseBorn[x] == 2)
				{
					lDesc = TxtF.Shop_5Star_Born2;
				}
				else
				{
					lDesc = TxtF.Shop_5Star_Run;
				}
			}
		}
		else
		{
			if (gPayHorseGrade[x] == 6)
			{
				if (gPayHorseBorn[x] == 1)
				{
					lDesc = TxtF.Shop_6Star_Born1;
				}
				else
				{
					if (gPayHorseBorn[x] == 2)
					{
						lDesc = TxtF.Shop_6Star_Born2;
					}
					else
					{
						lDesc = TxtF.Shop_6Star_Run;
					}
				}
			}
		}
		return lDesc;
	}

	/// <summary>
	/// Type 1 draws coin card lNo and type 2 draws credits card lNo; any other type draws nothing.
	/// The x2 badge appears when the matching character of PubF.gInAppSales is "2".
	/// </summary>
	public virtual void Draw_Button(int lNo, int lLeft, int lTop, int lType)
	{
		if (lType == 1)
		{
			ButDiamond[lNo] = DrawF.DrawButtonDown(PubF.TexPT_btn_purchase_box, lLeft, lTop, lMDDiamond[lNo]);
			DrawF.DrawSimpleTexture(PubF.TexPT_Coin_icon, lLeft + 30, lTop + 16);
			if (lBuyAddCoin[lNo] == 0)
			{
				PubF.DrawNumber(PubF.CStr(lBuyTotalCoin[lNo]), lLeft + 70, lTop + 14, 120, 40, 3, UnityEngine.Color.yellow);
			}
			else
			{
				// Example: a total of 188 and a bonus of 30 draw "158+30".
				PubF.DrawNumber(PubF.CStr(lBuyTotalCoin[lNo] - lBuyAddCoin[lNo]) + "+" + PubF.CStr(lBuyAddCoin[lNo]), lLeft + 70, lTop + 14, 120, 40, 3, UnityEngine.Color.yellow);
			}
			DrawF.DrawButtonDown(TexSH_btn_purchase_diamond[lNo], lLeft, lTop + 50, lMDDiamond[lNo]);
			DrawF.Draw_NewButtonDown(9, lLeft + 15, lTop + 188, 170, lMDDiamond[lNo]);
			DrawF.DrawText("USD " + PubF.CStr(lBuyCoinPrice[lNo]), lLeft + 15, lTop + 188, 170, 50, new UnityEngine.Vector3(0.9f, 0.9f, 1f), UnityEngine.Color.black, PubF.gDefaultColor, 4);
			if (PubF.Mid(PubF.gInAppSales, lNo, 1) == "2")
			{
				DrawF.DrawButtonDown(PubF.TexSH_x2, lLeft + 130, lTop + 130, lMDDiamond[lNo]);
			}
		}
		else
		{
			if (lType == 2)
			{
				ButCredits[lNo] = DrawF.DrawButtonDown(PubF.TexPT_btn_purchase_box, lLeft, lTop, lMDCredits[lNo]);
				DrawF.DrawSimpleTexture(PubF.TexPT_Credits_icon, lLeft + 30, lTop + 16);
				if (lBuyAddCredits[lNo] == 0)
				{
					PubF.DrawNumber(PubF.CStr(lBuyTotalCredits[lNo]), lLeft + 70, lTop + 14, 120, 40, 3, UnityEngine.Color.yellow);
				}
				else
				{
					PubF.DrawNumber(PubF.CStr(lBuyTotalCredits[lNo] - lBuyAddCredits[lNo]) + "+" + PubF.CStr(lBuyAddCredits[lNo]), lLeft + 70, lTop + 14, 120, 40, 3, UnityEngine.Color.yellow);
				}
				DrawF.DrawButtonDown(TexSH_btn_purchase_coin[lNo], lLeft, lTop + 50, lMDCredits[lNo]);
				DrawF.Draw_NewButtonDown(9, lLeft + 15, lTop + 188, 170, lMDCredits[lNo]);
				DrawF.DrawText("USD " + PubF.CStr(lBuyCreditsPrice[lNo]), lLeft + 15, lTop + 188, 170, 50, new UnityEngine.Vector3(0.9f, 0.9f, 1f), UnityEngine.Color.black, PubF.gDefaultColor, 4);
				// Credits cards read the sale character at lNo + 6, which is their purchase item
				// number; credits card 3 reads character 9, the same one Payment_Start checks for
				// item 9.
				if (PubF.Mid(PubF.gInAppSales, lNo + 6, 1) == "2")
				{
					DrawF.DrawButtonDown(PubF.TexSH_x2, lLeft + 130, lTop + 130, lMDCredits[lNo]);
				}
			}
		}
	}

	/// <summary>
	/// Lays out three package columns 220 pixels apart inside a 680 by 380 box, so column 3 starts
	/// at box x + 460. The close rect sits at the box's returned z, w corner.
	/// </summary>
	public virtual void Draw_PackageSell()
	{
		int i = 0;
		UnityEngine.Vector4 lBoxPos = DrawF.Draw_NewBox(2, 680, 380, true);
		ButPackageSellClose = PubF.ARect((int)lBoxPos.z, (int)lBoxPos.w, 46, 46);
		for (i = 1; i <= 3; i++)
		{
			DrawF.DrawSimpleTexture(PubF.TexPT_btn_purchase_box, (int)(lBoxPos.x + 20f + (i - 1) * 220), (int)(lBoxPos.y + 30f));
			DrawF.DrawSimpleTexture(TexSH_icon_lucky_bag, (int)(lBoxPos.x + 68f + (i - 1) * 220), (int)(lBoxPos.y + 105f));
			DrawF.DrawText(TxtF.Shop_PackageDesc[i], (int)(lBoxPos.x + 30f + (i - 1) * 220), (int)(lBoxPos.y + 35f), 180, 50, new UnityEngine.Vector3(0.8f, 0.8f, 0f), UnityEngine.Color.yellow, PubF.gDefaultColor, 4);
			ButPackageDetail[i] = DrawF.Draw_NewButtonDown(9, (int)((lBoxPos.x + 40f + (i - 1) * 220 + 10f)), (int)(lBoxPos.y + 216f), 140, lMDPackageDetail[i]);
			DrawF.DrawText("USD " + PubF.CStr(lBuyPackagePrice[i]), (int)(lBoxPos.x + 40f + (i - 1) * 220 + 10f), (int)(lBoxPos.y + 216f), 140, 50, new UnityEngine.Vector3(0.8f, 0.8f, 1f), UnityEngine.Color.black, PubF.gDefaultColor, 4);
			ButPackageDesc[i] = DrawF.Draw_NewButtonDown(3, (int)((lBoxPos.x + 30f + (i - 1) * 220 + 10f)), (int)(lBoxPos.y + 306f), 160, lMDPackageDesc[i]);
			DrawF.DrawText(TxtF.Shop_PackageDetail, (int)(lBoxPos.x + 30f + (i - 1) * 220 + 10f), (int)(lBoxPos.y + 306f), 160, 50, new UnityEngine.Vector3(0.8f, 0.8f, 1f), UnityEngine.Color.black, PubF.gDefaultColor, 4);
		}
	}

	/// <summary>
	/// Draws a row for a jockey coupon (type 3, with an icon), credits (type 4) or coin (type 5),
	/// with the quantity as "X n". Other types draw nothing.
	/// </summary>
	public virtual void DrawBarContent(int lType, int lItemNo, int lLeft, int lTop, int lQty)
	{
		if (lType == 3)
		{
			DrawF.DrawSimpleTexture(PubF.TexPT_icon_ticket, lLeft + 10, lTop + 11);
			DrawF.DrawText(TxtF.User_JockeyCoupon, lLeft + 62, lTop + 11, 210, 40, new UnityEngine.Vector3(1f, 1f, 1f), UnityEngine.Color.white, PubF.gDefaultColor, 4);
			DrawF.DrawText("X " + PubF.CStr(lQty), lLeft + 278, lTop + 11, 114, 40, new UnityEngine.Vector3(1f, 1f, 1f), UnityEngine.Color.yellow, PubF.gDefaultColor, 4);
		}
		else
		{
			if (lType == 4)
			{
				DrawF.DrawText(TxtF.User_Credits, lLeft + 62, lTop + 11, 210, 40, new UnityEngine.Vector3(1f, 1f, 1f), UnityEngine.Color.white, PubF.gDefaultColor, 4);
				DrawF.DrawText("X " + PubF.CStr(lQty), lLeft + 278, lTop + 11, 114, 40, new UnityEngine.Vector3(1f, 1f, 1f), UnityEngine.Color.yellow, PubF.gDefaultColor, 4);
			}
			else
			{
				if (lType == 5)
				{
					DrawF.DrawText(TxtF.User_Coin, lLeft + 62, lTop + 11, 210, 40, new UnityEngine.Vector3(1f, 1f, 1f), UnityEngine.Color.white, PubF.gDefaultColor, 4);
					DrawF.DrawText("X " + PubF.CStr(lQty), lLeft + 278, lTop + 11, 114, 40, new UnityEngine.Vector3(1f, 1f, 1f), UnityEngine.Color.yellow, PubF.gDefaultColor, 4);
				}
			}
		}
	}

	/// <summary>
	/// Grade 6 gets its own texts, and every other grade falls through to the grade 5 texts. Within
	/// each grade, born value 2, 1 or any other picks the text.
	/// </summary>
	public virtual void Draw_PaymentHorseText(int lNo, int lLeft, int lTop)
	{
		if (gPayHorseGrade[lNo] == 6)
		{
			if (gPayHorseBorn[lNo] == 2)
			{
				DrawF.DrawText(TxtF.Shop_PaymentHorse6Born2_1 + TxtF.Shop_PaymentHorse6Born2_2, lLeft, lTop - 2, 147, 38, new UnityEngine.Vector3(0.7f, 0.8f, 0f), UnityEngine.Color.white, PubF.gDefaultColor, 4);
			}
			else
			{
				if (gPayHorseBorn[lNo] == 1)
				{
					DrawF.DrawText(TxtF.Shop_PaymentHorse6Born1_1 + TxtF.Shop_PaymentHorse6Born1_2, lLeft, lTop - 2, 147, 38, new UnityEngine.Vector3(0.7f, 0.8f, 0f), UnityEngine.Color.white, PubF.gDefaultColor, 4);
				}
				else
				{
					DrawF.DrawText(TxtF.Shop_PaymentHorse6Born0_1 + TxtF.Shop_PaymentHorse6Born0_2, lLeft, lTop - 2, 147, 38, new UnityEngine.Vector3(0.7f, 0.8f, 0f), UnityEngine.Color.white, PubF.gDefaultColor, 4);
				}
			}
		}
		else
		{
			if (gPayHorseBorn[lNo] == 2)
			{
				DrawF.DrawText(TxtF.Shop_PaymentHorse5Born2_1 + TxtF.Shop_PaymentHorse5Born2_2, lLeft, lTop - 2, 147, 38, new UnityEngine.Vector3(0.7f, 0.8f, 0f), UnityEngine.Color.white, PubF.gDefaultColor, 4);
			}
			else
			{
				if (gPayHorseBorn[lNo] == 1)
				{
					DrawF.DrawText(TxtF.Shop_PaymentHorse5Born1_1 + TxtF.Shop_PaymentHorse5Born1_2, lLeft, lTop - 2, 147, 38, new UnityEngine.Vector3(0.7f, 0.8f, 0f), UnityEngine.Color.white, PubF.gDefaultColor, 4);
				}
				else
				{
					DrawF.DrawText(TxtF.Shop_PaymentHorse5Born0_1 + TxtF.Shop_PaymentHorse5Born0_2, lLeft, lTop - 2, 147, 38, new UnityEngine.Vector3(0.7f, 0.8f, 0f), UnityEngine.Color.white, PubF.gDefaultColor, 4);
				}
			}
		}
	}

	/// <summary>
	/// Checks run in a fixed order and the first match sets isPress. Back is tested first on every
	/// screen, and the water ripple is tested last, only when nothing else was hit.
	/// </summary>
	public virtual void MouseUp()
	{
		int lNo = 0;
		lPressPos = ControlF.MouseUpEvent();
		isPress = false;
		if (!isPress && ControlF.isMouseUp(ButBack, lPressPos.x, lPressPos.y))
		{
			// From the package-sale box or screen 2, Back returns to the cards instead of leaving
			// the scene.
			if (gShopScreen == 1 || gShopScreen == 2)
			{
				gShopScreen = 0;
			}
			else
			{
				Back_Process();
			}
			SoundF.SoundPlay(0, SoundF.AudClose, SoundF.gSoundVolume, false);
			isPress = true;
		}
		if (gShopScreen == 0)
		{
			if (!isPress && ControlF.isMouseUp(ButPackageSell, lPressPos.x, lPressPos.y))
			{
				PreparePackageSell();
				SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
				isPress = true;
			}
			// Gifts and cards accept presses only when gBuyStatus is 0, so a second purchase
			// cannot start while one is in progress.
			if (!isPress && gBuyStatus == 0)
			{
				// Each gift checks the same grade slot Draw_PaymentGift used, (n + 1) / 2, so a
				// hidden gift cannot be tapped.
				if (!isPress && (PubF.gPaymentHorseEvents > 0 && PubF.gFirstHorse != 0) && gPayHorseGrade[1] > 0 && ControlF.isMouseUp(ButPaymentGift1, lPressPos.x, lPressPos.y))
				{
					PreparePaymentGift(1);
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
				if (!isPress && (PubF.gPaymentHorseEvents > 0 && PubF.gFirstHorse != 0) && gPayHorseGrade[1] > 0 && ControlF.isMouseUp(ButPaymentGift2, lPressPos.x, lPressPos.y))
				{
					PreparePaymentGift(2);
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
				if (!isPress && (PubF.gPaymentHorseEvents > 0 && PubF.gFirstHorse != 0) && gPayHorseGrade[2] > 0 && ControlF.isMouseUp(ButPaymentGift3, lPressPos.x, lPressPos.y))
				{
					PreparePaymentGift(3);
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
				if (!isPress && (PubF.gPaymentHorseEvents > 0 && PubF.gFirstHorse != 0) && gPayHorseGrade[2] > 0 && ControlF.isMouseUp(ButPaymentGift4, lPressPos.x, lPressPos.y))
				{
					PreparePaymentGift(4);
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
				if (!isPress && (PubF.gPaymentHorseEvents > 0 && PubF.gFirstHorse != 0) && gPayHorseGrade[3] > 0 && ControlF.isMouseUp(ButPaymentGift5, lPressPos.x, lPressPos.y))
				{
					PreparePaymentGift(5);
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
				if (!isPress && (PubF.gPaymentHorseEvents > 0 && PubF.gFirstHorse != 0) && gPayHorseGrade[3] > 0 && ControlF.isMouseUp(ButPaymentGift6, lPressPos.x, lPressPos.y))
				{
					PreparePaymentGift(6);
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
				if (!isPress && (PubF.gPaymentHorseEvents > 0 && PubF.gFirstHorse != 0) && gPayHorseGrade[4] > 0 && ControlF.isMouseUp(ButPaymentGift7, lPressPos.x, lPressPos.y))
				{
					PreparePaymentGift(7);
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
				if (!isPress && (PubF.gPaymentHorseEvents > 0 && PubF.gFirstHorse != 0) && gPayHorseGrade[4] > 0 && ControlF.isMouseUp(ButPaymentGift8, lPressPos.x, lPressPos.y))
				{
					PreparePaymentGift(8);
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
				// Item numbering shared with Payment_Start: coin card n is item n (1 to 6),
				// credits card n is item n + 6 (7 to 10), and package n is item n + 10 (11 to 13).
				// The random number is cleared for each new purchase.
				if (!isPress)
				{
					for (lNo = 1; lNo < ButDiamond.Length; lNo++)
					{
						if (ControlF.isMouseUp(ButDiamond[lNo], lPressPos.x, lPressPos.y))
						{
							InAppF.gBuyItem = lNo;
							gItemPrice = (double)lBuyCoinPrice[lNo];
							InAppF.gBuyRndNo = string.Empty;
							PaymentPrepare();
							SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
							isPress = true;
							break;
						}
					}
					for (lNo = 1; lNo < ButCredits.Length; lNo++)
					{
						if (ControlF.isMouseUp(ButCredits[lNo], lPressPos.x, lPressPos.y))
						{
							InAppF.gBuyItem = lNo + 6;
							gItemPrice = (double)lBuyCreditsPrice[lNo];
							InAppF.gBuyRndNo = string.Empty;
							PaymentPrepare();
							SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
							isPress = true;
							break;
						}
					}
				}
			}
		}
		else
		{
			if (gShopScreen == 1)
			{
				if (!isPress && ControlF.isMouseUp(ButPackageSellClose, lPressPos.x, lPressPos.y))
				{
					gShopScreen = 0;
					SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
					isPress = true;
				}
				if (!isPress)
				{
					for (lNo = 1; lNo < ButPackageDetail.Length; lNo++)
					{
						if (ControlF.isMouseUp(ButPackageDetail[lNo], lPressPos.x, lPressPos.y))
						{
							InAppF.gBuyItem = lNo + 10;
							gItemPrice = (double)lBuyPackagePrice[lNo];
							InAppF.gBuyRndNo = string.Empty;
							PaymentPrepare();
							SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
							isPress = true;
							break;
						}
					}
				}
				if (!isPress)
				{
					for (lNo = 1; lNo < ButPackageDesc.Length; lNo++)
					{
						if (ControlF.isMouseUp(ButPackageDesc[lNo], lPressPos.x, lPressPos.y))
						{
							// Shows the message keyed "Shop_PackageDetail" plus the slot, for
							// example "Shop_PackageDetail2".
							MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PackageDetail" + lNo.ToString()), 1);
							SoundF.SoundPlay(0, SoundF.AudSelect, SoundF.gSoundVolume, false);
							isPress = true;
							break;
						}
					}
				}
			}
		}
		// Starts the water ripple at the release point with an interval of 250.
		if (!isPress && ControlF.isMouseUp(PubF.ButWater, lPressPos.x, lPressPos.y))
		{
			PubF.gWaterInterval = 250;
			PubF.gWaterLeft = (int)lPressPos.x;
			PubF.gWaterTop = (int)lPressPos.y;
			isPress = true;
		}
	}

	/// <summary>
	/// Pressed flags are recomputed on each GUI event. Back and help are always tested; other
	/// buttons are tested only on their own screen.
	/// </summary>
	public virtual void MouseDown()
	{
		int lNo = 0;
		lPressPos = ControlF.MouseDownEvent();
		lMDBack = ControlF.isMouseDown(ButBack, lPressPos.x, lPressPos.y);
		lMDHelp = ControlF.isMouseDown(ButHelp, lPressPos.x, lPressPos.y);
		if (gShopScreen == 0)
		{
			lMDPackageSell = ControlF.isMouseDown(ButPackageSell, lPressPos.x, lPressPos.y);
			if ((int)PubF.gGRPID != 0)
			{
				lMDGroupBuy = ControlF.isMouseDown(ButGroupBuy, lPressPos.x, lPressPos.y);
			}
			if (gBuyStatus == 0)
			{
				// While the promotion is off, the gift flags keep their last values and are not
				// recomputed.
				if (PubF.gPaymentHorseEvents > 0 && PubF.gFirstHorse != 0)
				{
					lMDPaymentGift1 = ControlF.isMouseDown(ButPaymentGift1, lPressPos.x, lPressPos.y);
					lMDPaymentGift2 = ControlF.isMouseDown(ButPaymentGift2, lPressPos.x, lPressPos.y);
					lMDPaymentGift3 = ControlF.isMouseDown(ButPaymentGift3, lPressPos.x, lPressPos.y);
					lMDPaymentGift4 = ControlF.isMouseDown(ButPaymentGift4, lPressPos.x, lPressPos.y);
					lMDPaymentGift5 = ControlF.isMouseDown(ButPaymentGift5, lPressPos.x, lPressPos.y);
					lMDPaymentGift6 = ControlF.isMouseDown(ButPaymentGift6, lPressPos.x, lPressPos.y);
					lMDPaymentGift7 = ControlF.isMouseDown(ButPaymentGift7, lPressPos.x, lPressPos.y);
					lMDPaymentGift8 = ControlF.isMouseDown(ButPaymentGift8, lPressPos.x, lPressPos.y);
				}
				// Card flags are updated only when no gift button is pressed, so pressing a gift
				// drawn over a card does not also press the card.
				if (!lMDPaymentGift1 && !lMDPaymentGift2 && !lMDPaymentGift3 && !lMDPaymentGift4 && !lMDPaymentGift5 && !lMDPaymentGift6 && !lMDPaymentGift7 && !lMDPaymentGift8)
				{
					for (lNo = 1; lNo < ButDiamond.Length; lNo++)
					{
						lMDDiamond[lNo] = ControlF.isMouseDown(ButDiamond[lNo], lPressPos.x, lPressPos.y);
					}
					for (lNo = 1; lNo < ButCredits.Length; lNo++)
					{
						lMDCredits[lNo] = ControlF.isMouseDown(ButCredits[lNo], lPressPos.x, lPressPos.y);
					}
				}
			}
		}
		else
		{
			if (gShopScreen == 1)
			{
				// Both flag arrays are cleared before the hit tests, so each press leaves at most
				// the buttons under it marked.
				for (lNo = 1; lNo < ButPackageDetail.Length; lNo++)
				{
					lMDPackageDetail[lNo] = false;
					lMDPackageDesc[lNo] = false;
				}
				for (lNo = 1; lNo < ButPackageDetail.Length; lNo++)
				{
					lMDPackageDetail[lNo] = ControlF.isMouseDown(ButPackageDetail[lNo], lPressPos.x, lPressPos.y);
					lMDPackageDesc[lNo] = ControlF.isMouseDown(ButPackageDesc[lNo], lPressPos.x, lPressPos.y);
				}
			}
			else
			{
				if (gShopScreen == 2)
				{
					lMDGroupCoin = ControlF.isMouseDown(ButGroupCoin, lPressPos.x, lPressPos.y);
					lMDGroupCredits = ControlF.isMouseDown(ButGroupCredits, lPressPos.x, lPressPos.y);
				}
				else
				{
					if (gShopScreen == 3)
					{
						// Only slots with a positive grade, while the player has a first horse,
						// are hit-tested; other slots keep their flags.
						for (lNo = 1; lNo < ButPayHorse.Length; lNo++)
						{
							if (gPayHorseGrade[lNo] > 0 && PubF.gFirstHorse != 0)
							{
								lMDPayHorse[lNo] = ControlF.isMouseDown(ButPayHorse[lNo], lPressPos.x, lPressPos.y);
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Reads a position at most once per frame, because Update sets gMouseMove and this clears it.
	/// </summary>
	public virtual void MouseMove()
	{
		if (ControlF.gMouseMove)
		{
			lPressPos = ControlF.MouseMoveEvent();
			ControlF.gMouseMove = false;
		}
	}

	/// <summary>
	/// Only requests a "P01" connection. InAppF.gBuyItem and gItemPrice must already be set.
	/// </summary>
	public virtual void PaymentPrepare()
	{
		NetProcessF.gNetProcessStart = true;
		NetProcessF.gConnectType = "P01";
	}

	/// <summary>
	/// Requests the "P02" connection after logging the receipt number; the InAppF order fields must
	/// be filled first.
	/// </summary>
	public virtual void PaymentConfirm()
	{
		UnityEngine.Debug.Log("P02=" + InAppF.gBuyReceiptNo);
		NetProcessF.gNetProcessStart = true;
		NetProcessF.gConnectType = "P02";
	}

	/// <summary>
	/// Maps InAppF.gBuyItem to a store product ID and starts the store purchase. The "x2" suffix is
	/// added only for items 1 to 10 whose sale character is "2"; item 8 with that flag, for
	/// example, becomes gBuyCreditsID[2] + "x2". Packages never get the suffix. gBuyStatus becomes
	/// 1 before the item is matched, for any item value.
	/// </summary>
	public static void Payment_Start()
	{
		string lx2Flag = string.Empty;
		UnityEngine.Debug.Log("Payment_Start" + InAppF.gBuyItem);
		if (InAppF.gBuyItem >= 1 && InAppF.gBuyItem <= 10)
		{
			if (PubF.Mid(PubF.gInAppSales, InAppF.gBuyItem, 1) == "2")
			{
				lx2Flag = "x2";
			}
		}
		UnityEngine.Debug.Log("lx2Flag=" + lx2Flag);
		gBuyStatus = 1;
		if (InAppF.gBuyItem == 1)
		{
			InAppF.StartInApp(gBuyCoinID[1] + lx2Flag, 1);
		}
		else
		{
			if (InAppF.gBuyItem == 2)
			{
				InAppF.StartInApp(gBuyCoinID[2] + lx2Flag, 1);
			}
			else
			{
				if (InAppF.gBuyItem == 3)
				{
					InAppF.StartInApp(gBuyCoinID[3] + lx2Flag, 1);
				}
				else
				{
					if (InAppF.gBuyItem == 4)
					{
						InAppF.StartInApp(gBuyCoinID[4] + lx2Flag, 1);
					}
					else
					{
						if (InAppF.gBuyItem == 5)
						{
							InAppF.StartInApp(gBuyCoinID[5] + lx2Flag, 1);
						}
						else
						{
							if (InAppF.gBuyItem == 6)
							{
								InAppF.StartInApp(gBuyCoinID[6] + lx2Flag, 1);
							}
							else
							{
								if (InAppF.gBuyItem == 7)
								{
									InAppF.StartInApp(gBuyCreditsID[1] + lx2Flag, 1);
								}
								else
								{
									if (InAppF.gBuyItem == 8)
									{
										InAppF.StartInApp(gBuyCreditsID[2] + lx2Flag, 1);
									}
									else
									{
										if (InAppF.gBuyItem == 9)
										{
											InAppF.StartInApp(gBuyCreditsID[3] + lx2Flag, 1);
										}
										else
										{
											if (InAppF.gBuyItem == 10)
											{
												InAppF.StartInApp(gBuyCreditsID[4] + lx2Flag, 1);
											}
											else
											{
												if (InAppF.gBuyItem == 11)
												{
													InAppF.StartInApp(gBuyPackageID[1], 1);
												}
												else
												{
													if (InAppF.gBuyItem == 12)
													{
														InAppF.StartInApp(gBuyPackageID[2], 1);
													}
													else
													{
														if (InAppF.gBuyItem == 13)
														{
															InAppF.StartInApp(gBuyPackageID[3], 1);
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Polled while gBuyStatus is 1. Status -1 shows the message for the error code, clears the
	/// saved purchase and returns to idle. Status 51 moves on to the confirmation. Any other status
	/// leaves everything as it is, so polling continues.
	/// </summary>
	public virtual void Payment_Finish()
	{
		if (New_ResultLogger.gInAppStatus == -1)
		{
			InAppF.gShowInApp = false;
			if (New_ResultLogger.gInAppError == 1)
			{
				// Errors 1 to 4 use the message of the same number and error 6 uses message 5. Any
				// other code clears the state without showing a message.
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PurchaseError1"), 1);
			}
			else
			{
				if (New_ResultLogger.gInAppError == 2)
				{
					MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PurchaseError2"), 1);
				}
				else
				{
					if (New_ResultLogger.gInAppError == 3)
					{
						MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PurchaseError3"), 1);
					}
					else
					{
						if (New_ResultLogger.gInAppError == 4)
						{
							MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PurchaseError4"), 1);
						}
						else
						{
							if (New_ResultLogger.gInAppError == 6)
							{
								MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PurchaseError5"), 1);
							}
						}
					}
				}
			}
			SaveDataF.ClearInApp();
			New_ResultLogger.gInAppStatus = 0;
			New_ResultLogger.gInAppError = 0;
			gBuyStatus = 0;
		}
		else
		{
			if (New_ResultLogger.gInAppStatus == 51)
			{
				// The logger status and error are reset first so that the next poll does not
				// repeat this branch.
				New_ResultLogger.gInAppStatus = 0;
				New_ResultLogger.gInAppError = 0;
				InAppF.gShowInApp = false;
				InAppF.gBuyOrderID = string.Empty;
				InAppF.gBuyPayload = string.Empty;
				// Cut to 50 and 10 characters, the same limits as the resume path in
				// CheckMsgBoxResult.
				InAppF.gBuyOrderID = PubF.Left(New_ResultLogger.gIABOrderID, 50);
				InAppF.gBuyPayload = PubF.Left(New_ResultLogger.gIABPayload, 10);
				InAppF.gBuyReceiptNo = New_ResultLogger.gIABReceiptNo;
				gBuyStatus = 2;
				PaymentConfirm();
			}
		}
	}

	public static void ClearPackageSell()
	{
		// Empties the listed package tables and resets the package count to 0.
		gPAS_NoofPackage = 0;
		gPAS_PKGID.Clear();
		gPAS_Desc.Clear();
		gPAS_NoofSet.Clear();
		gPAS_Set1.Clear();
		gPAS_Set2.Clear();
		gPAS_Set3.Clear();
		gPAS_Set4.Clear();
		gPAS_Set5.Clear();
		gPAS_Set6.Clear();
	}

	public static void PushPackageSell()
	{
		// Appends one blank entry to each of the listed package tables.
		gPAS_PKGID.Push(0);
		gPAS_Desc.Push(string.Empty);
		gPAS_NoofSet.Push(0);
		gPAS_Set1.Push(string.Empty);
		gPAS_Set2.Push(string.Empty);
		gPAS_Set3.Push(string.Empty);
		gPAS_Set4.Push(string.Empty);
		gPAS_Set5.Push(string.Empty);
		gPAS_Set6.Push(string.Empty);
	}

	public virtual void PreparePackageSell()
	{
		bool lIsNewData = false;
		// The stored refresh time and the current date, as formatted by PubF.DateToStr, are
		// compared as strings. When the stored one sorts earlier, a "P05" request is made instead
		// of opening the box.
		if (gPKS_RefreshTime.CompareTo(PubF.DateToStr(System.DateTime.Now)) < 0)
		{
			lIsNewData = true;
		}
		if (lIsNewData == true)
		{
			NetProcessF.gNetProcessStart = true;
			NetProcessF.gConnectType = "P05";
		}
		else
		{
			gShopScreen = 1;
		}
	}

	/// <summary>
	/// Records which gift button was tapped, then shows its description box.
	/// </summary>
	public virtual void PreparePaymentGift(int lPayType)
	{
		gSelectPaymentType = lPayType;
		DisplayPaymentGift();
	}

	/// <summary>
	/// Fixed price labels for slots 1 to 5; any other slot returns the empty string.
	/// </summary>
	public virtual string PackagePrice(int lArrNo)
	{
		string lPrice = string.Empty;
		if (lArrNo == 1)
		{
			lPrice = "USD 4.99";
		}
		else
		{
			if (lArrNo == 2)
			{
				lPrice = "USD 9.99";
			}
			else
			{
				if (lArrNo == 3)
				{
					lPrice = "USD 19.99";
				}
				else
				{
					if (lArrNo == 4)
					{
						lPrice = "USD 49.99";
					}
					else
					{
						if (lArrNo == 5)
						{
							lPrice = "USD 99.99";
						}
					}
				}
			}
		}
		return lPrice;
	}

	/// <summary>
	/// Always returns 0.
	/// </summary>
	public virtual float CalPayPer()
	{
		float lTotalInApp = 0;
		return lTotalInApp;
	}

	/// <summary>
	/// Builds the gift popup text with PubF.Chr(13) line breaks: a header, an optional end-date
	/// line, then the horse name with its born text and grade followed by "*", then the items list.
	/// Types outside 1 to 8 leave the slot at 0.
	/// </summary>
	public static void DisplayPaymentGift()
	{
		int lArrNoHorse = 0;
		string lShowText = string.Empty;
		if (gSelectPaymentType == 1 || gSelectPaymentType == 2)
		{
			lArrNoHorse = 1;
		}
		else
		{
			if (gSelectPaymentType == 3 || gSelectPaymentType == 4)
			{
				lArrNoHorse = 2;
			}
			else
			{
				if (gSelectPaymentType == 5 || gSelectPaymentType == 6)
				{
					lArrNoHorse = 3;
				}
				else
				{
					if (gSelectPaymentType == 7 || gSelectPaymentType == 8)
					{
						lArrNoHorse = 4;
					}
				}
			}
		}
		lShowText = lShowText + TxtF.Shop_PaymentGift1 + PubF.Chr(13);
		// The end-date line is shown unless the first four characters of the stored date equal
		// "2047".
		if (PubF.Left(gPayHorseDisplayEndDate, 4) != "2047")
		{
			lShowText = lShowText + TxtF.Shop_PaymentGift5 + PubF.Mid(gPayHorseDisplayEndDate, 6, 11) + PubF.Chr(13);
		}
		lShowText = lShowText + PubF.Chr(13);
		lShowText = lShowText + TxtF.Shop_PaymentGift2 + gPayHorseName[lArrNoHorse] + " (";
		if (gPayHorseBorn[lArrNoHorse] == 1)
		{
			lShowText = lShowText + TxtF.Horse_Born_1 + " ";
		}
		else
		{
			if (gPayHorseBorn[lArrNoHorse] == 2)
			{
				lShowText = lShowText + TxtF.Horse_Born_2 + " ";
			}
			else
			{
				lShowText = lShowText + TxtF.Horse_Run + " ";
			}
		}
		lShowText = lShowText + PubF.CStr(gPayHorseGrade[lArrNoHorse]) + "*)";
		lShowText = lShowText + PubF.Chr(13);
		// The items header and its lines appear only when the summed gift counts are positive;
		// within it, each count is listed only if it is itself positive.
		if (gPayHorseFood1 + gPayHorseFood15 + gPayHorseFood16 + gPayHorseFood17 + gPayHorseFood18 + gPayHorseItem1 + gPayHorseItem2 + gPayHorseItem3 + gPayHorseItem4 + gPayHorseJockeyCoupon > 0)
		{
			lShowText = lShowText + TxtF.Shop_PaymentGift4 + PubF.Chr(13);
			if (gPayHorseFood1 > 0)
			{
				lShowText = lShowText + "  " + TxtF.TrainingNew_Eat[3] + "x" + PubF.CStr(gPayHorseFood1) + PubF.Chr(13);
			}
			if (gPayHorseFood15 > 0)
			{
				lShowText = lShowText + "  " + TxtF.TrainingNew_Eat[4] + "x" + PubF.CStr(gPayHorseFood15) + PubF.Chr(13);
			}
			if (gPayHorseFood16 > 0)
			{
				lShowText = lShowText + "  " + TxtF.TrainingNew_Eat[5] + "x" + PubF.CStr(gPayHorseFood16) + PubF.Chr(13);
			}
			if (gPayHorseItem1 > 0)
			{
				lShowText = lShowText + "  " + TxtF.Horse_Item[1] + "x" + PubF.CStr(gPayHorseItem1) + PubF.Chr(13);
			}
			if (gPayHorseItem2 > 0)
			{
				lShowText = lShowText + "  " + TxtF.Horse_Item[2] + "x" + PubF.CStr(gPayHorseItem2) + PubF.Chr(13);
			}
			if (gPayHorseItem3 > 0)
			{
				lShowText = lShowText + "  " + TxtF.Horse_Item[3] + "x" + PubF.CStr(gPayHorseItem3) + PubF.Chr(13);
			}
			if (gPayHorseItem4 > 0)
			{
				lShowText = lShowText + "  " + TxtF.Horse_Item[4] + "x" + PubF.CStr(gPayHorseItem4) + PubF.Chr(13);
			}
			if (gPayHorseJockeyCoupon > 0)
			{
				lShowText = lShowText + "  " + TxtF.User_JockeyCoupon + "x" + PubF.CStr(gPayHorseJockeyCoupon) + PubF.Chr(13);
			}
		}
		MsgBoxF.Start_MsgBox(lShowText, 1);
	}

	public virtual void OnApplicationPause()
	{
	}

	/// <summary>
	/// Leaves the shop through LoadingBoxF.BackScene with argument 1.
	/// </summary>
	public virtual void Back_Process()
	{
		LoadingBoxF.BackScene(1);
	}
}
