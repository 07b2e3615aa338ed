using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Helpers of the main window: result images and texts, links, search matching.
	/// </summary>
	internal static partial class CommonHelpers
	{
		/// <summary>
		/// Prepares the per-user application data folders the window reads and writes: the
		/// program's own folder and the one the user settings are kept in.
		/// </summary>
		internal static void Initialize()
		{
			GetAppDataFolder();
			Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), StringTable.ReadString(438)));
		}

		/// <summary>
		/// The image shown for a build or action result: information for success, error for
		/// failure, warning for an ignored failure, a question mark while unknown or running.
		/// </summary>
		internal static Image GetResultImage(ActionResult result)
		{
			switch (result)
			{
				case ActionResult.Success:
					return SystemIcons.Information.ToBitmap();
				case ActionResult.Failure:
					return SystemIcons.Error.ToBitmap();
				case ActionResult.FailureIgnored:
					return SystemIcons.Warning.ToBitmap();
				default:
					return SystemIcons.Question.ToBitmap();
			}
		}

		/// <summary>
		/// The text shown for a build or action result.
		/// </summary>
		internal static string GetResultText(ActionResult result)
		{
			return result.ToString();
		}

		/// <summary>
		/// Opens the link (a web address or a file) with the program the system has for it.
		/// </summary>
		internal static void OpenLink(string link)
		{
			Process.Start(link);
		}

		/// <summary>
		/// The help file next to the program.
		/// </summary>
		internal static string GetDefaultLink()
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelleNorHelp.chm");
		}

		/// <summary>
		/// The current directory of the process.
		/// </summary>
		internal static string GetCurrentPath()
		{
			return Directory.GetCurrentDirectory();
		}

		/// <summary>
		/// Whether the text matches the search pattern: Normal finds the pattern anywhere in the
		/// text, WildCard matches the whole text against * and ?, Regex searches with the regular
		/// expression. Case counts only when matchCase is set; an invalid expression matches
		/// nothing.
		/// </summary>
		internal static bool MatchesPattern(string text, string pattern, StringMatchMode mode, bool matchCase)
		{
			if (text == null || pattern == null)
			{
				return false;
			}
			if (mode == StringMatchMode.Normal)
			{
				return text.IndexOf(pattern, matchCase ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase) >= 0;
			}
			RegexOptions options = matchCase ? RegexOptions.None : RegexOptions.IgnoreCase;
			try
			{
				if (mode == StringMatchMode.WildCard)
				{
					string expression = "^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$";
					return Regex.IsMatch(text, expression, options | RegexOptions.Singleline);
				}
				return Regex.IsMatch(text, pattern, options);
			}
			catch (ArgumentException)
			{
				return false;
			}
		}
	}
}
