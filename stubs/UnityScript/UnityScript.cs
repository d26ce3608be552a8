// UnityScript runtime stand-in: the members of Boo.Lang, Boo.Lang.Runtime and UnityScript.Lang
// that the converted game scripts call, doing the real work. Not the real runtime.
using System;
using System.Globalization;

namespace Boo.Lang
{
	// The scripts only import this namespace; a namespace exists for them once it holds a type.
	public class Hash : System.Collections.Hashtable
	{
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		static bool IsNumber(object o)
		{
			return o is int || o is long || o is float || o is double || o is short || o is byte || o is decimal || o is uint || o is ulong || o is sbyte || o is ushort;
		}

		/// <summary>Converts a value to the given type: numbers to numbers, anything to string.</summary>
		public static object Coerce(object value, Type toType)
		{
			if (value == null)
			{
				return toType.IsValueType ? Activator.CreateInstance(toType) : null;
			}
			if (toType.IsInstanceOfType(value))
			{
				return value;
			}
			if (toType == typeof(string))
			{
				return Convert.ToString(value, CultureInfo.InvariantCulture);
			}
			if (toType.IsEnum)
			{
				return Enum.ToObject(toType, Convert.ToInt64(value, CultureInfo.InvariantCulture));
			}
			return Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
		}

		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs == null || rhs == null)
			{
				return lhs == rhs;
			}
			if (IsNumber(lhs) && IsNumber(rhs))
			{
				return Convert.ToDouble(lhs, CultureInfo.InvariantCulture) == Convert.ToDouble(rhs, CultureInfo.InvariantCulture);
			}
			return lhs.Equals(rhs);
		}

		public static bool UnboxBoolean(object value)
		{
			return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
		}

		public static int UnboxInt32(object value)
		{
			return Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		public static long UnboxInt64(object value)
		{
			return Convert.ToInt64(value, CultureInfo.InvariantCulture);
		}

		public static string op_Addition(string lhs, string rhs)
		{
			return lhs + rhs;
		}

		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + Convert.ToString(rhs, CultureInfo.InvariantCulture);
		}
	}
}

namespace UnityScript.Lang
{
	/// <summary>The UnityScript (JavaScript-like) growable list of objects.</summary>
	public class Array : System.Collections.CollectionBase
	{
		public Array()
		{
		}

		public Array(params object[] items)
		{
			foreach (object item in items)
			{
				InnerList.Add(item);
			}
		}

		public int length
		{
			get { return InnerList.Count; }
		}

		/// <summary>Setting an index past the end grows the list with nulls, as in UnityScript.</summary>
		public object this[int index]
		{
			get { return InnerList[index]; }
			set
			{
				while (InnerList.Count <= index)
				{
					InnerList.Add(null);
				}
				InnerList[index] = value;
			}
		}

		public int Push(object value)
		{
			InnerList.Add(value);
			return InnerList.Count;
		}
	}
}
