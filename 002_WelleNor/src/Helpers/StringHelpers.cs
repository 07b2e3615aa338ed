// One-call helpers of WelleNor. Strings and conversions.
// Each class makes the one call that its callers name; the method names are the ones the callers use.

namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.Globalization;
	using System.Text;

	/// <summary>
	/// Calls <see cref="Convert.FromBase64String"/>.
	/// </summary>
	internal static class AssemblyReader
	{
		internal static byte[] GetBytes(string text)
		{
			return Convert.FromBase64String(text);
		}

		internal static byte[] Call(string text)
		{
			return Convert.FromBase64String(text);
		}
	}

	/// <summary>
	/// Calls <see cref="Convert.ToBase64String(byte[])"/>.
	/// </summary>
	internal static class Base64Encoder
	{
		internal static string Encode(byte[] data)
		{
			return Convert.ToBase64String(data);
		}

		internal static string Call(byte[] data)
		{
			return Convert.ToBase64String(data);
		}
	}

	/// <summary>
	/// Gets <see cref="Environment.NewLine"/>.
	/// </summary>
	internal static class NewLineGetter
	{
		internal static string Invoke()
		{
			return Environment.NewLine;
		}

		internal static string Call()
		{
			return Environment.NewLine;
		}
	}

	/// <summary>
	/// Calls <see cref="string.IndexOf(char)"/>.
	/// </summary>
	internal static class CharSearcher
	{
		internal static int Invoke(string text, char value)
		{
			return text.IndexOf(value);
		}
	}

	/// <summary>
	/// Calls <see cref="string.Equals(string, string)"/>.
	/// </summary>
	internal static class EqualityChecker
	{
		internal static bool AreEqual(string a, string b)
		{
			return string.Equals(a, b);
		}

		internal static bool Call(string a, string b)
		{
			return string.Equals(a, b);
		}
	}

	/// <summary>
	/// Calls <see cref="string.Concat(string, string, string)"/>.
	/// </summary>
	internal static class HelpTypeTopicBuilder
	{
		internal static string Invoke(string a, string b, string c)
		{
			return string.Concat(a, b, c);
		}

		internal static string Call(string a, string b, string c)
		{
			return string.Concat(a, b, c);
		}
	}

	/// <summary>
	/// Creates a <see cref="StringBuilder"/>.
	/// </summary>
	internal static class StringBuilderFactory
	{
		internal static StringBuilder Call()
		{
			return new StringBuilder();
		}
	}

	/// <summary>
	/// Calls <see cref="Convert.ToBoolean(string)"/>.
	/// </summary>
	internal static class Holder123
	{
		internal static bool ToBool(string text)
		{
			return Convert.ToBoolean(text);
		}
	}

	/// <summary>
	/// Calls <see cref="string.IndexOf(char)"/>.
	/// </summary>
	internal static class Holder22
	{
		internal static int Invoke(string text, char value)
		{
			return text.IndexOf(value);
		}
	}

	/// <summary>
	/// Calls <see cref="string.Format(IFormatProvider, string, object[])"/> with the type name as the format.
	/// </summary>
	internal static class InvariantCultureFormatter
	{
		internal static string Format(string text)
		{
			return string.Format(CultureInfo.InvariantCulture, text);
		}
	}

	/// <summary>
	/// Calls <see cref="Convert.ToString(object, IFormatProvider)"/> (a type gives its full name).
	/// </summary>
	internal static class ImageUrlBuilder
	{
		internal static string Invoke(object value)
		{
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		internal static string Build(object value)
		{
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		internal static string Call(object value)
		{
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// Calls <see cref="Convert.ToInt32(decimal)"/>.
	/// </summary>
	internal static class IntConverter
	{
		internal static int Invoke(decimal value)
		{
			return Convert.ToInt32(value);
		}
	}

	/// <summary>
	/// Gets <see cref="string.Length"/>.
	/// </summary>
	internal static class NumberFormats
	{
		internal static int GetLength(string text)
		{
			return text.Length;
		}

		internal static int Invoke(string text)
		{
			return text.Length;
		}
	}

	/// <summary>
	/// Calls <see cref="string.Equals(string, string)"/>.
	/// </summary>
	internal static class PathValidator
	{
		/// <summary>
		/// Calls <see cref="string.Equals(string, string)"/>.
		/// </summary>
		internal static bool Call(string a, string b)
		{
			return string.Equals(a, b);
		}

		/// <summary>
		/// Tells whether two texts differ (<see cref="string.Equals(string, string)"/> negated): the caller resets the compiled script when the code changed.
		/// </summary>
		internal static bool Invoke(string a, string b)
		{
			return !string.Equals(a, b);
		}
	}

	/// <summary>
	/// Calls <see cref="string.Substring(int, int)"/>.
	/// </summary>
	internal static class ProviderHolder80
	{
		internal static string Invoke(string text, int start, int length)
		{
			return text.Substring(start, length);
		}
	}

	/// <summary>
	/// Calls <see cref="string.Replace(string, string)"/>.
	/// </summary>
	internal static class SingletonHolder0102
	{
		internal static string Invoke(string text, string oldValue, string newValue)
		{
			return text.Replace(oldValue, newValue);
		}
	}

	/// <summary>
	/// Calls <see cref="string.Equals(string, string, StringComparison)"/>.
	/// </summary>
	internal static class StringComparisonEqualityChecker
	{
		internal static bool Invoke(string a, string b, StringComparison comparison)
		{
			return string.Equals(a, b, comparison);
		}
	}

	/// <summary>
	/// Calls <see cref="Convert.ToInt32(string)"/>.
	/// </summary>
	internal static class SingletonHolder0703
	{
		internal static int ToInt(string text)
		{
			return Convert.ToInt32(text);
		}
	}

	/// <summary>
	/// Calls <see cref="string.Concat(string, string)"/>.
	/// </summary>
	internal static class SingletonHolder0842
	{
		/// <summary>
		/// Calls <see cref="string.Concat(string, string)"/>.
		/// </summary>
		internal static string Concat(string a, string b)
		{
			return string.Concat(a, b);
		}

		/// <summary>
		/// Calls <see cref="string.Concat(string, string)"/>.
		/// </summary>
		internal static string Invoke(string a, string b)
		{
			return string.Concat(a, b);
		}

		/// <summary>
		/// Calls <see cref="string.Concat(string, string)"/>.
		/// </summary>
		internal static string Call(string a, string b)
		{
			return string.Concat(a, b);
		}

		/// <summary>
		/// Calls <see cref="string.Format(string, object)"/>: these callers pass a format string.
		/// </summary>
		internal static string Create(string format, object arg)
		{
			return string.Format(format, arg);
		}

		/// <summary>
		/// Calls <see cref="string.Format(string, object)"/>: these callers pass a format string.
		/// </summary>
		internal static string BuildFormattedString(string format, object arg)
		{
			return string.Format(format, arg);
		}
	}

	/// <summary>
	/// Calls <see cref="object.ToString"/>.
	/// </summary>
	internal static class ObjectToStringCaller
	{
		internal static string Invoke(object value)
		{
			return value.ToString();
		}

		internal static string Get(object value)
		{
			return value.ToString();
		}

		internal static string Apply(object value)
		{
			return value.ToString();
		}
	}

	/// <summary>
	/// Calls <see cref="StringBuilder.Append(string)"/>.
	/// </summary>
	internal static class StringBuilderAppender
	{
		internal static StringBuilder Invoke(StringBuilder builder, string text)
		{
			return builder.Append(text);
		}
	}

	/// <summary>
	/// Calls <see cref="string.Substring(int)"/>.
	/// </summary>
	internal static class StringSlicer
	{
		internal static string Invoke(string text, int start)
		{
			return text.Substring(start);
		}
	}

	/// <summary>
	/// Invoke (ComRegistryStore's registry paths: the hive prefix, the marker text) calls
	/// <see cref="string.Contains(string)"/>; the other member calls
	/// <see cref="string.Equals(string, string)"/>.
	/// </summary>
	internal static class UmbraStore
	{
		internal static bool Invoke(string a, string b)
		{
			return a.Contains(b);
		}
	}
}

namespace WelleNor.Actions
{
	using System;
	using System.Globalization;
	using System.Text;

	/// <summary>
	/// Calls <see cref="string.EndsWith(string)"/>.
	/// </summary>
	internal static class StringEndsWithChecker
	{
		internal static bool Invoke(string text, string value)
		{
			return text.EndsWith(value);
		}
	}

	/// <summary>
	/// Calls <see cref="string.Format(string, object[])"/>.
	/// </summary>
	internal static class ArgumentArrayFormatter
	{
		internal static string Format(string format, object[] args)
		{
			return string.Format(format, args);
		}

		internal static string Invoke(string format, object[] args)
		{
			return string.Format(format, args);
		}
	}

	/// <summary>
	/// Calls <see cref="string.Compare(string, string, bool)"/>.
	/// </summary>
	internal static class StringComparisonHelper
	{
		internal static int Create(string a, string b, bool ignoreCase)
		{
			return string.Compare(a, b, ignoreCase);
		}
	}
}
