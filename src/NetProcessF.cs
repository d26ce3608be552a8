/*
 * Runs the client's request and reply cycle with the game server, driven by an elapsed time passed
 * in on each frame. NetProcess gates the cycle on gNetProcessStart and delays the connect box for
 * slow replies. ConnectProcess waits gNetStartWaitTime, stamps a fresh check key and time, calls
 * the sender picked by gConnectType, and then waits for NetF.gNetStatus to reach 0 before calling
 * ReceiveProcess. ReceiveProcess unwraps and checks the reply and passes the payload to the
 * matching Result_ handler, which may queue a follow-up through gConnectType and
 * gNetProcessStartAgain, as the L01 server-info reply does for login. Error codes end in
 * CheckStandardError message boxes, and a "C" error can be retried through ConnectionRetry.
 */
using UnityEngine;
using System;
using System.Xml.XPath;
using UnityEngine.Events;
using Boo.Lang.Runtime;

[System.Serializable]
public partial class NetProcessF : MonoBehaviour
{
	/// <summary>
	/// Set by callers to start a cycle. ConnectProcess clears it after the reply is handled, unless
	/// a handler queued a follow-up.
	/// </summary>
	[NonSerialized]
	public static bool gNetProcessStart;

	/// <summary>
	/// Set by a result handler to chain another request. After ReceiveProcess returns,
	/// ConnectProcess turns it into gNetProcessStart and clears it, so the new gConnectType is sent
	/// on a later frame.
	/// </summary>
	[NonSerialized]
	public static bool gNetProcessStartAgain;

	/// <summary>
	/// Time built up before sending. It is compared with gNetStartWaitTime and reset to 0 after
	/// each reply.
	/// </summary>
	[NonSerialized]
	public static float gConnectInterval;

	/// <summary>
	/// Phase flag: false while waiting to send, true while waiting for NetF.gNetStatus to reach 0.
	/// </summary>
	[NonSerialized]
	public static bool gTCPAlreadySend;

	/// <summary>
	/// Filled from the second field of the L01 reply, next to gServerIP.
	/// </summary>
	[NonSerialized]
	public static int gServerCurPort;

	[NonSerialized]
	public static int gPaymentCurPort;

	[NonSerialized]
	public static int gRecordCurPort;

	[NonSerialized]
	public static int gGroupCurPort;

	[NonSerialized]
	public static int gOtherCurPort;

	[NonSerialized]
	public static int gRaceCurPort;

	[NonSerialized]
	public static int gBuyHorseCurPort;

	[NonSerialized]
	public static int gTrainingCurPort;

	[NonSerialized]
	public static int gRanchCurPort;

	[NonSerialized]
	public static int gMSGCurPort;

	/// <summary>
	/// Taken from the fifth field of the L01 reply.
	/// </summary>
	[NonSerialized]
	public static int gServerStatus;

	/// <summary>
	/// Seconds between the device clock and the server time carried in each encoded reply, as
	/// computed by PubF.DateBetweenToSecond. Plain "N " replies leave it unchanged.
	/// </summary>
	[NonSerialized]
	public static long gServerDiffSec;

	[NonSerialized]
	public static int gTranNo;

	/// <summary>
	/// Count of L01 retries after a "C" error. Result_ServerInfo retries only while it is below 2,
	/// so at most two retries happen before the error is shown.
	/// </summary>
	[NonSerialized]
	public static int gTranRetry;

	/// <summary>
	/// Set when a "C" error box is shown. ConnectionRetry uses it up once that box closes.
	/// </summary>
	[NonSerialized]
	public static bool gConnectRetry;

	/// <summary>
	/// Time the current cycle has run, used to delay the connect box. It is reset to 0 on every
	/// call made while no cycle is active.
	/// </summary>
	[NonSerialized]
	public static float gNetDisplayBoxInterval;

	/// <summary>
	/// Request code such as "L01" or "U01". It chooses both the sender and the result handler.
	/// Holds the request code for the next round, such as "R02", which is set when more pages
	/// follow.
	/// </summary>
	[NonSerialized]
	public static string gConnectType = string.Empty;

	/// <summary>
	/// Replaced by PubF.RndStrNo before each send and cleared after each reply. An encoded reply
	/// must echo it exactly, or it is rejected.
	/// </summary>
	[NonSerialized]
	public static string gConnectCheckKey = "12345678901234567890";

	/// <summary>
	/// Send time stamp from PubF.DateToStr at the moment of sending. Like the key, it is cleared
	/// after each reply.
	/// </summary>
	[NonSerialized]
	public static string gConnectTime = string.Empty;

	/// <summary>
	/// Game server address taken from the first field of the L01 reply.
	/// </summary>
	[NonSerialized]
	public static string gServerIP = string.Empty;

	[NonSerialized]
	public static string gRecordIP = string.Empty;

	[NonSerialized]
	public static string gMSGIP = string.Empty;

	/// <summary>
	/// Set to true before each result handler runs. Result_ServerInfo clears it when it queues a
	/// retry of L01.
	/// </summary>
	[NonSerialized]
	public static bool gTranReset = true;

	[NonSerialized]
	public static string gTestingIP = string.Empty;

	/// <summary>
	/// Wait before sending, in lTimeElapsed units. ConnectProcess puts it back to 50 on each send,
	/// so a caller that changes it affects only the next wait.
	/// </summary>
	[NonSerialized]
	public static int gNetStartWaitTime = 50;

	[NonSerialized]
	public static int gNetDisplayBoxTime = 300;

	/// <summary>
	/// Drives one request cycle while gNetProcessStart is set. The connect box is drawn only after
	/// gNetDisplayBoxInterval has passed gNetDisplayBoxTime (300 by default), so quick replies
	/// never show it. The counter is in the same units as lTimeElapsed.
	/// </summary>
	public static void NetProcess(float lTimeElapsed)
	{
		if (gNetProcessStart)
		{
			// The counter stops growing once it passes the limit, and from then on the box is
			// drawn every frame. With the default 300 and steps of 16, nineteen adds reach 304, so
			// the box first appears on the 20th frame and stays until the cycle ends.
			if (!(gNetDisplayBoxInterval <= gNetDisplayBoxTime))
			{
				ConnectBoxF.DrawConnectBox(lTimeElapsed);
			}
			else
			{
				gNetDisplayBoxInterval += lTimeElapsed;
			}
			ConnectProcess(lTimeElapsed);
		}
		else
		{
			// Resetting here makes each new cycle start its box delay from zero.
			gNetDisplayBoxInterval = 0f;
		}
	}

	public static void ConnectProcess(float lTimeElapsed)
	{
		// Send phase: build up time until the wait is reached, then send once.
		if (!gTCPAlreadySend)
		{
			gConnectInterval += lTimeElapsed;
			// With the default wait of 50 and steps of 16, the sum runs 16, 32, 48, 64, so the
			// send happens on the fourth frame.
			if (!(gConnectInterval < gNetStartWaitTime))
			{
				gNetStartWaitTime = 50;
				// A new key and time are made for every send, so an encoded reply is matched only
				// to the request just sent. Senders such as ServerInfo write both into their
				// payload.
				gConnectCheckKey = PubF.RndStrNo();
				gConnectTime = PubF.DateToStr(DateTime.Now);
				// Each code calls its sender, which builds the payload and hands it to NetF, as
				// ServerInfo does. A code with no branch sends nothing, yet gTCPAlreadySend is
				// still set below, so the cycle then waits on NetF.gNetStatus.
				if (gConnectType == "B01")
				{
					RanchEventBuyHorse();
				}
				else if (gConnectType == "B02")
				{
					RanchBuyHorse();
				}
				else if (gConnectType == "B03")
				{
					RanchTransfer();
				}
				else if (gConnectType == "B04")
				{
					RanchRetire();
				}
				else if (gConnectType == "B08")
				{
					RanchToRace();
				}
				else if (gConnectType == "B11")
				{
					RanchAddSpace();
				}
				else if (gConnectType == "B12")
				{
					RanchBreedInfo();
				}
				else if (gConnectType == "B13")
				{
					RanchToBorn();
				}
				else if (gConnectType == "B14")
				{
					RanchBornRetire();
				}
				else if (gConnectType == "B15")
				{
					RanchBornRecover();
				}
				else if (gConnectType == "B16")
				{
					RanchAddBornSpace();
				}
				else if (gConnectType == "C01")
				{
					RanchList();
				}
				else if (gConnectType == "C02")
				{
					RanchNewHorseList();
				}
				else if (gConnectType == "C03")
				{
					BornHorseList();
				}
				else if (gConnectType == "C04")
				{
					BornHorseProcess();
				}
				else if (gConnectType == "D01")
				{
					RecordUserNoofG1();
				}
				else if (gConnectType == "D02")
				{
					RecordUserG1Champ();
				}
				else if (gConnectType == "D02H")
				{
					RecordUserG1ChampHistory();
				}
				else if (gConnectType == "D03")
				{
					RecordUserChamp();
				}
				else if (gConnectType == "D03H")
				{
					RecordUserChampHistory();
				}
				else if (gConnectType == "D05")
				{
					RecordUserTopTrainer();
				}
				else if (gConnectType == "D06")
				{
					RecordUserTopTrainerCur();
				}
				else if (gConnectType == "D06P")
				{
					RecordUserTopTrainerPrev();
				}
				else if (gConnectType == "D07")
				{
					RecordFullWin();
				}
				else if (gConnectType == "D08")
				{
					RecordRaceSeries();
				}
				else if (gConnectType == "D09")
				{
					RecordHorseChamp();
				}
				else if (gConnectType == "D09H")
				{
					RecordHorseChampHistory();
				}
				else if (gConnectType == "D10")
				{
					RecordHorseTopHorse();
				}
				else if (gConnectType == "D11")
				{
					RecordHorseTopHorseCur();
				}
				else if (gConnectType == "D11P")
				{
					RecordHorseTopHorsePrev();
				}
				else if (gConnectType == "D12")
				{
					RecordGroupG1Champ();
				}
				else if (gConnectType == "D12H")
				{
					RecordGroupG1ChampHistory();
				}
				else if (gConnectType == "D13")
				{
					RecordGroupChamp();
				}
				else if (gConnectType == "D13H")
				{
					RecordGroupChampHistory();
				}
				else if (gConnectType == "D15")
				{
					RecordUserBet();
				}
				else if (gConnectType == "D15H")
				{
					RecordUserBetHistory();
				}
				else if (gConnectType == "D16")
				{
					RecordUserAccBet();
				}
				else if (gConnectType == "D16H")
				{
					RecordUserAccBetHistory();
				}
				else if (gConnectType == "D17")
				{
					RecordGroupTopGroup();
				}
				else if (gConnectType == "D18")
				{
					RecordGroupTopGroupCur();
				}
				else if (gConnectType == "D18P")
				{
					RecordGroupTopGroupPrev();
				}
				else if (gConnectType == "D19")
				{
					RecordGroupNoofG1();
				}
				else if (gConnectType == "D20")
				{
					RecordUserNoofTopTrainer();
				}
				else if (gConnectType == "D21")
				{
					RecordHorseNoofTopHorse();
				}
				else if (gConnectType == "D25")
				{
					RecordCurBet();
				}
				else if (gConnectType == "D32")
				{
					RecordUserG2Champ();
				}
				else if (gConnectType == "D32H")
				{
					RecordUserG2ChampHistory();
				}
				else if (gConnectType == "D33")
				{
					RecordBuyHorse();
				}
				else if (gConnectType == "D50")
				{
					RecordAllRanking();
				}
				else if (gConnectType == "E01")
				{
					BetAdd();
				}
				else if (gConnectType == "E02")
				{
					BetResult();
				}
				else if (gConnectType == "F01")
				{
					FriendList();
				}
				else if (gConnectType == "F03")
				{
					FriendRequest();
				}
				else if (gConnectType == "F04")
				{
					FriendRequestList();
				}
				else if (gConnectType == "F05")
				{
					FriendRequestConfirm();
				}
				else if (gConnectType == "F06")
				{
					FriendDelete();
				}
				else if (gConnectType == "H01")
				{
					HorseInfo();
				}
				else if (gConnectType == "H02")
				{
					HorseTraining();
				}
				else if (gConnectType == "H03")
				{
					HorseRetire();
				}
				else if (gConnectType == "H04")
				{
					HorseAddSpace();
				}
				else if (gConnectType == "H05")
				{
					HorseSpecialItem();
				}
				else if (gConnectType == "H06")
				{
					HorseComment();
				}
				else if (gConnectType == "H07")
				{
					HorseToBorn();
				}
				else if (gConnectType == "H08")
				{
					HorseEat();
				}
				else if (gConnectType == "H09")
				{
					HorseItem();
				}
				else if (gConnectType == "H10")
				{
					HorseHistory();
				}
				else if (gConnectType == "G01")
				{
					GiftList();
				}
				else if (gConnectType == "G02")
				{
					GiftGet();
				}
				else if (gConnectType == "I01")
				{
					ItemUpgrade();
				}
				else if (gConnectType == "L01")
				{
					ServerInfo();
				}
				else if (gConnectType == "M01")
				{
					MailSystemList();
				}
				else if (gConnectType == "M02")
				{
					MailSystemRead();
				}
				else if (gConnectType == "M03")
				{
					MailSystemSend();
				}
				else if (gConnectType == "MSG01")
				{
					MessageSend();
				}
				else if (gConnectType == "MSG02")
				{
					MessageGet();
				}
				else if (gConnectType == "MSG03")
				{
					RoomList();
				}
				else if (gConnectType == "MSG04")
				{
					RoomMsgSend();
				}
				else if (gConnectType == "MSG05")
				{
					RoomMsgGet();
				}
				else if (gConnectType == "N01")
				{
					GroupList();
				}
				else if (gConnectType == "N02")
				{
					GroupCreate();
				}
				else if (gConnectType == "N03")
				{
					GroupAddRequest();
				}
				else if (gConnectType == "N04")
				{
					GroupRequestList();
				}
				else if (gConnectType == "N05")
				{
					GroupRequestAccept();
				}
				else if (gConnectType == "N06")
				{
					GroupChangeInfo();
				}
				else if (gConnectType == "N07")
				{
					GroupRequestDelete();
				}
				else if (gConnectType == "N08")
				{
					GroupMemberList();
				}
				else if (gConnectType == "N10")
				{
					GroupLeaderQuitMember();
				}
				else if (gConnectType == "N11")
				{
					GroupMemberQuit();
				}
				else if (gConnectType == "N12")
				{
					GroupLeaderMemberPaid();
				}
				else if (gConnectType == "N13")
				{
					GroupChangeLeader();
				}
				else if (gConnectType == "N14")
				{
					GroupDeleteRecord();
				}
				else if (gConnectType == "N15")
				{
					GroupChampInAdd();
				}
				else if (gConnectType == "N16")
				{
					GroupChampInList();
				}
				else if (gConnectType == "N17")
				{
					GroupChampInDelete();
				}
				else if (gConnectType == "N18")
				{
					GroupChampFightList();
				}
				else if (gConnectType == "N19")
				{
					GroupChampFightAdd();
				}
				else if (gConnectType == "N21")
				{
					GroupChampFightAccept();
				}
				else if (gConnectType == "N22")
				{
					GroupChampFightDetail();
				}
				else if (gConnectType == "P01")
				{
					PaymentPrepare();
				}
				else if (gConnectType == "P02")
				{
					PaymentConfirm();
				}
				else if (gConnectType == "P03")
				{
					PaymentCheckBalance();
				}
				else if (gConnectType == "P04")
				{
					PaymentIOSRefresh();
				}
				else if (gConnectType == "P05")
				{
					PaymentPackageSell();
				}
				else if (gConnectType == "P06")
				{
					PaymentGiftHorseList();
				}
				else if (gConnectType == "R01")
				{
					RaceRegister();
				}
				else if (gConnectType == "R02")
				{
					RaceCardDetail();
				}
				else if (gConnectType == "R03")
				{
					RaceCardStart();
				}
				else if (gConnectType == "R04")
				{
					RaceHorseResult();
				}
				else if (gConnectType == "R05")
				{
					RaceJockeyGuide();
				}
				else if (gConnectType == "R06")
				{
					RaceEvents();
				}
				else if (gConnectType == "W01")
				{
					WorldRaceList();
				}
				else if (gConnectType == "W02")
				{
					WorldRaceDetail();
				}
				else if (gConnectType == "U01")
				{
					UserLogin();
				}
				else if (gConnectType == "U02")
				{
					UserRecover();
				}
				else if (gConnectType == "U03")
				{
					UserChangePassword();
				}
				else if (gConnectType == "U04")
				{
					UserCoinToActionPoint();
				}
				else if (gConnectType == "U05")
				{
					UserChangeShirt();
				}
				else if (gConnectType == "U06")
				{
					UserCoinToItem();
				}
				else if (gConnectType == "U09")
				{
					UserEvents();
				}
				else if (gConnectType == "U10")
				{
					UserCoinToRecover();
				}
				else if (gConnectType == "U11")
				{
					UserNextMonth();
				}
				else if (gConnectType == "U12")
				{
					UserSendPublicMsg();
				}
				else if (gConnectType == "U13")
				{
					UserGetEventsGift();
				}
				else if (gConnectType == "U14")
				{
					UserFacebookLogin();
				}
				else if (gConnectType == "U15")
				{
					UserFacebookLogout();
				}
				// Set after the sender call, so the send block runs only once per cycle.
				gTCPAlreadySend = true;
			}
		}
		else if (NetF.gNetStatus == 0)
		{
			// Receive phase: it runs once NetF.gNetStatus is 0 and passes NetF.gNetError as the
			// error number.
			ReceiveProcess(gConnectType, NetF.gNetError);
			// A handler that queued a follow-up keeps the cycle running with its new gConnectType;
			// otherwise the cycle ends. Both paths reset the send flag and the wait counter, so
			// the next request waits gNetStartWaitTime again.
			if (gNetProcessStartAgain)
			{
				gNetProcessStartAgain = false;
				gNetProcessStart = true;
			}
			else
			{
				gNetProcessStart = false;
			}
			gTCPAlreadySend = false;
			gConnectInterval = 0f;
		}
	}

	/// <summary>
	/// Checks and unwraps the reply in NetF.gNetReceiveStr, then calls the Result_ handler for
	/// gConnectType. Any failed check turns the payload into a "C" error, so handlers get failures
	/// through their normal error-code path.
	/// </summary>
	public static void ReceiveProcess(string lConnectType, int lErrorNo)
	{
		bool lTrue = true;
		string lData = string.Empty;
		int lIndex = 0;
		string lReplyType = string.Empty;
		string lCheckKey = string.Empty;
		string lCheckTime = string.Empty;
		string lServerTime = string.Empty;
		bool lNoEncode = false;
		try
		{
			// Only a transport success is parsed. Any nonzero lErrorNo goes straight to the "C"
			// payload below.
			if (lErrorNo == 0)
			{
				// The reply must contain the PubF.gInd terminator. The terminator is then cut off
				// by length from the end, which relies on it being the last text received.
				if (PubF.inStr(NetF.gNetReceiveStr, PubF.gInd) > 0)
				{
					lData = PubF.Left(NetF.gNetReceiveStr, PubF.Len(NetF.gNetReceiveStr) - PubF.Len(PubF.gInd));
					// The first field is the reply type and the rest is the body; for L01 the type
					// is "L01" and the body is the encoded text.
					PubF.gGDArr = PubF.getData(lData, PubF.gSep);
					lData = PubF.gGDArr[1];
					lReplyType = PubF.gGDArr[0];
					Debug.Log(RuntimeServices.op_Addition("lData=", lData));
					// A body starting with "N " is plain text. Those two characters are dropped,
					// and no check key, check time or server time is read.
					if (PubF.Left(lData, 2) == "N ")
					{
						lNoEncode = true;
						lData = PubF.Right(lData, PubF.Len(lData) - 2);
						Debug.Log(RuntimeServices.op_Addition("NoEcode=", lData));
					}
					else
					{
						lNoEncode = false;
						// Encoded bodies are decoded, then three leading fields are peeled off in
						// order: the echoed check key, the check time and the server time. What
						// remains is the payload.
						lData = PubF.DecodeStr(lData);
						Debug.Log(RuntimeServices.op_Addition("DecodeStr(lData)=", lData));
						Debug.Log(RuntimeServices.op_Addition("Len(lData)=", PubF.Len(lData).ToString()));
						PubF.gGDArr = PubF.getData(lData, PubF.gSep);
						lData = PubF.gGDArr[1];
						lCheckKey = PubF.gGDArr[0];
						PubF.gGDArr = PubF.getData(lData, PubF.gSep);
						lData = PubF.gGDArr[1];
						lCheckTime = PubF.gGDArr[0];
						PubF.gGDArr = PubF.getData(lData, PubF.gSep);
						lData = PubF.gGDArr[1];
						lServerTime = PubF.gGDArr[0];
						gServerDiffSec = PubF.DateBetweenToSecond(DateTime.Now, PubF.StrToDate(lServerTime));
						Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Server Time=", lServerTime), " ("), gServerDiffSec.ToString()), ")"));
					}
					// Only the first three characters are compared, so a "D02" reply is accepted
					// for a "D02H" request, and "MSG" matches any MSG code.
					if (PubF.Left(lReplyType, 3) != PubF.Left(gConnectType, 3))
					{
						lErrorNo = 3;
					}
					else if (lNoEncode != lTrue && !(lCheckKey == gConnectCheckKey && lCheckTime.CompareTo(PubF.DateToStr(DateTime.Now)) >= 0))
					{
						// Reached for an encoded reply whose key differs from gConnectCheckKey, or
						// whose check time, compared as a string, is lower than the current
						// PubF.DateToStr text. Plain replies skip this test.
						lErrorNo = 3;
						Debug.Log("Check Key Error 1 ");
					}
				}
				else
				{
					// With no terminator the reply is treated as incomplete.
					lErrorNo = 3;
					Debug.Log("Check Key Error 2");
				}
			}
			if (lErrorNo > 0)
			{
				// On any error the payload becomes "C" plus the separator, so the handler reads
				// error code "C". CheckStandardError then shows the transfer error box and arms
				// ConnectionRetry.
				lData = RuntimeServices.op_Addition("C", PubF.gSep);
			}
			// Key and time are cleared before the handler runs. gTranReset is set true here so
			// that a handler which retries, like Result_ServerInfo, can clear it.
			gConnectCheckKey = string.Empty;
			gConnectTime = string.Empty;
			gTranReset = true;
			// The handler is chosen by gConnectType. As Result_ServerInfo shows, a handler splits
			// the first field of lData off as its error code. A code with no branch gets no
			// handler.
			if (gConnectType == "B01")
			{
				Result_RanchEventBuyHorse(lData);
			}
			else if (gConnectType == "B02")
			{
				Result_RanchBuyHorse(lData);
			}
			else if (gConnectType == "B03")
			{
				Result_RanchTransfer(lData);
			}
			else if (gConnectType == "B04")
			{
				Result_RanchRetire(lData);
			}
			else if (gConnectType == "B08")
			{
				Result_RanchToRace(lData);
			}
			else if (gConnectType == "B11")
			{
				Result_RanchAddSpace(lData);
			}
			else if (gConnectType == "B12")
			{
				Result_RanchBreedInfo(lData);
			}
			else if (gConnectType == "B13")
			{
				Result_RanchToBorn(lData);
			}
			else if (gConnectType == "B14")
			{
				Result_RanchBornRetire(lData);
			}
			else if (gConnectType == "B15")
			{
				Result_RanchBornRecover(lData);
			}
			else if (gConnectType == "B16")
			{
				Result_RanchAddBornSpace(lData);
			}
			else if (gConnectType == "C01")
			{
				Result_RanchList(lData);
			}
			else if (gConnectType == "C02")
			{
				Result_RanchNewHorseList(lData);
			}
			else if (gConnectType == "C03")
			{
				Result_BornHorseList(lData);
			}
			else if (gConnectType == "C04")
			{
				Result_BornHorseProcess(lData);
			}
			else if (gConnectType == "D01")
			{
				Result_RecordUserNoofG1(lData);
			}
			else if (gConnectType == "D02")
			{
				Result_RecordUserG1Champ(lData);
			}
			else if (gConnectType == "D02H")
			{
				Result_RecordUserG1ChampHistory(lData);
			}
			else if (gConnectType == "D03")
			{
				Result_RecordUserChamp(lData);
			}
			else if (gConnectType == "D03H")
			{
				Result_RecordUserChampHistory(lData);
			}
			else if (gConnectType == "D05")
			{
				Result_RecordUserTopTrainer(lData);
			}
			else if (gConnectType == "D06")
			{
				Result_RecordUserTopTrainerCur(lData);
			}
			else if (gConnectType == "D06P")
			{
				Result_RecordUserTopTrainerPrev(lData);
			}
			else if (gConnectType == "D07")
			{
				Result_RecordFullWin(lData);
			}
			else if (gConnectType == "D08")
			{
				Result_RecordRaceSeries(lData);
			}
			else if (gConnectType == "D09")
			{
				Result_RecordHorseChamp(lData);
			}
			else if (gConnectType == "D09H")
			{
				Result_RecordHorseChampHistory(lData);
			}
			else if (gConnectType == "D10")
			{
				Result_RecordHorseTopHorse(lData);
			}
			else if (gConnectType == "D11")
			{
				Result_RecordHorseTopHorseCur(lData);
			}
			else if (gConnectType == "D11P")
			{
				Result_RecordHorseTopHorsePrev(lData);
			}
			else if (gConnectType == "D12")
			{
				Result_RecordGroupG1Champ(lData);
			}
			else if (gConnectType == "D12H")
			{
				Result_RecordGroupG1ChampHistory(lData);
			}
			else if (gConnectType == "D13")
			{
				Result_RecordGroupChamp(lData);
			}
			else if (gConnectType == "D13H")
			{
				Result_RecordGroupChampHistory(lData);
			}
			else if (gConnectType == "D15")
			{
				Result_RecordUserBet(lData);
			}
			else if (gConnectType == "D15H")
			{
				Result_RecordUserBetHistory(lData);
			}
			else if (gConnectType == "D16")
			{
				Result_RecordUserAccBet(lData);
			}
			else if (gConnectType == "D16H")
			{
				Result_RecordUserAccBetHistory(lData);
			}
			else if (gConnectType == "D17")
			{
				Result_RecordGroupTopGroup(lData);
			}
			else if (gConnectType == "D18")
			{
				Result_RecordGroupTopGroupCur(lData);
			}
			else if (gConnectType == "D18P")
			{
				Result_RecordGroupTopGroupPrev(lData);
			}
			else if (gConnectType == "D19")
			{
				Result_RecordGroupNoofG1(lData);
			}
			else if (gConnectType == "D20")
			{
				Result_RecordUserNoofTopTrainer(lData);
			}
			else if (gConnectType == "D21")
			{
				Result_RecordHorseNoofTopHorse(lData);
			}
			else if (gConnectType == "D25")
			{
				Result_RecordCurBet(lData);
			}
			else if (gConnectType == "D32")
			{
				Result_RecordUserG2Champ(lData);
			}
			else if (gConnectType == "D32H")
			{
				Result_RecordUserG2ChampHistory(lData);
			}
			else if (gConnectType == "D33")
			{
				Result_RecordBuyHorse(lData);
			}
			else if (gConnectType == "D50")
			{
				Result_RecordAllRanking(lData);
			}
			else if (gConnectType == "E01")
			{
				Result_BetAdd(lData);
			}
			else if (gConnectType == "E02")
			{
				Result_BetResult(lData);
			}
			else if (gConnectType == "F01")
			{
				Result_FriendList(lData);
			}
			else if (gConnectType == "F03")
			{
				Result_FriendRequest(lData);
			}
			else if (gConnectType == "F04")
			{
				Result_FriendRequestList(lData);
			}
			else if (gConnectType == "F05")
			{
				Result_FriendRequestConfirm(lData);
			}
			else if (gConnectType == "F06")
			{
				Result_FriendDelete(lData);
			}
			else if (gConnectType == "H01")
			{
				Result_HorseInfo(lData);
			}
			else if (gConnectType == "H02")
			{
				Result_HorseTraining(lData);
			}
			else if (gConnectType == "H03")
			{
				Result_HorseRetire(lData);
			}
			else if (gConnectType == "H04")
			{
				Result_HorseAddSpace(lData);
			}
			else if (gConnectType == "H05")
			{
				Result_HorseSpecialItem(lData);
			}
			else if (gConnectType == "H06")
			{
				Result_HorseComment(lData);
			}
			else if (gConnectType == "H07")
			{
				Result_HorseToBorn(lData);
			}
			else if (gConnectType == "H08")
			{
				Result_HorseEat(lData);
			}
			else if (gConnectType == "H09")
			{
				Result_HorseItem(lData);
			}
			else if (gConnectType == "H10")
			{
				Result_HorseHistory(lData);
			}
			else if (gConnectType == "G01")
			{
				Result_GiftList(lData);
			}
			else if (gConnectType == "G02")
			{
				Result_GiftGet(lData);
			}
			else if (gConnectType == "I01")
			{
				Result_ItemUpgrade(lData);
			}
			else if (gConnectType == "L01")
			{
				Result_ServerInfo(lData);
			}
			else if (gConnectType == "M01")
			{
				Result_MailSystemList(lData);
			}
			else if (gConnectType == "M02")
			{
				Result_MailSystemRead(lData);
			}
			else if (gConnectType == "M03")
			{
				Result_MailSystemSend(lData);
			}
			else if (gConnectType == "MSG01")
			{
				Result_MessageSend(lData);
			}
			else if (gConnectType == "MSG02")
			{
				Result_MessageGet(lData);
			}
			else if (gConnectType == "MSG03")
			{
				Result_RoomList(lData);
			}
			else if (gConnectType == "MSG04")
			{
				Result_RoomMsgSend(lData);
			}
			else if (gConnectType == "MSG05")
			{
				Result_RoomMsgGet(lData);
			}
			else if (gConnectType == "N01")
			{
				Result_GroupList(lData);
			}
			else if (gConnectType == "N02")
			{
				Result_GroupCreate(lData);
			}
			else if (gConnectType == "N03")
			{
				Result_GroupAddRequest(lData);
			}
			else if (gConnectType == "N04")
			{
				Result_GroupRequestList(lData);
			}
			else if (gConnectType == "N05")
			{
				Result_GroupRequestAccept(lData);
			}
			else if (gConnectType == "N06")
			{
				Result_GroupChangeInfo(lData);
			}
			else if (gConnectType == "N07")
			{
				Result_GroupRequestDelete(lData);
			}
			else if (gConnectType == "N08")
			{
				Result_GroupMemberList(lData);
			}
			else if (gConnectType == "N10")
			{
				Result_GroupLeaderQuitMember(lData);
			}
			else if (gConnectType == "N11")
			{
				Result_GroupMemberQuit(lData);
			}
			else if (gConnectType == "N12")
			{
				Result_GroupLeaderMemberPaid(lData);
			}
			else if (gConnectType == "N13")
			{
				Result_GroupChangeLeader(lData);
			}
			else if (gConnectType == "N14")
			{
				Result_GroupDeleteRecord(lData);
			}
			else if (gConnectType == "N15")
			{
				Result_GroupChampInAdd(lData);
			}
			else if (gConnectType == "N16")
			{
				Result_GroupChampInList(lData);
			}
			else if (gConnectType == "N17")
			{
				Result_GroupChampInDelete(lData);
			}
			else if (gConnectType == "N18")
			{
				Result_GroupChampFightList(lData);
			}
			else if (gConnectType == "N19")
			{
				Result_GroupChampFightAdd(lData);
			}
			else if (gConnectType == "N21")
			{
				Result_GroupChampFightAccept(lData);
			}
			else if (gConnectType == "N22")
			{
				Result_GroupChampFightDetail(lData);
			}
			else if (gConnectType == "P01")
			{
				Result_PaymentPrepare(lData);
			}
			else if (gConnectType == "P02")
			{
				Result_PaymentConfirm(lData);
			}
			else if (gConnectType == "P03")
			{
				Result_PaymentCheckBalance(lData);
			}
			else if (gConnectType == "P04")
			{
				Result_PaymentIOSRefresh(lData);
			}
			else if (gConnectType == "P05")
			{
				Result_PaymentPackageSell(lData);
			}
			else if (gConnectType == "P06")
			{
				Result_PaymentGiftHorseList(lData);
			}
			else if (gConnectType == "R01")
			{
				Result_RaceRegister(lData);
			}
			else if (gConnectType == "R02")
			{
				Result_RaceCardDetail(lData);
			}
			else if (gConnectType == "R03")
			{
				Result_RaceCardStart(lData);
			}
			else if (gConnectType == "R04")
			{
				Result_RaceHorseResult(lData);
			}
			else if (gConnectType == "R05")
			{
				Result_RaceJockeyGuide(lData);
			}
			else if (gConnectType == "R06")
			{
				Result_RaceEvents(lData);
			}
			else if (gConnectType == "W01")
			{
				Result_WorldRaceList(lData);
			}
			else if (gConnectType == "W02")
			{
				Result_WorldRaceDetail(lData);
			}
			else if (gConnectType == "U01")
			{
				Result_UserLogin(lData);
			}
			else if (gConnectType == "U02")
			{
				Result_UserRecover(lData);
			}
			else if (gConnectType == "U03")
			{
				Result_UserChangePassword(lData);
			}
			else if (gConnectType == "U04")
			{
				Result_UserCoinToActionPoint(lData);
			}
			else if (gConnectType == "U05")
			{
				Result_UserChangeShirt(lData);
			}
			else if (gConnectType == "U06")
			{
				Result_UserCoinToItem(lData);
			}
			else if (gConnectType == "U09")
			{
				Result_UserEvents(lData);
			}
			else if (gConnectType == "U10")
			{
				Result_UserCoinToRecover(lData);
			}
			else if (gConnectType == "U11")
			{
				Result_UserNextMonth(lData);
			}
			else if (gConnectType == "U12")
			{
				Result_UserSendPublicMsg(lData);
			}
			else if (gConnectType == "U13")
			{
				Result_UserGetEventsGift(lData);
			}
			else if (gConnectType == "U14")
			{
				Result_UserFacebookLogin(lData);
			}
			else if (gConnectType == "U15")
			{
				Result_UserFacebookLogout(lData);
			}
			// A new transaction number is taken after every handled reply, and on the exception
			// path as well.
			getNewTranNo();
		}
		catch (Exception)
		{
			// Any exception raised while parsing or inside a handler ends here with a mode 2
			// transfer error box. Unlike the "C" path, gConnectRetry is not set, and the cycle
			// still ends normally in ConnectProcess.
			getNewTranNo();
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Sys_DataTransferError"), 2);
			Debug.Log("Error NetProcessF");
		}
	}

	/// <summary>
	/// Overload for callers outside the login screen.
	/// </summary>
	public static void CheckStandardError(string lError, string lData)
	{
		CheckStandardError(lError, lData, false);
	}

	/// <summary>
	/// Maps a handler's error code to a message box; lData holds the fields after the code. Codes
	/// not listed, "E" among them, show nothing. The number passed to MsgBoxF.Start_MsgBox selects
	/// the box kind, and only the "C" box is followed up here, through ConnectionRetry.
	/// </summary>
	public static void CheckStandardError(string lError, string lData, bool lLoginScreen)
	{
		int lIndex = 0;
		Debug.Log("lError=" + lError);
		if (lError == "V")
		{
			// Version error: the first field is the version named in the message, and the second
			// is stored in MsgBoxF.gMessageLink.
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			lIndex = 0;
			object lVersion = PubF.ArrayStr(PubF.gArr, lIndex, false);
			lIndex++;
			object lLink = PubF.ArrayStr(PubF.gArr, lIndex, false);
			// PubF.ArrayStr returns object, so the value is coerced to string by the Boo runtime
			// before the cast.
			if (!(lLink is string))
			{
				lLink = RuntimeServices.Coerce(lLink, typeof(string));
			}
			MsgBoxF.gMessageLink = (string)lLink;
			lIndex++;
			Debug.Log("MsgBoxF.gMessageLink=" + MsgBoxF.gMessageLink);
			object lVersionStr = lVersion;
			if (!(lVersion is string))
			{
				lVersionStr = RuntimeServices.Coerce(lVersionStr, typeof(string));
			}
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Sys_UpgradeNewVerion", (string)lVersionStr), 3);
		}
		else if (lError == "Z")
		{
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			lIndex = 0;
			// Server text is shown as is in a mode 16 box. ArrayStr gets true as its third
			// argument here, unlike the version fields.
			object lMessage = PubF.ArrayStr(PubF.gArr, lIndex, true);
			lIndex++;
			object lMessageStr = lMessage;
			if (!(lMessage is string))
			{
				lMessageStr = RuntimeServices.Coerce(lMessageStr, typeof(string));
			}
			MsgBoxF.Start_MsgBox((string)lMessageStr, 16);
		}
		else if (lError == "T")
		{
			long lStartMin = 0L;
			long lEndMin = 0L;
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			lIndex = 0;
			// Maintenance: the second field, in minutes, goes through PubF.TimeAddMin, and only
			// the last eight characters of the result are shown as the end time.
			lStartMin = (long)PubF.ArrayNum(PubF.gArr, lIndex);
			lIndex++;
			lEndMin = (long)PubF.ArrayNum(PubF.gArr, lIndex);
			lIndex++;
			string lEndTime = PubF.Right(PubF.TimeAddMin(lEndMin), 8);
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Sys_ServerMaintenance", lEndTime), 4);
		}
		else if (lError == "U")
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Sys_SystemError"), 4);
		}
		else if (lError == "P")
		{
			// The same code shows a login-screen message in a mode 1 box when lLoginScreen is
			// true.
			if (lLoginScreen)
			{
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Sys_SystemError_Login"), 1);
			}
			else
			{
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Sys_SystemError"), 4);
			}
		}
		else if (lError == "B")
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("User_AccountBlock"), 4);
		}
		else if (lError == "D")
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("User_AccountLoginOtherDevice"), 4);
		}
		else if (lError == "C")
		{
			// Arms ConnectionRetry, which restarts the same request if the box closes with result
			// 1.
			gConnectRetry = true;
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Sys_DataTransferError"), 2);
		}
		else if (lError == "S")
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Sys_SystemError"), 4);
		}
		else if (lError == "R1")
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Ranch_SystemError"), 4);
		}
		else if (lError == "R2")
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Ranch_HorseNotFound"), 4);
		}
		else if (lError == "R3")
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Ranch_HorseRetired"), 4);
		}
		else if (lError == "R4")
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Ranch_HorseBid"), 4);
		}
		else if (lError == "R5")
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Ranch_HorseToRace"), 4);
		}
		else if (lError == "R6")
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Ranch_HorseCombine"), 4);
		}
		else if (lError == "H1")
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Horse_SystemError"), 4);
		}
		else if (lError == "H2")
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Horse_HorseNotFound"), 4);
		}
		else if (lError == "H3")
		{
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Horse_HorseRetired"), 4);
		}
	}

	/// <summary>
	/// Polled so it can act on the "C" box. Once MsgBoxF.gMessageMode is 0 again, result 1 restarts
	/// the cycle with the unchanged gConnectType, and any other result drops the request. The flag
	/// is cleared either way, so one box gives at most one retry.
	/// </summary>
	public static void ConnectionRetry()
	{
		if (gConnectRetry && MsgBoxF.gMessageMode == 0)
		{
			if (MsgBoxF.gMessageResult == 1)
			{
				gNetProcessStart = true;
			}
			gConnectRetry = false;
		}
	}

	/// <summary>
	/// Sends the L01 request to LangF.gSysIPAddress. The inner payload carries the code, two
	/// PubF.RndShortStrNo values around the client version, language and device type, then the
	/// check key and the send time, each followed by gSep.
	/// </summary>
	public static void ServerInfo()
	{
		string lSendData = string.Empty;
		lSendData = "L01" + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;
		Debug.Log("lSendData=" + lSendData);
		// The inner text is encoded and wrapped as "L01", separator, encoded text, then the gInd
		// terminator. ReceiveProcess expects the same layout back, with the type readable before
		// decoding.
		lSendData = "L01" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
		// Picks a port between gDefaultStartPort and gDefaultEndPort, both included. With 5000 and
		// 5003 the span is 4, so a Rnd value of 0.8 gives Int(3.2) = 3 and port 5003, provided Rnd
		// stays below 1 and Int truncates.
		float lPort = LangF.gDefaultStartPort + PubF.Int(PubF.Rnd() * (LangF.gDefaultEndPort - LangF.gDefaultStartPort + 1));
		Debug.Log("gSysIPAddress=" + LangF.gSysIPAddress);
		NetF.NetConnect(LangF.gSysIPAddress, (int)lPort, lSendData, 30);
	}

	/// <summary>
	/// Handles the L01 reply. On success it stores the game server address, port and status and
	/// chains to login; on a "C" error it retries L01.
	/// </summary>
	public static void Result_ServerInfo(string lData)
	{
		string lError = string.Empty;
		int lIndex = 0;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lError = PubF.gGDArr[0];
		Debug.Log("Result_ServerInfo");
		// Code "E" is dropped without a message.
		if (!(lError == "E"))
		{
			if (lError != string.Empty)
			{
				// A "C" error, including one made by ReceiveProcess for a failed check, retries
				// L01 while gTranRetry is 0 or 1. The retry sets the system address, clears
				// gTranReset and queues L01 again through gNetProcessStartAgain. The third "C"
				// falls through to the standard error box.
				if (lError == "C" && gTranRetry < 2)
				{
					if (PubF.gLang == 1 || PubF.gLang == 3)
					{
						LangF.gSysIPAddress = "chr.racing-host.example";
					}
					else
					{
						LangF.gSysIPAddress = "chr.racing-host.example";
					}
					gTranRetry++;
					gTranReset = false;
					gConnectType = "L01";
					gNetProcessStartAgain = true;
				}
				else
				{
					CheckStandardError(lError, lData);
				}
			}
			else if (lError == string.Empty)
			{
				long lStartMin = 0L;
				long lEndMin = 0L;
				// Fields in order are server address, port, start minutes, end minutes and status;
				// lIndex moves on by one after each field.
				PubF.gArr = PubF.getData2(lData, PubF.gSep);
				object lServerIP = PubF.ArrayStr(PubF.gArr, lIndex, false);
				if (!(lServerIP is string))
				{
					lServerIP = RuntimeServices.Coerce(lServerIP, typeof(string));
				}
				gServerIP = (string)lServerIP;
				lIndex++;
				gServerCurPort = (int)PubF.ArrayNum(PubF.gArr, lIndex);
				lIndex++;
				lStartMin = (long)PubF.ArrayNum(PubF.gArr, lIndex);
				lIndex++;
				lEndMin = (long)PubF.ArrayNum(PubF.gArr, lIndex);
				lIndex++;
				gServerStatus = (int)PubF.ArrayNum(PubF.gArr, lIndex);
				lIndex++;
				string lStartTime = PubF.TimeAddMin(lStartMin);
				string lEndTime = PubF.TimeAddMin(lEndMin);
				Debug.Log("gServerIP=" + gServerIP);
				// The follow-up is U02 during a recover flow and U01 otherwise. ConnectProcess
				// starts it after this handler returns, once the usual send wait has passed.
				if (LoginScrF.gRecoverProcess)
				{
					gConnectType = "U02";
					gNetProcessStartAgain = true;
				}
				else
				{
					gConnectType = "U01";
					gNetProcessStartAgain = true;
				}
			}
		}
	}
}
