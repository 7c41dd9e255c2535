// Stand-in for the J# runtime classes in com.ms.vjsharp: only the members that src/ calls.
namespace com.ms.vjsharp.lang
{
	public sealed class ObjectImpl
	{
		/// <returns> a shallow copy of obj, as Java's Object.clone makes.</returns>
		public static object clone(object obj)
		{
			return typeof(object).GetMethod("MemberwiseClone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(obj, null);
		}

		/// <returns> Java's Object.toString: the class name, '@' and the hash code in hexadecimal.</returns>
		public static string jloToString(object obj)
		{
			return obj.GetType().FullName + "@" + obj.GetHashCode().ToString("x");
		}
	}

	public sealed class StringImpl
	{
		/// <returns> the index of the first str in s, or -1; characters are compared as they are.</returns>
		public static int indexOf(string s, string str)
		{
			return s.IndexOf(str, System.StringComparison.Ordinal);
		}
	}
}

namespace com.ms.vjsharp.util
{
	public sealed class Utilities
	{
		/// <summary> Java's cast of a double to long: NaN gives 0, values out of range the nearest bound.</summary>
		public static long doubleToLong(double d)
		{
			if (double.IsNaN(d))
				return 0;
			if (d >= long.MaxValue)
				return long.MaxValue;
			if (d <= long.MinValue)
				return long.MinValue;
			return (long) d;
		}

		/// <summary> Java's cast of a double to int, by the same rules.</summary>
		public static int doubleToInt(double d)
		{
			if (double.IsNaN(d))
				return 0;
			if (d >= int.MaxValue)
				return int.MaxValue;
			if (d <= int.MinValue)
				return int.MinValue;
			return (int) d;
		}

		/// <summary> The runtime keeps no state of its own after main, so there is nothing to release.</summary>
		public static void cleanupAfterMainReturns()
		{
		}
	}
}

namespace com.ms.vjsharp.cor
{
	/// <summary> Marks a .NET interface as a Java interface.</summary>
	[System.AttributeUsage(System.AttributeTargets.Interface)]
	public sealed class JavaInterfaceAttribute : System.Attribute
	{
	}

	/// <summary> Lists the Java interfaces a class implements.</summary>
	public sealed class JavaInterfacesAttribute : System.Attribute
	{
		public JavaInterfacesAttribute(string interfaces) {}
	}

	/// <summary> Holds Java's access flags of a member.</summary>
	public sealed class JavaFlagsAttribute : System.Attribute
	{
		public JavaFlagsAttribute(int flags) {}
	}

	/// <summary> Lists the checked exceptions a method declares.</summary>
	public sealed class JavaThrownExceptionsAttribute : System.Attribute
	{
		public JavaThrownExceptionsAttribute(string exceptions) {}
	}
}
