/*
 * Static horse helpers on the shared PubF class. They sort ability and fitness values into bands,
 * pick a fitness icon, add up item stat modifiers and prize amounts, split a name over two lines,
 * choose sex text and recompute display ratios. getItemValue and getItemPrize return nothing and
 * write into the static gItemAdd fields, so callers read those fields right after the call.
 * getItemPrize resets only credits and coin, so stat fields left by an earlier getItemValue call
 * survive it. isFitChange uses the same thresholds as getFitTex, so its answer matches whether the
 * icon returned by getFitTex would differ.
 */
using UnityEngine;

public partial class PubF : MonoBehaviour
{
	public static bool isAbilityChange (int lAbility, int lNewAbility)
	{
		int lBand = 0;
		int lNewBand = 0;
		// Bands are five values wide, from 96 and above as band 20 down to 6..10 as band 2. Every
		// value at or below 5, negatives included, is band 1, and values above 100 stay in band
		// 20.
		if (lAbility >= 96) {
			lBand = 20;
		} else if (lAbility >= 91) {
			lBand = 19;
		} else if (lAbility >= 86) {
			lBand = 18;
		} else if (lAbility >= 81) {
			lBand = 17;
		} else if (lAbility >= 76) {
			lBand = 16;
		} else if (lAbility >= 71) {
			lBand = 15;
		} else if (lAbility >= 66) {
			lBand = 14;
		} else if (lAbility >= 61) {
			lBand = 13;
		} else if (lAbility >= 56) {
			lBand = 12;
		} else if (lAbility >= 51) {
			lBand = 11;
		} else if (lAbility >= 46) {
			lBand = 10;
		} else if (lAbility >= 41) {
			lBand = 9;
		} else if (lAbility >= 36) {
			lBand = 8;
		} else if (lAbility >= 31) {
			lBand = 7;
		} else if (lAbility >= 26) {
			lBand = 6;
		} else if (lAbility >= 21) {
			lBand = 5;
		} else if (lAbility >= 16) {
			lBand = 4;
		} else if (lAbility >= 11) {
			lBand = 3;
		} else if (lAbility >= 6) {
			lBand = 2;
		} else {
			lBand = 1;
		}
		if (lNewAbility >= 96) {
			lNewBand = 20;
		} else if (lNewAbility >= 91) {
			lNewBand = 19;
		} else if (lNewAbility >= 86) {
			lNewBand = 18;
		} else if (lNewAbility >= 81) {
			lNewBand = 17;
		} else if (lNewAbility >= 76) {
			lNewBand = 16;
		} else if (lNewAbility >= 71) {
			lNewBand = 15;
		} else if (lNewAbility >= 66) {
			lNewBand = 14;
		} else if (lNewAbility >= 61) {
			lNewBand = 13;
		} else if (lNewAbility >= 56) {
			lNewBand = 12;
		} else if (lNewAbility >= 51) {
			lNewBand = 11;
		} else if (lNewAbility >= 46) {
			lNewBand = 10;
		} else if (lNewAbility >= 41) {
			lNewBand = 9;
		} else if (lNewAbility >= 36) {
			lNewBand = 8;
		} else if (lNewAbility >= 31) {
			lNewBand = 7;
		} else if (lNewAbility >= 26) {
			lNewBand = 6;
		} else if (lNewAbility >= 21) {
			lNewBand = 5;
		} else if (lNewAbility >= 16) {
			lNewBand = 4;
		} else if (lNewAbility >= 11) {
			lNewBand = 3;
		} else if (lNewAbility >= 6) {
			lNewBand = 2;
		} else {
			lNewBand = 1;
		}
		// Only a band crossing counts as a change. For example, 93 to 95 is band 19 both times and
		// gives false, while 95 to 96 goes from 19 to 20 and gives true.
		return lBand != lNewBand;
	}
	
	/// <summary>
	/// Thresholds 90, 80, 70 and 60 pick icons 1 to 4, and anything below 60 picks icon 5; a
	/// fitness of 85 gives icon 2. Index 0 of TexPT_horse_condition is never read here, so the
	/// array needs at least six entries.
	/// </summary>
	public static Texture2D getFitTex (int lFit)
	{
		int lIconNo = 5;
		if (lFit >= 90) {
			lIconNo = 1;
		} else if (lFit >= 80) {
			lIconNo = 2;
		} else if (lFit >= 70) {
			lIconNo = 3;
		} else if (lFit >= 60) {
			lIconNo = 4;
		} else {
			lIconNo = 5;
		}
		return TexPT_horse_condition[lIconNo];
	}
	
	/// <summary>
	/// Uses the same thresholds as getFitTex, so true means the fitness icon would change. For
	/// example, 79 to 80 moves from icon 3 to icon 2 and gives true, while 80 to 89 stays on icon 2
	/// and gives false.
	/// </summary>
	public static bool isFitChange (int lFit, int lNewFit)
	{
		int lIconNo = 0;
		int lNewIconNo = 0;
		if (lFit >= 90) {
			lIconNo = 1;
		} else if (lFit >= 80) {
			lIconNo = 2;
		} else if (lFit >= 70) {
			lIconNo = 3;
		} else if (lFit >= 60) {
			lIconNo = 4;
		} else {
			lIconNo = 5;
		}
		if (lNewFit >= 90) {
			lNewIconNo = 1;
		} else if (lNewFit >= 80) {
			lNewIconNo = 2;
		} else if (lNewFit >= 70) {
			lNewIconNo = 3;
		} else if (lNewFit >= 60) {
			lNewIconNo = 4;
		} else {
			lNewIconNo = 5;
		}
		return lIconNo != lNewIconNo;
	}
	
	/// <summary>
	/// Each of the twelve parameters picks one option for its own slot, and every slot is checked
	/// in turn rather than as alternatives. Stat fields are changed with ++, -- and +=, so effects
	/// stack across slots: lHC 1 and lHF 3 each give Control +1 and Heart -1, for a total of
	/// Control +2 and Heart -2. Credits and coin are assigned with =, so a later slot overwrites an
	/// earlier amount of the same kind. Setting coin leaves a credits value from another slot in
	/// place, so both can end up nonzero.
	/// </summary>
	public static void getItemValue (int lHA, int lHB, int lHC, int lHD, int lHE, int lHF, int lHG, int lHH, int lHI, int lHJ, int lHK, int lHL)
	{
		// All fourteen fields are zeroed first because the branches below add to them. Without
		// this reset, totals from the previous call would carry into this one.
		gItemAddSpeed = 0;
		gItemAddPower = 0;
		gItemAddGreen = 0;
		gItemAddDirt = 0;
		gItemAddRain = 0;
		gItemAddStarting = 0;
		gItemAddTurnRound = 0;
		gItemAddControl = 0;
		gItemAddHeart = 0;
		gItemAddOblique = 0;
		gItemAddClockwise = 0;
		gItemAddCounterClock = 0;
		gItemAddCredits = 0;
		gItemAddCoin = 0;
		// lHA, lHB, lHD and lHK have no case for 0, so a 0 in those slots changes nothing. In
		// every other slot, 0 sets credits to 20.
		if (lHA == 1) {
			gItemAddCredits = 20;
		} else if (lHA == 2) {
			gItemAddCoin = 5;
			gItemAddGreen++;
			gItemAddDirt++;
			gItemAddRain++;
		} else if (lHA == 3) {
			gItemAddCoin = 5;
			gItemAddStarting++;
			gItemAddTurnRound++;
			gItemAddControl++;
		} else if (lHA == 4) {
			gItemAddCoin = 5;
			gItemAddSpeed++;
			gItemAddHeart++;
		} else if (lHA == 5) {
			gItemAddCoin = 5;
			gItemAddPower++;
			gItemAddOblique++;
		}
		if (lHB == 1) {
			gItemAddCredits = 20;
		}
		// Option 0 and option 1 both set credits to 20, but only option 1 also moves Control and
		// Heart.
		if (lHC == 0) {
			gItemAddCredits = 20;
		} else if (lHC == 1) {
			gItemAddCredits = 20;
			gItemAddControl++;
			gItemAddHeart--;
		} else if (lHC == 2) {
			gItemAddCoin = 2;
			gItemAddControl += 2;
			gItemAddHeart--;
		} else if (lHC == 3) {
			gItemAddCoin = 2;
			gItemAddStarting++;
			gItemAddControl++;
			gItemAddHeart--;
		}
		if (lHD == 1) {
			gItemAddCredits = 20;
		} else if (lHD == 2) {
			gItemAddCredits = 50;
			gItemAddGreen++;
		} else if (lHD == 3) {
			gItemAddCredits = 50;
			gItemAddDirt++;
		} else if (lHD == 4) {
			gItemAddCoin = 5;
			gItemAddPower++;
			gItemAddOblique++;
		} else if (lHD == 5) {
			gItemAddCoin = 5;
			gItemAddPower++;
			gItemAddTurnRound++;
		} else if (lHD == 6) {
			gItemAddCredits = 50;
			gItemAddTurnRound++;
		} else if (lHD == 7) {
			gItemAddCoin = 5;
			gItemAddGreen++;
			gItemAddRain++;
		} else if (lHD == 8) {
			gItemAddCoin = 5;
			gItemAddGreen++;
			gItemAddTurnRound++;
		} else if (lHD == 9) {
			gItemAddCoin = 5;
			gItemAddRain++;
			gItemAddHeart++;
		} else if (lHD == 10) {
			gItemAddCoin = 5;
			gItemAddDirt++;
			gItemAddOblique++;
		} else if (lHD == 11) {
			gItemAddCoin = 5;
			gItemAddDirt++;
			gItemAddTurnRound++;
		} else if (lHD == 12) {
			gItemAddCoin = 5;
			gItemAddGreen++;
			gItemAddDirt++;
		}
		// Most options here trade one stat against another. For example, lHE 4 gives Speed +3,
		// Starting +2, Control -3, Heart +2 and coin 5.
		if (lHE == 0) {
			gItemAddCredits = 20;
		} else if (lHE == 1) {
			gItemAddCredits = 20;
			gItemAddSpeed++;
			gItemAddPower--;
			gItemAddControl--;
			gItemAddHeart++;
		} else if (lHE == 2) {
			gItemAddCoin = 2;
			gItemAddSpeed += 2;
			gItemAddPower--;
			gItemAddControl -= 2;
			gItemAddHeart += 2;
		} else if (lHE == 3) {
			gItemAddCoin = 3;
			gItemAddSpeed += 2;
			gItemAddStarting++;
			gItemAddControl -= 2;
			gItemAddHeart++;
		} else if (lHE == 4) {
			gItemAddCoin = 5;
			gItemAddSpeed += 3;
			gItemAddStarting += 2;
			gItemAddControl -= 3;
			gItemAddHeart += 2;
		} else if (lHE == 5) {
			gItemAddCredits = 20;
			gItemAddSpeed++;
			gItemAddPower--;
			gItemAddControl--;
		} else if (lHE == 6) {
			gItemAddCoin = 5;
			gItemAddSpeed += 2;
			gItemAddPower--;
			gItemAddStarting++;
			gItemAddControl--;
		} else if (lHE == 7) {
			gItemAddCredits = 20;
			gItemAddSpeed++;
			gItemAddDirt++;
			gItemAddRain++;
			gItemAddControl--;
		} else if (lHE == 8) {
			gItemAddCoin = 5;
			gItemAddSpeed += 2;
			gItemAddDirt += 2;
			gItemAddRain += 2;
			gItemAddControl -= 2;
		} else if (lHE == 9) {
			gItemAddCredits = 20;
			gItemAddDirt++;
			gItemAddRain++;
			gItemAddControl--;
		} else if (lHE == 10) {
			gItemAddCoin = 3;
			gItemAddPower++;
			gItemAddDirt += 2;
			gItemAddRain += 2;
			gItemAddControl -= 2;
		}
		if (lHF == 0) {
			gItemAddCredits = 20;
		} else if (lHF == 1) {
			gItemAddCredits = 20;
			gItemAddSpeed++;
			gItemAddPower--;
			gItemAddControl++;
		} else if (lHF == 2) {
			gItemAddCoin = 2;
			gItemAddSpeed += 2;
			gItemAddPower--;
			gItemAddControl++;
		} else if (lHF == 3) {
			gItemAddCredits = 20;
			gItemAddControl++;
			gItemAddHeart--;
		} else if (lHF == 4) {
			gItemAddCoin = 2;
			gItemAddControl += 2;
			gItemAddHeart--;
		}
		if (lHG == 0) {
			gItemAddCredits = 20;
		} else if (lHG == 1) {
			gItemAddCredits = 20;
			gItemAddStarting--;
			gItemAddTurnRound++;
			gItemAddControl++;
		} else if (lHG == 2) {
			gItemAddCredits = 20;
			gItemAddStarting--;
			gItemAddControl++;
			gItemAddHeart++;
		} else if (lHG == 3) {
			gItemAddCoin = 2;
			gItemAddStarting -= 2;
			gItemAddControl += 2;
			gItemAddHeart++;
		} else if (lHG == 4) {
			gItemAddCoin = 2;
			gItemAddStarting -= 2;
			gItemAddTurnRound++;
			gItemAddControl += 2;
		}
		if (lHH == 0) {
			gItemAddCredits = 20;
		} else if (lHH == 1) {
			gItemAddCredits = 20;
			gItemAddControl++;
			gItemAddHeart--;
		} else if (lHH == 2) {
			gItemAddCoin = 2;
			gItemAddSpeed++;
			gItemAddControl++;
			gItemAddHeart--;
		} else if (lHH == 3) {
			gItemAddCoin = 2;
			gItemAddControl += 2;
			gItemAddHeart -= 2;
		} else if (lHH == 4) {
			gItemAddCoin = 2;
			gItemAddStarting++;
			gItemAddControl++;
			gItemAddHeart -= 2;
			gItemAddCounterClock++;
		} else if (lHH == 5) {
			gItemAddCoin = 2;
			gItemAddStarting++;
			gItemAddControl++;
			gItemAddHeart -= 2;
			gItemAddClockwise++;
		}
		// Options 1 and 2 lower Power or Speed and Control by 2 each while raising Starting by 2.
		if (lHI == 0) {
			gItemAddCredits = 20;
		} else if (lHI == 1) {
			gItemAddCoin = 2;
			gItemAddPower -= 2;
			gItemAddStarting += 2;
			gItemAddControl -= 2;
		} else if (lHI == 2) {
			gItemAddCoin = 2;
			gItemAddSpeed -= 2;
			gItemAddStarting += 2;
			gItemAddControl -= 2;
		} else if (lHI == 3) {
			gItemAddCoin = 2;
			gItemAddControl += 2;
			gItemAddHeart -= 2;
		} else if (lHI == 4) {
			gItemAddCoin = 2;
			gItemAddTurnRound++;
			gItemAddClockwise++;
			gItemAddCounterClock++;
		}
		if (lHJ == 0) {
			gItemAddCredits = 20;
		} else if (lHJ == 1) {
			gItemAddCredits = 20;
			gItemAddPower++;
			gItemAddControl++;
		} else if (lHJ == 2) {
			gItemAddCoin = 5;
			gItemAddPower += 2;
			gItemAddControl += 2;
		} else if (lHJ == 3) {
			gItemAddCoin = 3;
			gItemAddPower++;
			gItemAddHeart++;
		} else if (lHJ == 4) {
			gItemAddCoin = 5;
			gItemAddPower += 2;
			gItemAddHeart += 2;
		}
		if (lHK == 1) {
			gItemAddCredits = 20;
		} else if (lHK == 2) {
			gItemAddCredits = 50;
			gItemAddTurnRound++;
			gItemAddControl++;
			gItemAddHeart++;
		} else if (lHK == 3) {
			gItemAddCoin = 5;
			gItemAddTurnRound += 2;
			gItemAddControl += 2;
			gItemAddCounterClock++;
		} else if (lHK == 4) {
			gItemAddCoin = 5;
			gItemAddTurnRound += 2;
			gItemAddControl += 2;
			gItemAddOblique++;
		} else if (lHK == 5) {
			gItemAddCoin = 5;
			gItemAddTurnRound += 2;
			gItemAddControl += 2;
			gItemAddClockwise++;
		} else if (lHK == 6) {
			gItemAddCoin = 5;
			gItemAddTurnRound += 2;
			gItemAddControl += 2;
			gItemAddHeart++;
		} else if (lHK == 7) {
			gItemAddCoin = 5;
			gItemAddTurnRound += 2;
			gItemAddControl += 2;
			gItemAddCounterClock++;
		} else if (lHK == 8) {
			gItemAddCredits = 50;
			gItemAddStarting++;
			gItemAddTurnRound++;
			gItemAddControl++;
		} else if (lHK == 9) {
			gItemAddCoin = 5;
			gItemAddSpeed++;
			gItemAddTurnRound += 2;
			gItemAddControl += 2;
		} else if (lHK == 10) {
			gItemAddCoin = 5;
			gItemAddPower++;
			gItemAddTurnRound += 2;
			gItemAddControl += 2;
		}
		// Because lHL is checked last, its amount replaces any earlier credits or coin value of
		// the same kind. With lHD 2, credits are set to 50, then lHL 0 sets them to 20, so the
		// final credits are 20. Options 1 to 3 each take 3 off Rain.
		if (lHL == 0) {
			gItemAddCredits = 20;
		} else if (lHL == 1) {
			gItemAddCredits = 50;
			gItemAddGreen++;
			gItemAddRain -= 3;
			gItemAddOblique++;
		} else if (lHL == 2) {
			gItemAddCoin = 2;
			gItemAddDirt++;
			gItemAddRain -= 3;
			gItemAddOblique++;
		} else if (lHL == 3) {
			gItemAddCoin = 2;
			gItemAddRain -= 3;
			gItemAddTurnRound++;
			gItemAddOblique++;
		}
	}
	
	/// <summary>
	/// Unlike getItemValue, only one slot is evaluated: lItem 1 to 12 follows the parameter order
	/// lHA to lHL, and lItemNo is the option. Each case sets the same credits or coin amount that
	/// getItemValue sets for that slot and option; for example, lItem 4 with lItemNo 2 gives
	/// credits 50, as lHD 2 does. Stat fields are not touched. A pair with no case leaves both
	/// amounts at 0.
	/// </summary>
	public static void getItemPrize (int lItem, int lItemNo)
	{
		gItemAddCredits = 0;
		gItemAddCoin = 0;
		if (lItem == 1) {
			if (lItemNo == 1) {
				gItemAddCredits = 20;
			} else if (lItemNo == 2) {
				gItemAddCoin = 5;
			} else if (lItemNo == 3) {
				gItemAddCoin = 5;
			} else if (lItemNo == 4) {
				gItemAddCoin = 5;
			} else if (lItemNo == 5) {
				gItemAddCoin = 5;
			}
		}
		if (lItem == 2 && lItemNo == 1) {
			gItemAddCredits = 20;
		}
		if (lItem == 3) {
			if (lItemNo == 0) {
				gItemAddCredits = 20;
			} else if (lItemNo == 1) {
				gItemAddCredits = 20;
			} else if (lItemNo == 2) {
				gItemAddCoin = 2;
			} else if (lItemNo == 3) {
				gItemAddCoin = 2;
			}
		}
		if (lItem == 4) {
			if (lItemNo == 1) {
				gItemAddCredits = 20;
			} else if (lItemNo == 2) {
				gItemAddCredits = 50;
			} else if (lItemNo == 3) {
				gItemAddCredits = 50;
			} else if (lItemNo == 4) {
				gItemAddCoin = 5;
			} else if (lItemNo == 5) {
				gItemAddCoin = 5;
			} else if (lItemNo == 6) {
				gItemAddCredits = 50;
			} else if (lItemNo == 7) {
				gItemAddCoin = 5;
			} else if (lItemNo == 8) {
				gItemAddCoin = 5;
			} else if (lItemNo == 9) {
				gItemAddCoin = 5;
			} else if (lItemNo == 10) {
				gItemAddCoin = 5;
			} else if (lItemNo == 11) {
				gItemAddCoin = 5;
			} else if (lItemNo == 12) {
				gItemAddCoin = 5;
			}
		}
		if (lItem == 5) {
			if (lItemNo == 0) {
				gItemAddCredits = 20;
			} else if (lItemNo == 1) {
				gItemAddCredits = 20;
			} else if (lItemNo == 2) {
				gItemAddCoin = 2;
			} else if (lItemNo == 3) {
				gItemAddCoin = 3;
			} else if (lItemNo == 4) {
				gItemAddCoin = 5;
			} else if (lItemNo == 5) {
				gItemAddCredits = 20;
			} else if (lItemNo == 6) {
				gItemAddCoin = 5;
			} else if (lItemNo == 7) {
				gItemAddCredits = 20;
			} else if (lItemNo == 8) {
				gItemAddCoin = 5;
			} else if (lItemNo == 9) {
				gItemAddCredits = 20;
			} else if (lItemNo == 10) {
				gItemAddCoin = 3;
			}
		}
		if (lItem == 6) {
			if (lItemNo == 0) {
				gItemAddCredits = 20;
			} else if (lItemNo == 1) {
				gItemAddCredits = 20;
			} else if (lItemNo == 2) {
				gItemAddCoin = 2;
			} else if (lItemNo == 3) {
				gItemAddCredits = 20;
			} else if (lItemNo == 4) {
				gItemAddCoin = 2;
			}
		}
		if (lItem == 7) {
			if (lItemNo == 0) {
				gItemAddCredits = 20;
			} else if (lItemNo == 1) {
				gItemAddCredits = 20;
			} else if (lItemNo == 2) {
				gItemAddCredits = 20;
			} else if (lItemNo == 3) {
				gItemAddCoin = 2;
			} else if (lItemNo == 4) {
				gItemAddCoin = 2;
			}
		}
		if (lItem == 8) {
			if (lItemNo == 0) {
				gItemAddCredits = 20;
			} else if (lItemNo == 1) {
				gItemAddCredits = 20;
			} else if (lItemNo == 2) {
				gItemAddCoin = 2;
			} else if (lItemNo == 3) {
				gItemAddCoin = 2;
			} else if (lItemNo == 4) {
				gItemAddCoin = 2;
			} else if (lItemNo == 5) {
				gItemAddCoin = 2;
			}
		}
		if (lItem == 9) {
			if (lItemNo == 0) {
				gItemAddCredits = 20;
			} else if (lItemNo == 1) {
				gItemAddCoin = 2;
			} else if (lItemNo == 2) {
				gItemAddCoin = 2;
			} else if (lItemNo == 3) {
				gItemAddCoin = 2;
			} else if (lItemNo == 4) {
				gItemAddCoin = 2;
			}
		}
		if (lItem == 10) {
			if (lItemNo == 0) {
				gItemAddCredits = 20;
			} else if (lItemNo == 1) {
				gItemAddCredits = 20;
			} else if (lItemNo == 2) {
				gItemAddCoin = 5;
			} else if (lItemNo == 3) {
				gItemAddCoin = 3;
			} else if (lItemNo == 4) {
				gItemAddCoin = 5;
			}
		}
		if (lItem == 11) {
			if (lItemNo == 1) {
				gItemAddCredits = 20;
			} else if (lItemNo == 2) {
				gItemAddCredits = 50;
			} else if (lItemNo == 3) {
				gItemAddCoin = 5;
			} else if (lItemNo == 4) {
				gItemAddCoin = 5;
			} else if (lItemNo == 5) {
				gItemAddCoin = 5;
			} else if (lItemNo == 6) {
				gItemAddCoin = 5;
			} else if (lItemNo == 7) {
				gItemAddCoin = 5;
			} else if (lItemNo == 8) {
				gItemAddCredits = 50;
			} else if (lItemNo == 9) {
				gItemAddCoin = 5;
			} else if (lItemNo == 10) {
				gItemAddCoin = 5;
			}
		}
		if (lItem == 12) {
			if (lItemNo == 0) {
				gItemAddCredits = 20;
			} else if (lItemNo == 1) {
				gItemAddCredits = 50;
			} else if (lItemNo == 2) {
				gItemAddCoin = 2;
			} else if (lItemNo == 3) {
				gItemAddCoin = 2;
			}
		}
	}
	
	/// <summary>
	/// Returns exactly two lines, breaking at the last space within the first lEachLineLen
	/// characters. With "RED ROCKET" and width 6, the scan from position 6 down finds the space at
	/// 4. Line one becomes "RED " with the trailing space kept, and line two becomes "ROCKET". The
	/// second line is not wrapped again, so it can be longer than the width.
	/// </summary>
	public static string[] AdjustEngName (string lOldEngName, int lEachLineLen)
	{
		var lLines = new string[2];
		int lSplitPos = lEachLineLen;
		
		// A name exactly lEachLineLen characters long is not split; it goes to the else branch
		// with an empty second line.
		if (Len (lOldEngName) > lEachLineLen) {
			// If no space exists in the first lEachLineLen characters, lSplitPos keeps the width and the
			// name is cut mid-word at exactly that length. Positions are 1-based because Mid and
			// Left are used with a start of 1.
			for (int i = lSplitPos; i >= 1; i--) {
				if (Mid (lOldEngName, i, 1) == " ") {
					lSplitPos = i;
					break;
				}
			}
			lLines [0] = Left (lOldEngName, lSplitPos);
			lLines [1] = Mid (lOldEngName, lSplitPos + 1, Len (lOldEngName) - lSplitPos);
		} else {
			lLines [0] = lOldEngName;
			lLines [1] = string.Empty;
		}
		return lLines;
	}
	
	/// <summary>
	/// Age and born values arrive as objects and are converted through ObjVal before comparison.
	/// Any lSex other than "M", including lowercase or null, takes the female branch. Only gLang 2
	/// picks text by age; every other language gets one text per sex.
	/// </summary>
	public static string getHorseSex (string lSex, object lAge1, object lBorn1)
	{
		string lSexText = string.Empty;
		int lAge = (int)ObjVal (lAge1);
		int lBorn = (int)ObjVal (lBorn1);
		if (lSex == "M") {
			if (gLang == 2) {
				// The born check comes before the age check, so a male with born 2 aged 3 gets
				// Horse_SexM_3 rather than Horse_SexM_1. With born 1, age 3 gives Horse_SexM_1 and
				// age 5 gives Horse_SexM_2.
				if (lBorn == 2 && lAge >= 3) {
					lSexText = TxtF.Horse_SexM_3;
				} else if (lAge < 4) {
					lSexText = TxtF.Horse_SexM_1;
				} else {
					lSexText = TxtF.Horse_SexM_2;
				}
			} else {
				lSexText = TxtF.Horse_SexM;
			}
		} else {
			if (gLang == 2) {
				if (lAge < 4) {
					lSexText = TxtF.Horse_SexF_1;
				} else {
					lSexText = TxtF.Horse_SexF_2;
				}
			} else {
				lSexText = TxtF.Horse_SexF;
			}
		}
		return lSexText;
	}

	/// <summary>
	/// Recomputes horse lHorseNo's display ratios (0 to 1) from its stats: speed, power,
	/// starting, turning and control each against the horse's own maximum (0 while the maximum is
	/// 0), and the born flag out of 100. The sort keys add speed and power (SP) and starting,
	/// turning and control (STC).
	/// </summary>
	public static void CalDisplayRatio(int lHorseNo)
	{
		// The local function captures lHorseNo, so every call reads the same horse's slot in both
		// arrays.
		float Ratio(UnityScript.Lang.Array lValue, UnityScript.Lang.Array lMax)
		{
			// A maximum of 0 or less yields 0 instead of dividing. A value of 30 against a maximum
			// of 60 gives 0.5, and a value above its maximum gives a ratio above 1.
			return ObjVal(lMax[lHorseNo]) > 0 ? (float)(ObjVal(lValue[lHorseNo]) / ObjVal(lMax[lHorseNo])) : 0f;
		}
		gHORSpeedRatio[lHorseNo] = Ratio(gHORSpeedPer, gHORMaxSpeedPer);
		gHORPowerRatio[lHorseNo] = Ratio(gHORPower, gHORMaxPower);
		gHORStartingRatio[lHorseNo] = Ratio(gHORStarting, gHORMaxStarting);
		gHORTurnRoundRatio[lHorseNo] = Ratio(gHORTurnRound, gHORMaxTurnRound);
		gHORControlRatio[lHorseNo] = Ratio(gHORControl, gHORMaxControl);
		// The sums run after the five ratios are stored, so the sort keys use this call's values.
		// SP reaches at most 2 and STC at most 3 while each ratio stays within 0 to 1.
		gHORSortSPRatio[lHorseNo] = (float)gHORSpeedRatio[lHorseNo] + (float)gHORPowerRatio[lHorseNo];
		gHORSortSTCRatio[lHorseNo] = (float)gHORStartingRatio[lHorseNo] + (float)gHORTurnRoundRatio[lHorseNo] + (float)gHORControlRatio[lHorseNo];
		gHORBornFlagRatio[lHorseNo] = (float)(ObjVal(gHORBornFlag[lHorseNo]) / 100);
	}
}
