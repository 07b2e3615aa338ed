using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Helpers of the file, folder and text actions: paths in the form of the platform, folder
	/// paths, wildcard patterns, splitting, replacing and sorting text.
	/// </summary>
	internal static partial class CommonHelpers
	{
		#region Paths

		/// <summary>
		/// The path with each \ and / turned into the separator of the platform, so that a path
		/// written on Windows also finds its file under Mono; null stays null.
		/// </summary>
		internal static string NormalizePath(string path)
		{
			if (path == null)
				return null;
			return path.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
		}

		/// <summary>
		/// The folder path in the form of the platform, ending in a separator; an empty path stays
		/// empty.
		/// </summary>
		internal static string NormalizeFolder(string path)
		{
			if (IsNullOrEmpty(path))
				return path;
			return EnsureTrailingBackslash(NormalizePath(path));
		}

		/// <summary>
		/// The path ending in a separator: "C:\a" gives "C:\a\" ("/a" gives "/a/" under Mono). A
		/// path that ends in \ or / already is returned unchanged.
		/// </summary>
		internal static string EnsureTrailingBackslash(string path)
		{
			if (path.EndsWith("\\", StringComparison.Ordinal) || path.EndsWith("/", StringComparison.Ordinal))
				return path;
			return path + Path.DirectorySeparatorChar;
		}

		/// <summary>
		/// The path without the separators it ends in: "C:\a\" gives "C:\a".
		/// </summary>
		internal static string EnsureNoTrailingBackslash(string path)
		{
			return path.TrimEnd('\\', '/');
		}

		/// <summary>
		/// True when the path holds the wildcard * or ?.
		/// </summary>
		internal static bool ContainsWildcards(string path)
		{
			return path.IndexOfAny(new char[] { '*', '?' }) >= 0;
		}

		/// <summary>
		/// The path in the form of the platform, put under the base folder when it is relative
		/// (under the current folder when no base folder is given); a rooted path stays as it is.
		/// </summary>
		internal static string MakeAbsolutePath(string path, string baseFolder)
		{
			path = NormalizePath(path);
			if (Path.IsPathRooted(path))
				return path;
			return Path.Combine(IsNullOrEmpty(baseFolder) ? Environment.CurrentDirectory : NormalizePath(baseFolder), path);
		}

		/// <summary>
		/// True when the path names an existing folder.
		/// </summary>
		internal static bool IsDirectory(string path)
		{
			return Directory.Exists(path);
		}

		/// <summary>
		/// Splits a folder path before the first name that holds a wildcard: "C:\src\*\bin" gives
		/// "C:\src" and "*\bin". A path without wildcards is all fixed part, with an empty rest.
		/// </summary>
		internal static void SplitWildcardPath(string path, out string fixedPart, out string wildcardPart)
		{
			int wildcard = path.IndexOfAny(new char[] { '*', '?' });
			if (wildcard < 0)
			{
				fixedPart = path;
				wildcardPart = "";
				return;
			}
			int separator = path.LastIndexOfAny(new char[] { '\\', '/' }, wildcard);
			fixedPart = separator < 0 ? "" : path.Substring(0, separator);
			wildcardPart = path.Substring(separator + 1);
		}

		/// <summary>
		/// An expression that matches whole relative folder paths such as "a\b\" against a folder
		/// pattern such as "**\bin\": "**" spans any number of folders (also none), * and ? stay
		/// within one name, and case is ignored. An empty pattern matches only the empty path.
		/// </summary>
		internal static Regex WildcardToRegex(string pattern)
		{
			StringBuilder expression = new StringBuilder("^");
			for (int i = 0; i < pattern.Length; i++)
			{
				char patternChar = pattern[i];
				if (patternChar == '*' && i + 1 < pattern.Length && pattern[i + 1] == '*')
				{
					i++;
					if (i + 1 < pattern.Length && (pattern[i + 1] == '\\' || pattern[i + 1] == '/'))
					{
						i++;
						expression.Append(@"(.*[\\/])?");
					}
					else
						expression.Append(".*");
				}
				else if (patternChar == '*')
					expression.Append(@"[^\\/]*");
				else if (patternChar == '?')
					expression.Append(@"[^\\/]");
				else if (patternChar == '\\' || patternChar == '/')
					expression.Append(@"[\\/]");
				else
					expression.Append(Regex.Escape(patternChar.ToString()));
			}
			expression.Append('$');
			return new Regex(expression.ToString(), RegexOptions.IgnoreCase);
		}

		#endregion

		#region Text

		/// <summary>
		/// Splits the text at the separator, at its first occurrence or with LastSeparator at its
		/// last; with Trim both parts are trimmed. Without the separator the whole text is the left
		/// part and the right part is null.
		/// </summary>
		internal static void Divide(string text, char separator, out string left, out string right, ParseOptions options)
		{
			int index = (options & ParseOptions.LastSeparator) != 0 ? text.LastIndexOf(separator) : text.IndexOf(separator);
			if (index < 0)
			{
				left = text;
				right = null;
			}
			else
			{
				left = text.Substring(0, index);
				right = text.Substring(index + 1);
			}
			if ((options & ParseOptions.Trim) != 0)
			{
				left = left.Trim();
				if (right != null)
					right = right.Trim();
			}
		}

		/// <summary>
		/// Replaces each match of the search text in the input by what the evaluator returns for
		/// it. Normal looks for the text as it is and WildCard takes * and ? as wildcards, both
		/// ignoring case with ignoreCase; Regex takes the search text as a regular expression with
		/// the given options.
		/// </summary>
		internal static string Replace(string input, string search, MatchEvaluator evaluator, StringMatchMode mode, bool ignoreCase, RegexOptions regexOptions)
		{
			if (mode == StringMatchMode.Regex)
				return Regex.Replace(input, search, evaluator, regexOptions);
			string expression = mode == StringMatchMode.WildCard ? ConvertWildcardToRegex(search, false) : Regex.Escape(search);
			return Regex.Replace(input, expression, evaluator, ignoreCase ? RegexOptions.IgnoreCase : RegexOptions.None);
		}

		/// <summary>
		/// Sorts the lines: NormalSort compares them character by character, the case-insensitive
		/// sort ignores case, NaturalSort also ignores case and compares runs of digits by their
		/// value ("file2" before "file10").
		/// </summary>
		internal static void SortLines(List<string> lines, SortType sortType, SortOrder sortOrder)
		{
			Comparison<string> compare;
			if (sortType == SortType.NormalSort)
				compare = string.CompareOrdinal;
			else if (sortType == SortType.NormalSortCaseInsensitive)
				compare = StringComparer.OrdinalIgnoreCase.Compare;
			else
				compare = CompareNatural;
			lines.Sort(compare);
			if (sortOrder == SortOrder.Descending)
				lines.Reverse();
		}

		static int CompareNatural(string a, string b)
		{
			int i = 0, j = 0;
			while (i < a.Length && j < b.Length)
			{
				if (char.IsDigit(a[i]) && char.IsDigit(b[j]))
				{
					int startA = i, startB = j;
					while (i < a.Length && char.IsDigit(a[i]))
						i++;
					while (j < b.Length && char.IsDigit(b[j]))
						j++;
					string numberA = a.Substring(startA, i - startA).TrimStart('0');
					string numberB = b.Substring(startB, j - startB).TrimStart('0');
					int result = numberA.Length != numberB.Length ? numberA.Length - numberB.Length : string.CompareOrdinal(numberA, numberB);
					if (result != 0)
						return result;
				}
				else
				{
					int result = char.ToUpperInvariant(a[i]).CompareTo(char.ToUpperInvariant(b[j]));
					if (result != 0)
						return result;
					i++;
					j++;
				}
			}
			return (a.Length - i) - (b.Length - j);
		}

		#endregion
	}
}
