using System;
using Xunit;

public class PubFTests
{
	static readonly string S = PubF.gSep;

	[Fact]
	public void PositionsStartAtOneAndClamp()
	{
		// "2/5": the slash is at 2, Left 1 is "2", Right 1 is "5" (BreedF.cs).
		Assert.Equal(2, PubF.inStr("2/5", "/"));
		Assert.Equal(0, PubF.inStr("25", "/"));
		Assert.Equal("5", PubF.Right("2/5", 1));
		// The end marker gInd is a control character and must still be found (ReceiveProcess).
		Assert.Equal(3, PubF.inStr("ab" + PubF.gInd, PubF.gInd));
		// Length caps and reads past the end give what there is, or "".
		Assert.Equal("ab", PubF.Left("ab", 100));
		Assert.Equal("", PubF.Mid("", 1, 1));
		Assert.Equal("01-02 09:05", PubF.Mid("2024-01-02 09:05:03", 6, 11));
	}

	[Fact]
	public void RecordWithTrailingSeparatorGivesItsRowsOnly()
	{
		Assert.Equal(new[] { "C", "" }, PubF.getData("C" + S, S));
		Assert.Equal(new[] { "", "a" + S + "b" + S }, PubF.getData(S + "a" + S + "b" + S, S));
		string lName = "金色閃電";
		string lRow = "";
		foreach (string f in new[] { "5", "12", PubF.gStrToUTF8(lName), "77", "fb", "Tom", "9", "3", "1", "2", "3", "4", "5", "6", "7", "8" })
			lRow += f + S;
		RecordF.gRecordGroupNoofG1_UserID = new UnityScript.Lang.Array();
		NetProcessF.Result_RecordGroupNoofG1(S + "0" + S + lRow);
		// Placeholder row 0 and the one row sent; no empty row from the last separator.
		Assert.Equal(2, RecordF.gRecordGroupNoofG1_UserID.length);
		Assert.Equal(lName, RecordF.gRecordGroupNoofG1_GRPName[1]);
		Assert.Equal(8.0, PubF.ObjVal(RecordF.gRecordGroupNoofG1_Lost[1]));
	}

	[Fact]
	public void DateTextSortsInTimeOrder()
	{
		var a = new DateTime(2024, 9, 30, 9, 5, 3);
		var b = new DateTime(2024, 10, 1, 13, 0, 0);
		Assert.Equal("2024-09-30 09:05:03", PubF.DateToStr(a));
		Assert.True(string.CompareOrdinal(PubF.DateToStr(a), PubF.DateToStr(b)) < 0);
		Assert.Equal(a, PubF.StrToDate(PubF.DateToStr(a)));
		Assert.Equal(100497L, PubF.DateBetweenToSecond(a, b));
	}

	[Fact]
	public void WireTextRoundTripsAnyName()
	{
		string lBody = "U01" + S + "金色閃電 Tom" + S + "N x" + S;
		string e = PubF.EncodeStr(lBody);
		Assert.DoesNotContain(S, e, System.StringComparison.Ordinal);
		Assert.DoesNotContain(PubF.gInd, e, System.StringComparison.Ordinal);
		Assert.Equal(lBody, PubF.DecodeStr(e));
		Assert.Equal("2 E78E8B" + PubF.gUTF8, PubF.gStrToUTF8("王"));
		Assert.Equal("Tom", PubF.gStrToUTF8("Tom"));
		// LangF measures a Chinese name on its decoded text: 2 to 5 characters.
		PubF.gLang = 1;
		Assert.True(LangF.CheckUserNameValid(PubF.gStrToUTF8("金色閃電")));
		Assert.False(LangF.CheckUserNameValid(PubF.gStrToUTF8("金色閃電之王")));
	}

	[Fact]
	public void MessagesFillTheirArgumentsAndUnknownKeysAreEmpty()
	{
		string m = TxtF.getMsg("Register_Success", "Red Sun", "Tom");
		Assert.Contains("Red Sun", m);
		Assert.Contains("Tom", m);
		// Keys built from a double read off the wire (Result_RaceRegister).
		Assert.Contains("120", TxtF.getMsg("Register_Message" + PubF.CStr(4.0), "120"));
		Assert.Equal("", TxtF.getMsg("No_Such_Key"));
	}
}
