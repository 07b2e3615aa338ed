using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Text and byte helpers of the licence code (<see cref="ComRegistryStore"/>).
	/// </summary>
	internal static class StringHelper
	{
		internal static bool IsNullOrEmpty(string text)
		{
			return string.IsNullOrEmpty(text);
		}

		internal static bool IsNullOrEmpty(byte[] data)
		{
			return data == null || data.Length == 0;
		}

		/// <summary>
		/// The form body "name=value&amp;name=value" of a request, each part URL-escaped; a null
		/// value is sent empty.
		/// </summary>
		internal static string BuildQuery(string[] names, string[] values)
		{
			StringBuilder query = new StringBuilder();
			for (int i = 0; i < names.Length; i++)
			{
				if (i > 0)
					query.Append('&');
				query.Append(Uri.EscapeDataString(names[i]));
				query.Append('=');
				query.Append(Uri.EscapeDataString(values[i] ?? string.Empty));
			}
			return query.ToString();
		}

		/// <summary>
		/// True when count bytes of a from aIndex equal those of b from bIndex; false when either
		/// array is too short.
		/// </summary>
		internal static bool BytesEqual(byte[] a, int aIndex, byte[] b, int bIndex, int count)
		{
			if (a == null || b == null || a.Length - aIndex < count || b.Length - bIndex < count)
				return false;

			for (int i = 0; i < count; i++)
			{
				if (a[aIndex + i] != b[bIndex + i])
					return false;
			}
			return true;
		}

		internal static byte[] CloneBytes(byte[] data)
		{
			return data == null ? null : (byte[])data.Clone();
		}

		/// <summary>
		/// The arrays one after another.
		/// </summary>
		internal static byte[] Concat(byte[][] parts)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				foreach (byte[] part in parts)
					stream.Write(part, 0, part.Length);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// The licence code in stored text: the text without its white space (a code kept in a
		/// file or pasted may be broken over lines); null reads as empty.
		/// </summary>
		internal static string Decode(string text)
		{
			if (text == null)
				return string.Empty;

			StringBuilder code = new StringBuilder(text.Length);
			foreach (char c in text)
			{
				if (!char.IsWhiteSpace(c))
					code.Append(c);
			}
			return code.ToString();
		}

		/// <summary>
		/// Halves a hash by XOR of its two halves (a 16-byte MD5 gives 8 bytes).
		/// </summary>
		internal static byte[] Fold(byte[] hash)
		{
			int half = hash.Length / 2;
			byte[] folded = new byte[half];
			for (int i = 0; i < half; i++)
				folded[i] = (byte)(hash[i] ^ hash[i + half]);
			return folded;
		}

		/// <summary>
		/// The bytes of Base64 text, or null when the text is not Base64.
		/// </summary>
		internal static byte[] FromBase64(string text)
		{
			try
			{
				return Convert.FromBase64String(text);
			}
			catch
			{
				return null;
			}
		}

		internal static string ToBase64(byte[] data)
		{
			return Convert.ToBase64String(data);
		}

		/// <summary>
		/// The validation key text as part of a registry key name: without white space and
		/// backslashes (which would open sub-keys); null reads as empty.
		/// </summary>
		internal static string Normalize(string text)
		{
			if (text == null)
				return string.Empty;

			StringBuilder name = new StringBuilder(text.Length);
			foreach (char c in text)
			{
				if (!char.IsWhiteSpace(c) && c != '\\')
					name.Append(c);
			}
			return name.ToString();
		}

		/// <summary>
		/// Splits data after its first firstLength bytes.
		/// </summary>
		internal static void SplitBytes(byte[] data, out byte[] first, out byte[] rest, int firstLength)
		{
			first = new byte[firstLength];
			rest = new byte[data.Length - firstLength];
			Array.Copy(data, 0, first, 0, firstLength);
			Array.Copy(data, firstLength, rest, 0, rest.Length);
		}

		internal static string[] SplitString(string text, string[] separators)
		{
			return text.Split(separators, StringSplitOptions.None);
		}

		/// <summary>
		/// Trims the given characters from the end of text.
		/// </summary>
		internal static string Strip(string text, string characters, StringTrimMode mode)
		{
			return text.TrimEnd(characters.ToCharArray());
		}

		/// <summary>
		/// A registry key name made from text: the GUID of its MD5, in braces when asked; null reads
		/// as empty.
		/// </summary>
		internal static string ToRegistryName(string text, bool braces)
		{
			byte[] hash = HashHelper.Compute(Encoding.Unicode.GetBytes(text ?? string.Empty), (uint)HashAlgorithmId.Md5);
			return new Guid(hash).ToString(braces ? "B" : "D");
		}

		/// <summary>
		/// A regular expression matching the whole text against a wildcard pattern (* any run of
		/// characters, ? one character).
		/// </summary>
		internal static string WildcardToRegex(string pattern)
		{
			return "^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$";
		}
	}
}
