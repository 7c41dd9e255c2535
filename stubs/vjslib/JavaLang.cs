// Stand-in for the J# class library's java.lang classes: only the members that src/ calls, with
// Java's meaning.
using System.Globalization;

namespace java.lang
{
	[global::System.Serializable]
	public class IllegalArgumentException : global::System.Exception
	{
		public IllegalArgumentException() {}
		public IllegalArgumentException(string message) : base(message) {}
		public IllegalArgumentException(string message, global::System.Exception inner) : base(message, inner) {}
		protected IllegalArgumentException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context) {}
	}

	[global::System.Serializable]
	public class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException(string message) : base(message) {}
	}

	public class Double
	{
		private static readonly global::System.Text.RegularExpressions.Regex NUMBER =
			new global::System.Text.RegularExpressions.Regex(@"^[+-]?(NaN|Infinity|(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?)[fFdD]?$");
		private double value;

		public Double(double value)
		{
			this.value = value;
		}

		public double doubleValue()
		{
			return value;
		}

		public static bool isNaN(double v)
		{
			return global::System.Double.IsNaN(v);
		}

		/// <summary> Java's grammar: optional sign, digits with an optional point and exponent, an optional
		/// d or f suffix, NaN or Infinity; surrounding blanks are ignored.</summary>
		public static double parseDouble(string s)
		{
			string t = s.Trim();
			if (!NUMBER.IsMatch(t))
				throw new NumberFormatException("For input string: \"" + s + "\"");
			bool neg = t[0] == '-';
			if (t.EndsWith("NaN"))
				return double.NaN;
			if (t.EndsWith("Infinity"))
				return neg ? double.NegativeInfinity : double.PositiveInfinity;
			t = t.TrimEnd('f', 'F', 'd', 'D');
			try
			{
				return global::System.Double.Parse(t, NumberStyles.Float, CultureInfo.InvariantCulture);
			}
			catch (global::System.OverflowException)
			{
				return neg ? double.NegativeInfinity : double.PositiveInfinity;
			}
		}

		/// <summary> Java's format: plain decimals from 0.001 up to 10^7 ("2.5", "1.0"), else one digit
		/// before the point and an exponent ("1.0E-10"), each with the fewest digits that read back the
		/// same value.</summary>
		public static string toString(double d)
		{
			if (isNaN(d))
				return "NaN";
			if (double.IsInfinity(d))
				return d > 0 ? "Infinity" : "-Infinity";
			if (d == 0)
				return 1 / d < 0 ? "-0.0" : "0.0";
			string e = null;
			for (int precision = 14; precision <= 16; precision++)
			{
				e = d.ToString("E" + precision, CultureInfo.InvariantCulture);
				if (global::System.Double.Parse(e, CultureInfo.InvariantCulture) == d)
					break;
			}
			// e is "-d.dddE+xxx": the significant digits without trailing zeros, and the exponent.
			int ePos = e.IndexOf('E');
			string sign = e[0] == '-' ? "-" : "";
			string digits = e.Substring(sign.Length, ePos - sign.Length).Replace(".", "").TrimEnd('0');
			int exponent = int.Parse(e.Substring(ePos + 1), CultureInfo.InvariantCulture);
			double abs = global::System.Math.Abs(d);
			if (abs >= 1e-3 && abs < 1e7)
			{
				string all = exponent < 0 ? new string('0', -exponent) + digits : digits;
				int point = exponent < 0 ? 1 : exponent + 1;
				if (all.Length <= point)
					all = all + new string('0', point - all.Length + 1);
				return sign + all.Substring(0, point) + "." + all.Substring(point);
			}
			string rest = digits.Length > 1 ? digits.Substring(1) : "0";
			return sign + digits[0] + "." + rest + "E" + exponent;
		}
	}

	public class Long
	{
		public static long parseLong(string s, int radix)
		{
			if (s == null || s.Length == 0 || s == "-" || s == "+")
				throw new NumberFormatException("For input string: \"" + s + "\"");
			bool neg = s[0] == '-';
			int start = (neg || s[0] == '+') ? 1 : 0;
			// Digits are gathered as a negative number, whose range reaches Long.MIN_VALUE.
			long result = 0;
			try
			{
				for (int i = start; i < s.Length; i++)
				{
					int digit = Character.digit(s[i], radix);
					if (digit < 0)
						throw new NumberFormatException("For input string: \"" + s + "\"");
					result = checked(result * radix - digit);
				}
				return neg ? result : checked(-result);
			}
			catch (global::System.OverflowException)
			{
				throw new NumberFormatException("For input string: \"" + s + "\"");
			}
		}

		/// <summary> The unsigned binary digits: a negative value gives all 64 bits of its two's
		/// complement.</summary>
		public static string toBinaryString(long i)
		{
			return global::System.Convert.ToString(i, 2);
		}
	}

	public class Character
	{
		private char value;

		public Character(char value)
		{
			this.value = value;
		}

		public char charValue()
		{
			return value;
		}

		public override bool Equals(object obj)
		{
			return obj is Character && ((Character) obj).value == value;
		}

		public override int GetHashCode()
		{
			return value;
		}

		/// <returns> the value of ch in the radix, or -1 where ch is no digit of it.</returns>
		public static int digit(char ch, int radix)
		{
			int d = -1;
			if (ch >= '0' && ch <= '9')
				d = ch - '0';
			else if (ch >= 'a' && ch <= 'z')
				d = ch - 'a' + 10;
			else if (ch >= 'A' && ch <= 'Z')
				d = ch - 'A' + 10;
			return d < radix ? d : -1;
		}

		/// <returns> the character of the digit in the radix, or '\0' where there is none.</returns>
		public static char forDigit(int digit, int radix)
		{
			if (digit < 0 || digit >= radix || radix < 2 || radix > 36)
				return '\0';
			return digit < 10 ? (char) ('0' + digit) : (char) ('a' + digit - 10);
		}
	}

	public sealed class Math
	{
		public static double pow(double a, double b) { return global::System.Math.Pow(a, b); }
		public static double floor(double a) { return global::System.Math.Floor(a); }
		public static double exp(double a) { return global::System.Math.Exp(a); }
		public static double log(double a) { return global::System.Math.Log(a); }
		public static double sqrt(double a) { return global::System.Math.Sqrt(a); }
		public static double asin(double a) { return global::System.Math.Asin(a); }
		public static double sin(double a) { return global::System.Math.Sin(a); }
		public static double abs(double a) { return global::System.Math.Abs(a); }
		public static double toDegrees(double angrad) { return angrad * 180.0 / global::System.Math.PI; }
		public static double toRadians(double angdeg) { return angdeg / 180.0 * global::System.Math.PI; }
	}

	public class StringBuffer
	{
		private global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();

		public StringBuffer append(string s) { sb.Append(s); return this; }
		public StringBuffer append(char c) { sb.Append(c); return this; }
		public StringBuffer append(int i) { sb.Append(i.ToString(CultureInfo.InvariantCulture)); return this; }
		public StringBuffer insert(int offset, char c) { sb.Insert(offset, c); return this; }
		public StringBuffer deleteCharAt(int index) { sb.Remove(index, 1); return this; }
		public void setLength(int newLength) { sb.Length = newLength; }
		public int length() { return sb.Length; }
		public char charAt(int index) { return sb[index]; }
		public void setCharAt(int index, char c) { sb[index] = c; }

		public override string ToString()
		{
			return sb.ToString();
		}
	}

	public sealed class System
	{
		/// <summary> Ends the process with the status.</summary>
		public static void exit(int status)
		{
			global::System.Environment.Exit(status);
		}
	}
}
