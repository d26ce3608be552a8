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

	// The message table, read from Msg.txt inside the game's assembly on first use.
	[NonSerialized]
	static Dictionary<string, string> gMsgTable;

	/// <summary>
	/// The message for lKey from the message table, with {0} and {1} replaced by lArg1 and
	/// lArg2. A key that is not in the table gives "".
	/// </summary>
	public static string getMsg(string lKey, string lArg1 = "", string lArg2 = "")
	{
		if (gMsgTable == null)
		{
			gMsgTable = new Dictionary<string, string>();
			var lAsm = typeof(TxtF).Assembly;
			foreach (string lName in lAsm.GetManifestResourceNames())
			{
				if (!lName.EndsWith("Msg.txt", StringComparison.Ordinal)) continue;
				using (var r = new StreamReader(lAsm.GetManifestResourceStream(lName)))
				{
					string l;
					while ((l = r.ReadLine()) != null)
					{
						// One "key=text" line a key.
						int i = l.IndexOf('=');
						if (i > 0) gMsgTable[l.Substring(0, i)] = l.Substring(i + 1);
					}
				}
			}
		}
		string a;
		if (lKey == null || !gMsgTable.TryGetValue(lKey, out a)) return string.Empty;
		return a.Replace("{0}", lArg1).Replace("{1}", lArg2);
	}
}
