/*
 * Builds the ranch and breeding requests for the game server and turns their replies into the
 * parallel lists held by RanchF and BreedF. Each request is a string of positional fields, each
 * ending in PubF.gSep. The whole body is passed through PubF.EncodeStr, the command code is put in
 * front in clear, and PubF.gInd is added at the end before NetF.NetConnect sends it. Each reply is
 * split into a status and a payload, and the payload fields are read in order through a wordNo
 * cursor. The ranch and foal lists load in chunks: the server returns a next-start number, and
 * while it is above 0 the connect type is set again and gNetProcessStartAgain is raised to fetch
 * the next chunk. The horses in those lists live at the same index in every list, so additions go
 * through PushRanchList and removals go through the Delete helpers, which touch every list.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

public partial class NetProcessF : MonoBehaviour
{
	/// <summary>
	/// Asks for one chunk of the player's ranch horses. PubF.gRanchListLastNo is the paging cursor:
	/// 0 asks for the first chunk, and Result_RanchList stores the value to send next.
	/// </summary>
	public static void RanchList()
	{
		string lSendData = string.Empty;
		
		lSendData = "C01A" + PubF.gSep;
		
		// The fields are read by position, so adding, removing or moving one shifts every field
		// after it.
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gRanchListLastNo) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserTCPRecLen) + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;
		
		// The clear code and separator go before the encoded body, and gInd goes after it, so only
		// the middle part is encoded.
		lSendData = "C01A" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
		
		NetF.NetConnect(gServerIP,gRanchCurPort,lSendData,30);
	}
	
	/// <summary>
	/// Handles the C01A reply. Horses are appended to the RanchF lists, and the Ranch scene opens
	/// only after the last chunk has arrived.
	/// </summary>
	public static void Result_RanchList(string lData)
	{
		string lStatus = string.Empty;
		int wordNo = 0;
		
		// getData puts the status at index 0 and the payload at index 1, and lData is then reused
		// to hold the payload.
		PubF.gGDArr = PubF.getData(lData,PubF.gSep);
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];
		
		// A status of "E" leaves everything unchanged. Any other non-empty status goes to
		// CheckStandardError. Only an empty status counts as success.
		if ( lStatus == "E") return;
		
		if ( lStatus != string.Empty) {
			CheckStandardError(lStatus,lData);
		} else if ( lStatus == string.Empty) {
			Debug.Log("Result_RanchList ok");
			
			int lCount=0;
			int i=0;
			long ranchID=0;
			int hhcNo=0;
			string name=string.Empty;
			int grade=0;
			int gradePer=0;
			string sex=string.Empty;
			int minD=0;
			int maxD=0;
			string running=string.Empty;
			string father=string.Empty;
			string mother=string.Empty;
			int born=0;
			int noOfMonth=0;
			long coinChamp_Count=0;
			int hr=0;
			int hair=0;
			int notTransfer=0;
			int transferHorse=0;
			int status=0;
			
			// A cursor of 0 means this is the first chunk, so the old list is cleared before
			// anything is appended. Later chunks add to what earlier chunks stored.
			if (PubF.gRanchListLastNo==0) {
				RanchF.ClearRanchList();
				PubF.gRanchListLastNo = 0;
			}
			
		
			// getData2 splits the payload into PubF.gArr. Each read moves wordNo on by one, so the
			// reads must keep the exact order of the reply.
			PubF.gArr = PubF.getData2(lData,PubF.gSep);
			wordNo=0;
			
			// The header holds three fields: the ranch horse count, the number of records in this
			// chunk, and the cursor for the next chunk.
			PubF.gRanchHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			lCount = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			PubF.gRanchListLastNo = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			
			Debug.Log("Result_RanchList lCount=" + lCount);
			Debug.Log("Result_RanchList PubF.gRanchListLastNo=" + PubF.gRanchListLastNo.ToString());
			
			if (lCount>0) {
				if (RanchF.gRanchID.length <= 0) RanchF.PushRanchList();
				
				i = 1;
				// Each record has 19 fields in fixed order, from the ID to the status.
				for (i=1;i<=lCount;i++) {
					ranchID = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					hhcNo = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					
					name = (string) PubF.ArrayStr(PubF.gArr, wordNo, true); wordNo ++;
					grade = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					gradePer = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					
					sex = (string) PubF.ArrayStr(PubF.gArr, wordNo, false); wordNo ++;
					
					minD = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					maxD = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					
					running = (string) PubF.ArrayStr(PubF.gArr, wordNo, false); wordNo ++;
					father = (string) PubF.ArrayStr(PubF.gArr, wordNo, false); wordNo ++;
					mother = (string) PubF.ArrayStr(PubF.gArr, wordNo, false); wordNo ++;
					
					born = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					noOfMonth = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;

					coinChamp_Count = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					hr = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					hair = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					notTransfer = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					transferHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					status = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					
					// The push adds a new last slot, and every field of this horse is then written
					// at gRanchID.length-1. All the lists must grow together or they fall out of
					// step.
					RanchF.PushRanchList();
					RanchF.gRanchID[RanchF.gRanchID.length-1] = ranchID;
					RanchF.gRanchHHCNo[RanchF.gRanchID.length-1] = hhcNo;
					// The sort slot starts as the horse's own index. SortRanchList later reorders
					// gRanchSortNo so that it maps screen places to array indexes.
					RanchF.gRanchSortNo[RanchF.gRanchID.length-1] = RanchF.gRanchID.length -1;
					RanchF.gRanchName[RanchF.gRanchID.length-1] = name;
					RanchF.gRanchGrade[RanchF.gRanchID.length-1] = grade;
					RanchF.gRanchGradePer[RanchF.gRanchID.length-1] = gradePer;
					// The grade is scaled by 100 and the percentage is added, so grade 3 at 45
					// gives 345 and sorts above grade 2 at 99 (299). This holds while gradePer
					// stays below 100.
					RanchF.gRanchSortGrade[RanchF.gRanchID.length-1] = (grade * 100) + gradePer;
					RanchF.gRanchSex[RanchF.gRanchID.length-1] = sex;
					// Only "M" maps to 1; any other value, empty included, maps to 2.
					if (object.Equals(RanchF.gRanchSex[RanchF.gRanchID.length-1], "M")) {
						RanchF.gRanchSexInt[RanchF.gRanchID.length-1] = 1;
					} else {
						RanchF.gRanchSexInt[RanchF.gRanchID.length-1] = 2;
					}
					RanchF.gRanchMinDistance[RanchF.gRanchID.length-1] = minD;
					RanchF.gRanchMaxDistance[RanchF.gRanchID.length-1] = maxD;
					// The two numbers are joined as text and then read back as one number: minD
					// 1200 and maxD 2400 give "12002400", which becomes 12002400, a single key for
					// sorting by distance.
					RanchF.gRanchDistance[RanchF.gRanchID.length-1] = PubF.Val(PubF.CStr(minD) + PubF.CStr(maxD));
					RanchF.gRanchRunningMethod[RanchF.gRanchID.length-1] = running;
					RanchF.gRanchFather[RanchF.gRanchID.length-1] = father;
					RanchF.gRanchMother[RanchF.gRanchID.length-1] = mother;
					RanchF.gRanchBorn[RanchF.gRanchID.length-1] = born;
					RanchF.gRanchNoofMonth[RanchF.gRanchID.length-1] = noOfMonth;
		
					RanchF.gRanchCoinChamp_Count[RanchF.gRanchID.length-1] = coinChamp_Count;
					RanchF.gRanchHR[RanchF.gRanchID.length-1] = hr;
					RanchF.gRanchHair[RanchF.gRanchID.length-1] = hair;
					RanchF.gRanchNotTransfer[RanchF.gRanchID.length-1] = notTransfer;
					RanchF.gRanchTransferHorse[RanchF.gRanchID.length-1] = transferHorse;
					RanchF.gRanchStatus[RanchF.gRanchID.length-1] = status;
					
				}
				
				Debug.Log("Result_RanchList ok");
				
				// A cursor above 0 means more chunks remain. The connect type is set to "C01" and
				// the restart flag is raised, and the scene does not open yet.
				if (PubF.gRanchListLastNo > 0) // Still get next chunk
				{
					gConnectType = "C01"; // Set C01 again
					gNetProcessStartAgain = true;
				}
				else
				{
					// After receiving all data, sort and go to the top
					RanchF.SortRanchList(RanchF.gRanchSortBy);
					PubF.gRanchListConnected = true;
					RanchF.HighlightRanchNo(1);
					LoadingBoxF.GoScene("Ranch");
				}																		
			}
			else
			{
				// An empty chunk skips the sort. It ends loading straight away, without looking at
				// the returned cursor.
				PubF.gRanchListConnected = true;
				RanchF.HighlightRanchNo(1);
				LoadingBoxF.GoScene("Ranch");
			}
			
		}
	}
	
	/// <summary>
	/// Asks for horses newly added to the ranch. It sends no cursor and no gUserTCPRecLen, and it
	/// has only one random short number, so its layout differs from C01A.
	/// </summary>
	public static void RanchNewHorseList(  )
	{
		string lSendData = string.Empty;
		
		lSendData = "C02A" + PubF.gSep;
		
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;
		
		lSendData = "C02A" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
		
		NetF.NetConnect(gServerIP,gRanchCurPort,lSendData,30);
	}
		
	/// <summary>
	/// Handles the C02A reply by appending the new horses to the current ranch list without
	/// clearing it. It then shows a message that names them.
	/// </summary>
	public static void Result_RanchNewHorseList(string lData)
	{
		string lStatus = string.Empty;
		int wordNo = 0;
		
		PubF.gGDArr = PubF.getData(lData,PubF.gSep);
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];
		
		if ( lStatus == "E") return;
		
		if ( lStatus != string.Empty) {
			CheckStandardError(lStatus,lData);
		} else if ( lStatus == string.Empty) {
			Debug.Log("Result_RanchList ok");
			int lCount=0;
			int i=0;
			long ranchID=0;
			int hhcNo=0;
			string name=string.Empty;
			int grade=0;
			int gradePer=0;
			string sex=string.Empty;
			int minD=0;
			int maxD=0;
			string running=string.Empty;
			string father=string.Empty;
			string mother=string.Empty;
			int born=0;
			int noOfMonth=0;
			long coinChamp_Count=0;
			int hr=0;
			int hair=0;
			int notTransfer=0;
			int transferHorse=0;
			int status=0;

			string newHorseName = string.Empty;
			
			PubF.gArr = PubF.getData2(lData,PubF.gSep);
			wordNo=0;
			
			PubF.gRanchHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			// This header is not in the C01A order. The second field is stored into
			// gDailyEventsCount[19], and the record count comes third.
			PubF.gDailyEventsCount[19] = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			lCount = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			
			if (lCount>0) {
				if (RanchF.gRanchID.length <= 0) RanchF.PushRanchList();
				
				
				i = 1;
				for (i=1;i<=lCount;i++) {
					ranchID = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					hhcNo = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					
					name = (string) PubF.ArrayStr(PubF.gArr, wordNo, true); wordNo ++;
					grade = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					gradePer = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					
					sex = (string) PubF.ArrayStr(PubF.gArr, wordNo, false); wordNo ++;
					
					minD = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					maxD = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					
					running = (string) PubF.ArrayStr(PubF.gArr, wordNo, false); wordNo ++;
					father = (string) PubF.ArrayStr(PubF.gArr, wordNo, false); wordNo ++;
					mother = (string) PubF.ArrayStr(PubF.gArr, wordNo, false); wordNo ++;
					
					born = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					noOfMonth = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;

					coinChamp_Count = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					hr = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					hair = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					notTransfer = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					transferHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					status = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
					
					RanchF.PushRanchList();
					// This builds the name list for the message: after two horses named A and B it
					// reads "A,B", with no comma before the first name.
					if (newHorseName != string.Empty) {
						newHorseName = newHorseName + "," + name;
					} else {
						newHorseName = newHorseName + name;
					}
					
					RanchF.gRanchID[RanchF.gRanchID.length-1] = ranchID;
					RanchF.gRanchHHCNo[RanchF.gRanchID.length-1] = hhcNo;
					RanchF.gRanchSortNo[RanchF.gRanchID.length-1] = RanchF.gRanchID.length -1;
					RanchF.gRanchName[RanchF.gRanchID.length-1] = name;
					RanchF.gRanchGrade[RanchF.gRanchID.length-1] = grade;
					RanchF.gRanchGradePer[RanchF.gRanchID.length-1] = gradePer;
					RanchF.gRanchSortGrade[RanchF.gRanchID.length-1] = (grade * 100) + gradePer;
					RanchF.gRanchSex[RanchF.gRanchID.length-1] = sex;
					if (object.Equals(RanchF.gRanchSex[RanchF.gRanchID.length-1], "M")) {
						RanchF.gRanchSexInt[RanchF.gRanchID.length-1] = 1;
					} else {
						RanchF.gRanchSexInt[RanchF.gRanchID.length-1] = 2;
					}
					RanchF.gRanchMinDistance[RanchF.gRanchID.length-1] = minD;
					RanchF.gRanchMaxDistance[RanchF.gRanchID.length-1] = maxD;
					RanchF.gRanchDistance[RanchF.gRanchID.length-1] = 
						PubF.Val(PubF.CStr(minD) + PubF.CStr(maxD));
					RanchF.gRanchRunningMethod[RanchF.gRanchID.length-1] = running;
					RanchF.gRanchFather[RanchF.gRanchID.length-1] = father;
					RanchF.gRanchMother[RanchF.gRanchID.length-1] = mother;
					RanchF.gRanchBorn[RanchF.gRanchID.length-1] = born;
					RanchF.gRanchNoofMonth[RanchF.gRanchID.length-1] = noOfMonth;
		
					RanchF.gRanchCoinChamp_Count[RanchF.gRanchID.length-1] = coinChamp_Count;
					RanchF.gRanchHR[RanchF.gRanchID.length-1] = hr;
					RanchF.gRanchHair[RanchF.gRanchID.length-1] = hair;
					RanchF.gRanchNotTransfer[RanchF.gRanchID.length-1] = notTransfer;
					RanchF.gRanchTransferHorse[RanchF.gRanchID.length-1] = transferHorse;
					RanchF.gRanchStatus[RanchF.gRanchID.length-1] = status;
					
				}
				
				Debug.Log("RanchNewHorseList ok");
				// The list is not sorted again here. The highlight is given gRanchID.length-1, the
				// slot of the last horse appended.
				RanchF.HighlightRanchNo( RanchF.gRanchID.length-1);
				// The message gets the count and the comma-joined names, and gRanchScreen is then
				// set to 5.
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Ranch_NewHorseAdd",PubF.CStr(lCount),newHorseName),1);				
				RanchF.gRanchScreen = 5;
			}
			
			// This runs on every successful reply, so the new-horse counter is reset even when
			// lCount is 0.
			PubF.gNewHorse = 0;
		}
		
	}
	
	/// <summary>
	/// Asks for one chunk of the foal list. It pages on PubF.gBornHorseListLastNo the same way
	/// RanchList pages on its own cursor.
	/// </summary>
	public static void BornHorseList()
	{
		string lSendData = string.Empty;
		
		lSendData = "C03" + PubF.gSep;
		
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gBornHorseListLastNo) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserTCPRecLen) + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;
		
		lSendData = "C03" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
		
		NetF.NetConnect(gServerIP,gRanchCurPort,lSendData,30);
	}

	/// <summary>
	/// Handles the C03 reply with the same chunk rules as Result_RanchList, but it stores foals in
	/// the BreedF lists and finishes in the Breed scene.
	/// </summary>
	public static void Result_BornHorseList(string lData)
	{
		string lStatus = string.Empty;
		int wordNo = 0;
		
		PubF.gGDArr = PubF.getData(lData,PubF.gSep);
		lData = PubF.gGDArr[1];
		lStatus = PubF.gGDArr[0];
		
		if ( lStatus == "E") return;
		
		if ( lStatus != string.Empty) {
			CheckStandardError(lStatus,lData);
		} else if ( lStatus == string.Empty) {
			Debug.Log("Result_BornHorseList ok");
			
			int lCount=0;
			int i=0;

			// The first chunk clears the foal list, and later chunks append to it.
			if (PubF.gBornHorseListLastNo == 0) {
				BreedF.ClearBornHorseList();
				PubF.gBornHorseListLastNo = 0;
			}
			
			PubF.gArr = PubF.getData2(lData,PubF.gSep);
			wordNo=0;
			
			// The header holds the foal count, the records in this chunk, and the next cursor.
			PubF.gBornHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			lCount = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			PubF.gBornHorseListLastNo = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			
			Debug.Log("Result_BornHorseList lCount=" + lCount);
			Debug.Log("Result_BornHorseList PubF.gBornHorseListLastNo=" + PubF.gBornHorseListLastNo.ToString());
			
			if (lCount>0) {				
				i = 1;
				for (i=1;i<=lCount;i++) {
					// ChangeBornHorseInfo reads one foal record starting at wordNo and returns the
					// cursor after it. Feeding the returned value back in is what moves the loop
					// from one record to the next.
					wordNo = ChangeBornHorseInfo(wordNo, true, 0 );
				}
				
				Debug.Log("Result_BornHorseList ok");
				
				// While the cursor is above 0, C03 is requested again. Only a cursor of 0 leads to
				// the sort and the scene change.
				if (PubF.gBornHorseListLastNo > 0) // Still get next chunk
				{
					gConnectType = "C03"; // Set C03 again
					gNetProcessStartAgain = true;
				}
				else
				{
					// After receiving all data, sort and go to the top
					BreedF.SortBornHorseList(BreedF.gBHO_SortBy);
					PubF.gBornHorseListConnected = true;
					BreedF.HighlightBreedNo(1);
					LoadingBoxF.GoScene("Breed");
				}																		
			}
			else
			{
				PubF.gBornHorseListConnected = true;
				BreedF.HighlightBreedNo(1);
				LoadingBoxF.GoScene("Breed");
			}
		}		
	}
	
	/// <summary>
	/// Sends the breeding request (C04). The random number comes first here, ahead of the version,
	/// and gTranNo follows the login fields.
	/// </summary>
	public static void BornHorseProcess()
	{
		string lSendData = string.Empty;
		
		lSendData = "C04" + PubF.gSep;
		
		lSendData = lSendData + PubF.RndShortStrNo() + PubF.gSep;
		lSendData = lSendData + PubF.gVersion + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lSendData = lSendData + PubF.gPWD + PubF.gSep;
		lSendData = lSendData + PubF.gLoginCode + PubF.gSep;
		lSendData = lSendData + PubF.CStr(gTranNo) + PubF.gSep;
		// The parents are sent as foal IDs. gBorn_Father_ArrNo and gBorn_Mother_ArrNo are indexes
		// into gBHO_ID, not IDs themselves.
		lSendData = lSendData + PubF.CStr(BreedF.gBHO_ID[(int)BreedF.gBorn_Father_ArrNo]) + PubF.gSep;
		lSendData = lSendData + PubF.CStr(BreedF.gBHO_ID[(int)BreedF.gBorn_Mother_ArrNo]) + PubF.gSep;
		// The chosen name is converted with gStrToUTF8 before it joins the body.
		lSendData = lSendData + PubF.gStrToUTF8(BreedInfoF.gBreedInputHorseName) + PubF.gSep;
		lSendData = lSendData + gConnectCheckKey + PubF.gSep;
		lSendData = lSendData + gConnectTime + PubF.gSep;	
		
		lSendData = "C04" + PubF.gSep + PubF.EncodeStr(lSendData) + PubF.gInd;
		
		NetF.NetConnect(gServerIP,gRanchCurPort,lSendData,30);
		
		Debug.Log("gConnectCheckKey=" + gConnectCheckKey);
	}

	/// <summary>
	/// Handles the C04 reply. SplitReply returns the status, and the reply fields are then read
	/// from PubF.gArr.
	/// </summary>
	public static void Result_BornHorseProcess(string lData)
	{
		int wordNo = 0;
		string lStatus = SplitReply(ref lData, "C04");
		
		if ( lStatus == "E") {
			// Here "E" does not end the method at once. The first field is an error number, and
			// only error 1 is acted on.
			double lErrorNo = PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			if (lErrorNo == 1) {
				// No room for the foal: the counts are refreshed before the message.
				PubF.gBornHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
				PubF.gMaxBornHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Breed_Full", PubF.CStr(PubF.gMaxBornHorse)),1);
			}
		} else if ( lStatus == string.Empty) {
			
			// The first two fields pick the message BreedF shows after the foaling animation:
			// status 2 and result 5 give "2/5" and then Breed_Result_Msg_2_5.
			int bornStatus = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			int bornResult = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			PubF.gBornHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			// The new foal is appended to the foal list and becomes the selected one.
			wordNo = ChangeBornHorseInfo(wordNo, true, 0);
			
			BreedF.gBreedBornMsg = PubF.CStr(bornStatus) + "/" + PubF.CStr(bornResult);
			// This is set last, after the foal and the message key are both stored.
			BreedF.gFinishBreedStatus = 1;
		}
	}
	
	public static void RanchEventBuyHorse()
	{
		// Buying horses, with or without the event, goes to the buy-horse port.
		SendRequest("B01", string.Empty, true, gServerIP, gBuyHorseCurPort);
	}
	
	public static void Result_RanchEventBuyHorse(string lData)
	{
		ReadBuyHorseReply(lData, "B01");
	}
	
	/// <summary>
	/// This is the same as RanchEventBuyHorse except for the command code B02; both read their
	/// reply through ReadBuyHorseReply.
	/// </summary>
	public static void RanchBuyHorse()
	{
		SendRequest("B02", string.Empty, true, gServerIP, gBuyHorseCurPort);
	}
	
	public static void Result_RanchBuyHorse(string lData)
	{
		ReadBuyHorseReply(lData, "B02");
	}
	
	// B01 and B02 share one reply: coin, ranch horse count, number of horses bought, then 16
	// fields for each horse, which AddHorseToRanchList puts in BuyHorseF slots 1, 2, ... and on
	// the ranch list.
	static void ReadBuyHorseReply(string lData, string lConnectType)
	{
		int wordNo = 0;
		string lStatus = SplitReply(ref lData, lConnectType);
		
		if ( lStatus == "E") {
			double lErrorNo = PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			if (lErrorNo == 1) {
				// On error 1, only the coin balance is refreshed before the not-enough-coin
				// message.
				PubF.gCoin = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin", PubF.CStr(PubF.gCoin)),1);
			}
		} else if ( lStatus == string.Empty) {
			// The header holds three fields: coin, ranch horse count, and the number of horses
			// bought.
			PubF.gCoin = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			PubF.gRanchHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			int lCount = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			for (int i=1;i<=lCount;i++) {
				wordNo = AddHorseToRanchList(wordNo, i);
			}
		}
	}
	
	public static void RanchTransfer()
	{
		// The selected ranch horse, through the sort order as in the foal requests.
		SendRequest("B03", PubF.CStr(RanchF.gRanchID[SelectedRanchNo()]) + PubF.gSep, true, gServerIP, gRanchCurPort);
	}
	
	public static void Result_RanchTransfer(string lData)
	{
		int wordNo = 0;
		// Error 1 refreshes the credit balance and shows the not-enough-credits message with it.
		string lStatus = SplitReply(ref lData, "B03");
		
		if ( lStatus == "E") {
			double lErrorNo = PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			if (lErrorNo == 1) {
				PubF.gCredits = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCredits", PubF.CStr(PubF.gCredits)),1);
			}
		} else if ( lStatus == string.Empty) {
			PubF.gCredits = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			// The value is written at the horse's array index, not at its place on screen.
			RanchF.gRanchTransferHorse[SelectedRanchNo()] = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
		}
	}
	
	public static void RanchRetire()
	{
		SendRequest("B04", PubF.CStr(RanchF.gRanchID[SelectedRanchNo()]) + PubF.gSep, true, gServerIP, gRanchCurPort);
	}
	
	/// <summary>
	/// Handles the B04 reply. Any non-empty status, "E" included, returns before anything changes.
	/// </summary>
	public static void Result_RanchRetire(string lData)
	{
		int wordNo = 0;
		if (SplitReply(ref lData, "B04") != string.Empty) return;
		
		PubF.gRanchHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
		// The ranch count and the credits come first, and only then is the horse taken off the
		// list.
		PubF.gCredits = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
		DeleteRanchHorse(SelectedRanchNo());
	}
	
	public static void RanchToRace()
	{
		SendRequest("B08", PubF.CStr(RanchF.gRanchID[SelectedRanchNo()]) + PubF.gSep, true, gServerIP, gRanchCurPort);
	}
	
	/// <summary>
	/// Handles the B08 reply, which moves the selected ranch horse to the stable.
	/// </summary>
	public static void Result_RanchToRace(string lData)
	{
		int wordNo = 0;
		string lStatus = SplitReply(ref lData, "B08");
		
		if ( lStatus == "E") {
			double lErrorNo = PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			if (lErrorNo == 1) {
				// The stable is full.
				PubF.gHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
				PubF.gMaxHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Horse_SpaceFull"),1);
			}
		} else if ( lStatus == string.Empty) {
			PubF.gRanchHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			PubF.gHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			// As with a foal sent to breeding, the stable list takes the new horse only once it
			// has been loaded.
			if (PubF.gHorseInfoConnected) wordNo = ChangeHorseInfo(wordNo, true, 0);
			// The horse is removed only after any stable record has been read, so the cursor order
			// still matches the reply.
			DeleteRanchHorse(SelectedRanchNo());
		}
	}
	
	public static void RanchAddSpace()
	{
		SendRequest("B11", string.Empty, true, gServerIP, gRanchCurPort);
	}
	
	/// <summary>
	/// Handles the B11 reply. On success the coin balance and the new maximum number of ranch
	/// horses are stored.
	/// </summary>
	public static void Result_RanchAddSpace(string lData)
	{
		int wordNo = 0;
		string lStatus = SplitReply(ref lData, "B11");
		
		if ( lStatus == "E") {
			double lErrorNo = PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			if (lErrorNo == 1) {
				PubF.gCoin = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin", PubF.CStr(PubF.gCoin)),1);
			}
		} else if ( lStatus == string.Empty) {
			PubF.gCoin = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			PubF.gMaxRanchHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
		}
	}
	
	/// <summary>
	/// Sends the two parent IDs held in BreedF. The third argument differs from the other requests
	/// here.
	/// </summary>
	public static void RanchBreedInfo()
	{
		SendRequest("B12", PubF.CStr(BreedF.gFather_BHO_ID) + PubF.gSep + PubF.CStr(BreedF.gMother_BHO_ID) + PubF.gSep, false, gServerIP, gRanchCurPort);
	}
	
	public static void Result_RanchBreedInfo(string lData)
	{
		// An enquiry: "E" is dropped and nothing in the reply is kept.
		SplitReply(ref lData, string.Empty);
	}
	
	public static void RanchToBorn()
	{
		SendRequest("B13", PubF.CStr(RanchF.gRanchID[SelectedRanchNo()]) + PubF.gSep, true, gServerIP, gRanchCurPort);
	}
	
	/// <summary>
	/// Handles the B13 reply, which moves the selected ranch horse to the foal list.
	/// </summary>
	public static void Result_RanchToBorn(string lData)
	{
		int wordNo = 0;
		string lStatus = SplitReply(ref lData, "B13");
		
		if ( lStatus == "E") {
			double lErrorNo = PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			if (lErrorNo == 1) {
				// Error 1 means the foal list is full: both foal counts are refreshed before the
				// message.
				PubF.gBornHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
				PubF.gMaxBornHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Breed_Full", PubF.CStr(PubF.gMaxBornHorse)),1);
			}
		} else if ( lStatus == string.Empty) {
			PubF.gRanchHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			PubF.gBornHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			// The foal list takes the horse only once it has been loaded, as in HorseToBorn.
			if (PubF.gBornHorseListConnected) wordNo = ChangeBornHorseInfo(wordNo, true, 0);
			DeleteRanchHorse(SelectedRanchNo());
		}
	}
	
	public static void RanchBornRetire()
	{
		// The foal shown in BreedF, through the sort order as in UserCoinToRecover.
		SendRequest("B14", PubF.CStr(BreedF.gBHO_ID[SelectedBornNo()]) + PubF.gSep, true, gServerIP, gRanchCurPort);
	}
	
	/// <summary>
	/// Handles the B14 reply. Any non-empty status returns, and on success the only field is the
	/// new foal count.
	/// </summary>
	public static void Result_RanchBornRetire(string lData)
	{
		if (SplitReply(ref lData, "B14") != string.Empty) return;
		
		PubF.gBornHorse = (int) PubF.ArrayNum(PubF.gArr, 0);
		DeleteBornHorse(SelectedBornNo());
	}
	
	public static void RanchBornRecover()
	{
		// The horse to recover, then the six horses given for it (0 where a slot is unused).
		string lExtra = PubF.CStr(BreedF.gRecoverToBHO_ID) + PubF.gSep;
		// Six IDs are always sent, so the body has the same number of fields whichever slots are
		// used.
		for (int i=0;i<6;i++) {
			lExtra = lExtra + PubF.CStr(BreedF.gRecoverFromBHO_ID[i]) + PubF.gSep;
		}
		SendRequest("B15", lExtra, true, gServerIP, gRanchCurPort);
	}
	
	/// <summary>
	/// Handles the B15 reply. It updates the recovered foal and removes the foals that were given
	/// for it.
	/// </summary>
	public static void Result_RanchBornRecover(string lData)
	{
		int wordNo = 0;
		string lStatus = SplitReply(ref lData, "B15");
		
		if ( lStatus == "E") {
			double lErrorNo = PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			if (lErrorNo == 1) {
				PubF.gCoin = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin", PubF.CStr(PubF.gCoin)),1);
			}
		} else if ( lStatus == string.Empty) {
			PubF.gCoin = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			PubF.gBornHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			BreedF.gRecoverToBHO_BornFlag = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			// The recovered horse takes its new flag; the horses given for it leave the list.
			BreedF.gBHO_BornFlag[FindBornNo(BreedF.gRecoverToBHO_ID)] = BreedF.gRecoverToBHO_BornFlag;
			for (int i=0;i<6;i++) {
				// Slots holding 0 are skipped. Each given foal is found again by ID just before it
				// is deleted.
				if (BreedF.gRecoverFromBHO_ID[i] != 0) DeleteBornHorse(FindBornNo(BreedF.gRecoverFromBHO_ID[i]));
			}
			// Recover mode is left only on success; an error reply keeps it on.
			BreedF.gRecoverMode = false;
		}
	}
	
	/// <summary>
	/// Sends BreedF.gHorseAddSpacePlan as the one extra field.
	/// </summary>
	public static void RanchAddBornSpace()
	{
		SendRequest("B16", PubF.CStr(BreedF.gHorseAddSpacePlan) + PubF.gSep, true, gServerIP, gRanchCurPort);
	}
	
	/// <summary>
	/// Handles the B16 reply. On success the coin balance and the new maximum number of foals are
	/// stored.
	/// </summary>
	public static void Result_RanchAddBornSpace(string lData)
	{
		int wordNo = 0;
		string lStatus = SplitReply(ref lData, "B16");
		
		if ( lStatus == "E") {
			double lErrorNo = PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			if (lErrorNo == 1) {
				PubF.gCoin = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin", PubF.CStr(PubF.gCoin)),1);
			}
		} else if ( lStatus == string.Empty) {
			PubF.gCoin = (long) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
			PubF.gMaxBornHorse = (int) PubF.ArrayNum(PubF.gArr, wordNo); wordNo ++;
		}
	}
	
	// The ranch horse on show: gRanchSelect is a place in the sorted list, gRanchSortNo turns it
	// into the index of the ranch arrays.
	static int SelectedRanchNo()
	{
		// Example: with gRanchSelect 2 and gRanchSortNo[2] holding 5, the selected horse's data is
		// at index 5 of every ranch list. The list holds objects, so the value is unboxed to an
		// int.
		return RuntimeServices.UnboxInt32(RanchF.gRanchSortNo[RanchF.gRanchSelect]);
	}
	
	static int SelectedBornNo()
	{
		// This maps the shown foal place to a foal array index the same way, through gBHO_SortNo.
		return RuntimeServices.UnboxInt32(BreedF.gBHO_SortNo[BreedF.gBHO_Select]);
	}
	
	// The index of the foal with this ID.
	static int FindBornNo(long lID)
	{
		int i = 0;
		// This is a linear search that returns the first index whose ID equals lID, or -1 when
		// there is none. EqualityOperator compares the boxed list value with the long.
		for (i=0;i<BreedF.gBHO_ID.length;i++) {
			if (RuntimeServices.EqualityOperator(BreedF.gBHO_ID[i], lID)) return i;
		}
		return -1;
	}
	
	// Takes one horse out of every ranch list PushRanchList grows, then sorts and highlights the
	// list again as RanchList does after its last chunk (the sort renumbers gRanchSortNo).
	static void DeleteRanchHorse(int lArrNo)
	{
		// Every list loses the same index. If one list were skipped, each later horse in it would
		// pair with the wrong data.
		RanchF.gRanchID.RemoveAt(lArrNo);
		RanchF.gRanchHHCNo.RemoveAt(lArrNo);
		RanchF.gRanchSortNo.RemoveAt(lArrNo);
		RanchF.gRanchName.RemoveAt(lArrNo);
		RanchF.gRanchGrade.RemoveAt(lArrNo);
		RanchF.gRanchGradePer.RemoveAt(lArrNo);
		RanchF.gRanchSortGrade.RemoveAt(lArrNo);
		RanchF.gRanchSex.RemoveAt(lArrNo);
		RanchF.gRanchSexInt.RemoveAt(lArrNo);
		RanchF.gRanchMinDistance.RemoveAt(lArrNo);
		RanchF.gRanchMaxDistance.RemoveAt(lArrNo);
		RanchF.gRanchDistance.RemoveAt(lArrNo);
		RanchF.gRanchRunningMethod.RemoveAt(lArrNo);
		RanchF.gRanchFather.RemoveAt(lArrNo);
		RanchF.gRanchMother.RemoveAt(lArrNo);
		RanchF.gRanchBorn.RemoveAt(lArrNo);
		RanchF.gRanchNoofMonth.RemoveAt(lArrNo);
		RanchF.gRanchCoinChamp_Count.RemoveAt(lArrNo);
		RanchF.gRanchHR.RemoveAt(lArrNo);
		RanchF.gRanchHair.RemoveAt(lArrNo);
		RanchF.gRanchNotTransfer.RemoveAt(lArrNo);
		RanchF.gRanchTransferHorse.RemoveAt(lArrNo);
		RanchF.gRanchStatus.RemoveAt(lArrNo);
		// The sort runs after the removal so that gRanchSortNo no longer points at shifted or
		// removed indexes.
		RanchF.SortRanchList(RanchF.gRanchSortBy);
		RanchF.HighlightRanchNo(1);
	}
	
	// The same for one foal and the lists PushBornHorseList grows.
	static void DeleteBornHorse(int lArrNo)
	{
		BreedF.gBHO_ID.RemoveAt(lArrNo);
		BreedF.gBHO_SortNo.RemoveAt(lArrNo);
		BreedF.gBHO_Name.RemoveAt(lArrNo);
		BreedF.gBHO_Age.RemoveAt(lArrNo);
		BreedF.gBHO_Sex.RemoveAt(lArrNo);
		BreedF.gBHO_BornFlag.RemoveAt(lArrNo);
		BreedF.gBHO_MinDistance.RemoveAt(lArrNo);
		BreedF.gBHO_MaxDistance.RemoveAt(lArrNo);
		BreedF.gBHO_Distance.RemoveAt(lArrNo);
		BreedF.gBHO_BRunningMethod.RemoveAt(lArrNo);
		BreedF.gBHO_SpeedPer.RemoveAt(lArrNo);
		BreedF.gBHO_Power.RemoveAt(lArrNo);
		BreedF.gBHO_Green.RemoveAt(lArrNo);
		BreedF.gBHO_Dirt.RemoveAt(lArrNo);
		BreedF.gBHO_Rain.RemoveAt(lArrNo);
		BreedF.gBHO_Starting.RemoveAt(lArrNo);
		BreedF.gBHO_Control.RemoveAt(lArrNo);
		BreedF.gBHO_TurnRound.RemoveAt(lArrNo);
		BreedF.gBHO_Heart.RemoveAt(lArrNo);
		BreedF.gBHO_Clockwise.RemoveAt(lArrNo);
		BreedF.gBHO_CounterClock.RemoveAt(lArrNo);
		BreedF.gBHO_Oblique.RemoveAt(lArrNo);
		BreedF.gBHO_HR.RemoveAt(lArrNo);
		BreedF.gBHO_Hair.RemoveAt(lArrNo);
		BreedF.gBHO_HHC_No.RemoveAt(lArrNo);
		BreedF.gBHO_HOR_ID.RemoveAt(lArrNo);
		BreedF.gBHO_Grade.RemoveAt(lArrNo);
		BreedF.gBHO_GradePer.RemoveAt(lArrNo);
		BreedF.gBHO_SortGrade.RemoveAt(lArrNo);
		BreedF.gBHO_INT.RemoveAt(lArrNo);
		BreedF.gBHO_G1.RemoveAt(lArrNo);
		BreedF.gBHO_G2.RemoveAt(lArrNo);
		BreedF.gBHO_G3.RemoveAt(lArrNo);
		BreedF.gBHO_SpecialList.RemoveAt(lArrNo);
		BreedF.gBHO_Born.RemoveAt(lArrNo);
		BreedF.gBHO_BreedPoint.RemoveAt(lArrNo);
		BreedF.gBHO_Recover.RemoveAt(lArrNo);
		BreedF.gBHO_SpecialList2.RemoveAt(lArrNo);
		BreedF.gBHO_SpecialList3.RemoveAt(lArrNo);
		BreedF.gBHO_SpecialList4.RemoveAt(lArrNo);
		BreedF.gBHO_Father.RemoveAt(lArrNo);
		BreedF.gBHO_Mother.RemoveAt(lArrNo);
		// The button, line and texture lists are removed at the same index, so each control stays
		// with its foal.
		BreedF.ButBreedLine.RemoveAt(lArrNo);
		BreedF.ButBreed.RemoveAt(lArrNo);
		BreedF.gMDBreed.RemoveAt(lArrNo);
		BreedF.gBHO_Texture.RemoveAt(lArrNo);
		// As with the ranch list, the sort and highlight run again once every list is one shorter.
		BreedF.SortBornHorseList(BreedF.gBHO_SortBy);
		BreedF.HighlightBreedNo(1);
	}
}
