using System;
using System.Windows.Forms;
using com.ms.vjsharp;
using calvovio.model;
namespace calvovio.model.mode
{
	public class Base
	{
		public static readonly Base TWO = new BaseTwo();
		public static readonly Base EIGHT = new BaseEight();
		public static readonly Base TEN = new BaseTen();
		public static readonly Base SIXTEEN = new BaseSixteen();
		public static readonly char DECIMAL_SEPARATOR = '.';
		public static readonly char MINUS_SIGN = '-';
		public static readonly char PLUS_SIGN = '+';
		public static readonly char ZERO_DIGIT = '0';
		public int radix;
		public int max_len;
		
		/// <summary>
		/// The radix of getDigits and isDigit: the digit keys and the digits typed are decimal.
		/// </summary>
		private const int DIGIT_RADIX = 10;
		private const String NOT_IMPLEMENTED = "Base not implemented.";
		
		/// <returns> a Character array of the digits 0 to 9.
		/// 
		/// </returns>
		public static java.lang.Character[] getDigits()
		{
			java.lang.Character[] arr = new java.lang.Character[DIGIT_RADIX];
			for (int i = 0; i < DIGIT_RADIX; i++)
				arr[i] = new java.lang.Character(java.lang.Character.forDigit(i, DIGIT_RADIX));
			return arr;
		}
		
		/// <summary> decimal digits.</summary>
		/// <returns> if the char is in the appropriate range: 0-9.
		/// </returns>
		public static bool isDigit(char ch)
		{
			// Character.digit returns -1 for a char that is not valid in the radix.
			return java.lang.Character.digit(ch, DIGIT_RADIX) != - 1;
		}
		
		/// <summary> The radix, or base.</summary>
		public virtual int getRadix()
		{
			return radix;
		}
		
		/// <summary> Converts the display into a double.</summary>
		/// <param name="display"> a string of the displayed number.
		/// </param>
		/// <returns> a double.
		/// 
		/// </returns>
		public virtual double toDouble(String display)
		{
			// Subclasses that do not override this make any conversion fail with an error message
			// on the display.
			throw new OperationParameterException(NOT_IMPLEMENTED);
		}
		
		/// <summary> Converts the specified number to a string representation.</summary>
		public virtual String fromDouble(double op, bool feMode)
		{
			throw new OperationParameterException(NOT_IMPLEMENTED);
		}
		
		/// <summary> Checks if the specified digit is valid for inputting into the calculator.</summary>
		public virtual bool isValidChar(char ch, String display)
		{
			throw new OperationParameterException(NOT_IMPLEMENTED);
		}
		
		public Base(int radix, int max_len)
		{
			this.radix = radix;
			this.max_len = max_len;
		}
		
		/// <summary> Checks if the specified char is in the allowed range for that base.</summary>
		public virtual bool isDigitInThisBase(char ch)
		{
			return java.lang.Character.digit(ch, radix) != - 1;
		}
	}
	public class BaseTwo : Base
	{
		public override double toDouble(String display)
		{
			long num;
			int len = display.Length;
			// Below full width, or at full width with a leading minus, the string is parsed
			// directly as signed.
			if (len < max_len || (len == max_len && display[0] == MINUS_SIGN))
			{
				num = java.lang.Long.parseLong(display, radix);
			}
			else if (java.lang.Character.digit(display[0], radix) == 1)
			{
				//max size, first bit is 1
				String s = display.Substring(1);
				// At 64 bits the top bit is the sign. Subtracting MinValue from the remaining 63
				// bits sets that bit again.
				num = java.lang.Long.parseLong(s, radix) - System.Int64.MinValue;
			}
			else
			{
				//max size, first bit is 0, so the value is positive and parsed directly
				num = java.lang.Long.parseLong(display, radix);
			}
			return num;
		}
		public override String fromDouble(double op, bool feMode)
		{
			// The double is truncated to a long, and negative values print in two's-complement
			// form with 64 digits.
			return java.lang.Long.toBinaryString(com.ms.vjsharp.util.Utilities.doubleToLong(op));
		}
		public override bool isValidChar(char ch, String display)
		{
			// At most 64 digits are accepted, one for each bit of a long.
			return isDigitInThisBase(ch) && display.Length < max_len;
		}
		public BaseTwo()
		:base(2, 4 * 16)
		{
		}
	}
	public class BaseEight : Base
	{
		public BaseEight()
		:base(8, 22)
		{
		}
	}
	public class BaseTen : Base
	{
		
		private const char E_SYMBOL = 'e';
		public override double toDouble(String display)
		{
			return java.lang.Double.parseDouble(display);
		}
		public override String fromDouble(double op, bool feMode)
		{
			String tbr;
			// The invariant culture keeps the decimal separator a point, which toDouble reads back.
			tbr = op.ToString("g", System.Globalization.CultureInfo.InvariantCulture);
			// "g" only gives an exponent for large or small magnitudes, so when fixed mode is off
			// and "g" gave none, the exponent form is built by hand.
			if (!feMode && tbr.IndexOf(E_SYMBOL) == - 1)
				tbr = convertToExponentialString(op);
			return tbr;
		}
		public override bool isValidChar(char ch, String display)
		{
			bool validChar = false;
			if (display.Length < max_len)
				if (isDigitInThisBase(ch))
					validChar = true;
				else if (ch == DECIMAL_SEPARATOR && display.IndexOf(DECIMAL_SEPARATOR) == - 1)
					validChar = true;
			return validChar;
		}
		private static String convertToExponentialString(double op)
		{
			if (op == 0)
			{
				// Zero is handled here because Log10(0) is negative infinity.
				String zeroString = "" + ZERO_DIGIT + E_SYMBOL + PLUS_SIGN + ZERO_DIGIT;
				return zeroString;
			}
			bool neg = false, minus = false;
			int exponent = 0;
			if (op < 0)
			{
				op *= - 1;
				neg = true;
			}
			// Values below 1 get a negative exponent. Example: 0.05 has Log10 of about -1.3, which
			// truncates to -1, giving exponent 2 and a mantissa of 5.
			if (op < 1)
			{
				minus = true;
				//find the exponent to move the decimal point
				exponent = - com.ms.vjsharp.util.Utilities.doubleToInt(System.Math.Log10(op)) + 1;
				//shift the decimal place
				op *= java.lang.Math.pow(10, exponent);
			}
			else
			{
				//find the exponent to move the decimal point
				exponent = com.ms.vjsharp.util.Utilities.doubleToInt(System.Math.Log10(op));
				//shift the decimal place
				op /= java.lang.Math.pow(10, exponent);
			}
			//build the string
			java.lang.StringBuffer tbr = new java.lang.StringBuffer();
			if (neg)
				tbr.append(MINUS_SIGN);
			tbr.append(op.ToString(System.Globalization.CultureInfo.InvariantCulture));
			tbr.append(E_SYMBOL);
			if (minus)
				tbr.append(MINUS_SIGN);
			else
				tbr.append(PLUS_SIGN);
			tbr.append(exponent);
			return tbr.ToString();
		}
		public BaseTen()
		:base(10, 32)
		{
		}
	}
	public class BaseSixteen : Base
	{
		public BaseSixteen()
		:base(16, 16)
		{
		}
	}
}
