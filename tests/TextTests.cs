using Xunit;

public class TextTests
{
	[Fact]
	public void EachLanguageFillsTheScreenTexts()
	{
		TxtF.Init_Chinese();
		Assert.Equal("面/額箍", TxtF.Horse_NewShortHF);
		TxtF.Init_English();
		Assert.Equal("Pieces", TxtF.Horse_NewShortHF);
		Assert.Equal("Win", TxtF.Bet_Win);
		TxtF.Init_SimChinese();
		Assert.Equal("面/额箍", TxtF.Horse_NewShortHF);
	}
}
