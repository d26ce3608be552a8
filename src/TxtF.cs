using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;

[System.Serializable]
public partial class TxtF : MonoBehaviour {
	/// <summary>
	/// Static field is never serialized; Unity's inspector won't show or save it.
	/// </summary>
	[NonSerialized]
	public static string Horse_NewShortHF;

	// The message tables by file (Msg_Chinese.txt, Msg.txt, Msg_SimChinese.txt), each read from
	// inside the game's assembly on first use.
	[NonSerialized]
	static Dictionary<string, Dictionary<string, string>> gMsgTables = new Dictionary<string, Dictionary<string, string>>();

	/// <summary>
	/// The message for lKey from the message table of PubF.gLang (1 traditional Chinese, 3
	/// simplified Chinese, any other English), with {0} and {1} replaced by lArg1 and lArg2. A key
	/// that is not in the table gives "".
	/// </summary>
	public static string getMsg(string lKey, string lArg1 = "", string lArg2 = "")
	{
		string lFile = PubF.gLang == 1 ? ".Msg_Chinese.txt" : PubF.gLang == 3 ? ".Msg_SimChinese.txt" : ".Msg.txt";
		Dictionary<string, string> lTable;
		if (!gMsgTables.TryGetValue(lFile, out lTable))
		{
			lTable = gMsgTables[lFile] = new Dictionary<string, string>();
			var lAsm = typeof(TxtF).Assembly;
			foreach (string lName in lAsm.GetManifestResourceNames())
			{
				if (!lName.EndsWith(lFile, StringComparison.Ordinal)) continue;
				using (var lReader = new StreamReader(lAsm.GetManifestResourceStream(lName)))
				{
					string lLine;
					while ((lLine = lReader.ReadLine()) != null)
					{
						// One "key=text" line a key.
						int i = lLine.IndexOf('=');
						if (i > 0) lTable[lLine.Substring(0, i)] = lLine.Substring(i + 1);
					}
				}
			}
		}
		string lMsg;
		if (lKey == null || !lTable.TryGetValue(lKey, out lMsg)) return string.Empty;
		return lMsg.Replace("{0}", lArg1).Replace("{1}", lArg2);
	}
}
