using System.IO;
using System.Linq;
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

	[Fact]
	public void MessagesFollowTheLanguage()
	{
		int lLang = PubF.gLang;
		string[] lMsgs = new[] { 1, 2, 3 }.Select(l => { PubF.gLang = l; return TxtF.getMsg("Ranch_ChineseHorseNameInvalid"); }).ToArray();
		Assert.All(lMsgs, m => Assert.NotEqual("", m));
		Assert.Equal(3, lMsgs.Distinct().Count());
		// Every key of the English table is in the other two.
		var lAsm = typeof(TxtF).Assembly;
		foreach (string l in new StreamReader(lAsm.GetManifestResourceStream(lAsm.GetManifestResourceNames().Single(n => n.EndsWith(".Msg.txt")))).ReadToEnd().Split('\n').Where(l => l.Contains('=')))
		{
			foreach (int lL in new[] { 1, 3 })
			{
				PubF.gLang = lL;
				Assert.NotEqual("", TxtF.getMsg(l.Substring(0, l.IndexOf('='))));
			}
		}
		PubF.gLang = lLang;
	}
}
