using UnityEngine;
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

public partial class PubF : MonoBehaviour
{
	// One generator for Rnd and the random strings, made once for the session.
	[System.NonSerialized] static System.Random gRandom = new System.Random();

	// ------------------------- VB-style text ----------------
	// Positions start at 1, as in VB. Lengths and positions out of range are clamped, so a
	// call on "" or past the end gives "" instead of throwing.

	/// <summary>
	/// The first n characters of s, or all of s when it is shorter.
	/// </summary>
	public static string Left(string s, int n)
	{
		if (s == null) return string.Empty;
		return s.Substring(0, Math.Max(0, Math.Min(n, s.Length)));
	}

	/// <summary>
	/// The last n characters of s, or all of s when it is shorter.
	/// </summary>
	public static string Right(string s, int n)
	{
		if (s == null) return string.Empty;
		n = Math.Max(0, Math.Min(n, s.Length));
		return s.Substring(s.Length - n, n);
	}

	/// <summary>
	/// lLen characters of s from the 1-based position lStart. A start past the end gives "".
	/// </summary>
	public static string Mid(string s, int lStart, int lLen)
	{
		if (s == null || lStart > s.Length) return string.Empty;
		int lFrom = Math.Max(lStart, 1) - 1;
		return s.Substring(lFrom, Math.Max(0, Math.Min(lLen, s.Length - lFrom)));
	}

	public static int Len(string s)
	{
		return s == null ? 0 : s.Length;
	}

	/// <summary>
	/// The 1-based position of lFind in s, or 0 when it is absent. Compared character by
	/// character, so control characters such as gInd are found.
	/// </summary>
	public static int inStr(string s, string lFind)
	{
		if (s == null || lFind == null) return 0;
		return s.IndexOf(lFind, StringComparison.Ordinal) + 1;
	}

	public static string Chr(int lCode)
	{
		return ((char)lCode).ToString();
	}

	/// <summary>
	/// The text of a value, in the invariant culture because it goes onto the wire and into
	/// keys. A whole number held in a double or float prints with no decimals, so an ID read
	/// through ArrayNum prints as it arrived.
	/// </summary>
	public static string CStr(object o)
	{
		if (o == null) return string.Empty;
		if (o is double || o is float)
		{
			double d = Convert.ToDouble(o, CultureInfo.InvariantCulture);
			if (d == Math.Floor(d) && Math.Abs(d) < 1e18) return ((long)d).ToString(CultureInfo.InvariantCulture);
		}
		return Convert.ToString(o, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// VB Val: the number at the start of the text, after any leading spaces. Text that does
	/// not start with a number, and "", give 0.
	/// </summary>
	public static double Val(string s)
	{
		if (s == null) return 0;
		s = s.TrimStart();
		int i = 0;
		if (i < s.Length && (s[i] == '-' || s[i] == '+')) i++;
		bool lDot = false;
		while (i < s.Length && (char.IsAsciiDigit(s[i]) || (s[i] == '.' && !lDot)))
		{
			if (s[i] == '.') lDot = true;
			i++;
		}
		double lValue = 0;
		double.TryParse(s.Substring(0, i), NumberStyles.Float, CultureInfo.InvariantCulture, out lValue);
		return lValue;
	}

	/// <summary>
	/// VB Int: the largest whole number not above x.
	/// </summary>
	public static float Int(float x)
	{
		return (float)Math.Floor(x);
	}

	/// <summary>
	/// The numeric value of an untyped list element: numbers as they are, text through Val,
	/// null as 0.
	/// </summary>
	public static double ObjVal(object o)
	{
		if (o == null) return 0;
		if (o is string) return Val((string)o);
		if (o is IConvertible) return Convert.ToDouble(o, CultureInfo.InvariantCulture);
		return Val(CStr(o));
	}

	/// <summary>
	/// True when every character is printable ASCII, so the text is English letters, digits,
	/// spaces and signs only.
	/// </summary>
	public static bool CheckisEnglish(string s)
	{
		if (s == null) return true;
		foreach (char c in s)
		{
			if (c < ' ' || c > '~') return false;
		}
		return true;
	}

	// ------------------------- Fields ----------------

	/// <summary>
	/// Splits at the first separator: [0] is the text before it and [1] everything after it,
	/// further separators included. With no separator, [0] is the whole text and [1] is "".
	/// </summary>
	public static string[] getData(string lData, string lSep)
	{
		var lArr = new string[2];
		if (lData == null) lData = string.Empty;
		int i = lData.IndexOf(lSep, StringComparison.Ordinal);
		if (i < 0)
		{
			lArr[0] = lData;
			lArr[1] = string.Empty;
		}
		else
		{
			lArr[0] = lData.Substring(0, i);
			lArr[1] = lData.Substring(i + lSep.Length);
		}
		return lArr;
	}

	/// <summary>
	/// All fields of a record into a list, index 0 first. Every field, the last included, ends
	/// with the separator, so the empty text after the last separator is not a field: callers
	/// that read until the list is used up see only real fields.
	/// </summary>
	public static UnityScript.Lang.Array getData2(string lData, string lSep)
	{
		var lArr = new UnityScript.Lang.Array();
		if (lData == null) return lArr;
		string[] lFields = lData.Split(lSep);
		for (int i = 0; i < lFields.Length; i++)
		{
			if (i < lFields.Length - 1 || lFields[i] != string.Empty) lArr.Push(lFields[i]);
		}
		return lArr;
	}

	/// <summary>
	/// The numeric value of field lIndex. A missing field reads as 0.
	/// </summary>
	public static double ArrayNum(UnityScript.Lang.Array lArr, int lIndex)
	{
		if (lArr == null || lIndex < 0 || lIndex >= lArr.length) return 0;
		return ObjVal(lArr[lIndex]);
	}

	/// <summary>
	/// The text of field lIndex. With lUTF8 set, a field in the gUTF8 form is turned back into
	/// its text; plain text passes as it is. A missing field reads as "".
	/// </summary>
	public static object ArrayStr(UnityScript.Lang.Array lArr, int lIndex, bool lUTF8)
	{
		if (lArr == null || lIndex < 0 || lIndex >= lArr.length) return string.Empty;
		string lStr = CStr(lArr[lIndex]);
		if (lUTF8) lStr = gUTF8ToStr(lStr);
		return lStr;
	}

	// ------------------------- Random ----------------

	/// <summary>
	/// A random number from 0 up to but never reaching 1.
	/// </summary>
	public static float Rnd()
	{
		// 24 bits fit a float exactly, so the largest value stays below 1.
		return gRandom.Next(16777216) / 16777216f;
	}

	// lLen random digits.
	static string RndDigits(int lLen)
	{
		var lDigits = new StringBuilder(lLen);
		for (int i = 0; i < lLen; i++) lDigits.Append((char)('0' + gRandom.Next(10)));
		return lDigits.ToString();
	}

	/// <summary>
	/// A seed of lLen random digits, made here when the server sends none.
	/// </summary>
	public static string RndSeed(int lLen)
	{
		return RndDigits(lLen);
	}

	/// <summary>
	/// The check key of a request: 20 random digits, echoed back by the server.
	/// </summary>
	public static string RndStrNo()
	{
		return RndDigits(20);
	}

	/// <summary>
	/// The short random number that fills its fixed slot in request bodies.
	/// </summary>
	public static string RndShortStrNo()
	{
		return RndDigits(6);
	}

	// ------------------------- Dates ----------------

	/// <summary>
	/// "yyyy-MM-dd HH:mm:ss": fixed width, year first and 24-hour, so Left 10 is the date, the
	/// last 8 characters are the time, and string order is time order.
	/// </summary>
	public static string DateToStr(DateTime d)
	{
		return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Reads a date written by DateToStr.
	/// </summary>
	public static DateTime StrToDate(string s)
	{
		return DateTime.Parse(s, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Whole seconds from lFrom to lTo; negative when lTo is earlier.
	/// </summary>
	public static long DateBetweenToSecond(DateTime lFrom, DateTime lTo)
	{
		return (long)(lTo - lFrom).TotalSeconds;
	}

	/// <summary>
	/// The device's current time moved by lMin minutes, as DateToStr text.
	/// </summary>
	public static string TimeAddMin(long lMin)
	{
		return DateToStr(DateTime.Now.AddMinutes(lMin));
	}

	// ------------------------- Wire text ----------------

	/// <summary>
	/// Encodes a request body for the wire: the UTF-8 bytes of the text as upper-case hex.
	/// The result holds only 0-9 and A-F, so never gSep, gInd or a leading "N ", and any text,
	/// Chinese included, comes back whole through DecodeStr.
	/// </summary>
	public static string EncodeStr(string s)
	{
		return Convert.ToHexString(Encoding.UTF8.GetBytes(s ?? string.Empty));
	}

	/// <summary>
	/// The inverse of EncodeStr.
	/// </summary>
	public static string DecodeStr(string s)
	{
		return Encoding.UTF8.GetString(Convert.FromHexString(s ?? string.Empty));
	}

	/// <summary>
	/// Puts typed text that is not plain ASCII into the gUTF8 form "N HEX" + gUTF8, where HEX is
	/// the upper-case hex of its UTF-8 bytes and N is the byte count less one, as in JockeyF's
	/// table. Plain ASCII text stays as it is.
	/// </summary>
	public static string gStrToUTF8(string s)
	{
		if (s == null) return string.Empty;
		byte[] a = Encoding.UTF8.GetBytes(s);
		if (a.Length == s.Length) return s;
		return CStr(a.Length - 1) + " " + Convert.ToHexString(a) + gUTF8;
	}

	/// <summary>
	/// The inverse of gStrToUTF8: text in the gUTF8 form comes back as the text it holds; any
	/// other text is returned as it is.
	/// </summary>
	public static string gUTF8ToStr(string s)
	{
		if (s == null) return string.Empty;
		Match m = Regex.Match(s, "^([0-9]+) ((?:[0-9A-F]{2})+)" + gUTF8 + "$");
		if (m.Success && m.Groups[2].Length == (int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) + 1) * 2)
		{
			return Encoding.UTF8.GetString(Convert.FromHexString(m.Groups[2].Value));
		}
		return s;
	}
}
