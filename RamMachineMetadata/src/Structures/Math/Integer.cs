using System;
using System.Globalization;
using System.Numerics;

namespace RamMachine.Structures.Math
{
	/// <summary>
	/// Integer of unlimited size, used for memory addresses, memory values and tape values.
	/// Instances never change; every operator gives a new instance.
	/// </summary>
	public class Integer : ICloneable
	{
		#region Members

		private readonly BigInteger m_Value;

		#endregion

		#region Constructors

		/// <summary>
		/// Reads decimal text: an optional sign followed by digits, with surrounding white space
		/// allowed. Any other text throws a <see cref="FormatException"/>.
		/// </summary>
		public Integer(string text)
		{
			if (!TryParse(text, out m_Value))
			{
				throw new FormatException("'" + text + "' is not an integer number.");
			}
		}

		internal Integer(BigInteger value)
		{
			m_Value = value;
		}

		#endregion

		#region Properties

		internal BigInteger Value
		{
			get
			{
				return m_Value;
			}
		}

		/// <summary>
		/// Length of the number in the logarithmic cost model: floor(log2 |i|) + 1, and 1 for 0.
		/// </summary>
		internal int LogarithmicLength
		{
			get
			{
				BigInteger magnitude = BigInteger.Abs(m_Value);
				int length = 0;
				while (magnitude > BigInteger.Zero)
				{
					magnitude >>= 1;
					length++;
				}

				return System.Math.Max(length, 1);
			}
		}

		#endregion

		#region Parsing

		private static bool TryParse(string text, out BigInteger value)
		{
			value = BigInteger.Zero;
			if (text == null)
			{
				return false;
			}

			string trimmed = text.Trim();
			int firstDigit = (trimmed.StartsWith("-") || trimmed.StartsWith("+")) ? 1 : 0;
			if (trimmed.Length == firstDigit)
			{
				return false;
			}

			for (int i = firstDigit; i < trimmed.Length; i++)
			{
				if (trimmed[i] < '0' || trimmed[i] > '9')
				{
					return false;
				}
			}

			value = BigInteger.Parse(trimmed, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
			return true;
		}

		/// <summary>
		/// Reads text typed in a tape field; gives null for empty or invalid text (an empty field).
		/// </summary>
		public static Integer GetParsedInteger(string text)
		{
			BigInteger value;
			if (!TryParse(text, out value))
			{
				return null;
			}

			return new Integer(value);
		}

		/// <summary>
		/// The text to show back in a tape field: the number in its plain form ("007" gives "7"),
		/// or an empty string for empty or invalid text.
		/// </summary>
		public static string GetParsedIntegerAsString(string text)
		{
			Integer value = GetParsedInteger(text);
			return (value == null) ? string.Empty : value.ToString();
		}

		#endregion

		#region Conversions

		public static implicit operator Integer(int value)
		{
			return new Integer(new BigInteger(value));
		}

		#endregion

		#region Arithmetic operators

		public static Integer operator +(Integer a, Integer b)
		{
			CheckOperands(a, b);
			return new Integer(a.m_Value + b.m_Value);
		}

		public static Integer operator -(Integer a, Integer b)
		{
			CheckOperands(a, b);
			return new Integer(a.m_Value - b.m_Value);
		}

		public static Integer operator *(Integer a, Integer b)
		{
			CheckOperands(a, b);
			return new Integer(a.m_Value * b.m_Value);
		}

		/// <summary>
		/// Integer division, rounded towards zero (7 / 2 = 3, -7 / 2 = -3). A zero divisor throws
		/// <see cref="DivideByZeroException"/>.
		/// </summary>
		public static Integer operator /(Integer a, Integer b)
		{
			CheckOperands(a, b);
			if (b.m_Value.IsZero)
			{
				throw new DivideByZeroException("Division by zero.");
			}

			return new Integer(BigInteger.Divide(a.m_Value, b.m_Value));
		}

		private static void CheckOperands(Integer a, Integer b)
		{
			if ((object)a == null || (object)b == null)
			{
				throw new ArgumentNullException((object)a == null ? "a" : "b", "An undefined number cannot take part in arithmetic.");
			}
		}

		#endregion

		#region Comparison operators

		/// <summary>
		/// Like the comparisons of nullable numbers: two nulls are equal, a null and a number are
		/// not, and the ordering operators give false when either side is null.
		/// </summary>
		public static bool operator ==(Integer a, Integer b)
		{
			if ((object)a == null || (object)b == null)
			{
				return (object)a == (object)b;
			}

			return a.m_Value == b.m_Value;
		}

		public static bool operator !=(Integer a, Integer b)
		{
			return !(a == b);
		}

		public static bool operator <(Integer a, Integer b)
		{
			return (object)a != null && (object)b != null && a.m_Value < b.m_Value;
		}

		public static bool operator >(Integer a, Integer b)
		{
			return (object)a != null && (object)b != null && a.m_Value > b.m_Value;
		}

		public static bool operator <=(Integer a, Integer b)
		{
			return (object)a != null && (object)b != null && a.m_Value <= b.m_Value;
		}

		public static bool operator >=(Integer a, Integer b)
		{
			return (object)a != null && (object)b != null && a.m_Value >= b.m_Value;
		}

		#endregion

		#region Object overrides

		public override bool Equals(object obj)
		{
			Integer other = obj as Integer;
			return (object)other != null && other.m_Value == m_Value;
		}

		public override int GetHashCode()
		{
			return m_Value.GetHashCode();
		}

		public override string ToString()
		{
			return m_Value.ToString(CultureInfo.InvariantCulture);
		}

		public object Clone()
		{
			return new Integer(m_Value);
		}

		#endregion
	}
}
