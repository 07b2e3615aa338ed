/*
 * String helpers that join a sequence on one character and split text on one character, plus two
 * delegate types declared in the tree backup region; the methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing.Drawing2D;
using System.Xml;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// General-purpose utilies.
	/// </summary>
	internal static partial class CommonHelpers
	{
		#region strings

		/// <summary>
		/// Puts the delimiter only between neighbouring parts, never at the ends: {"a","b","c"}
		/// with ',' gives "a,b,c", one part gives that part alone, and an empty sequence gives an
		/// empty string.
		/// </summary>
		internal static string JoinWithSeparator(IEnumerable<string> strings, char delimiter)
		{
			if (strings == null)
				return null;

			StringBuilder sb = new StringBuilder();
			bool first = true;

			foreach (string part in strings)
			{
				if (!first)
					sb.Append(delimiter);
				first = false;

				sb.Append(part);
			}

			return sb.ToString();
		}
		#endregion

		/// <summary>
		/// Splits the string on the given character.
		/// </summary>
		/// <param name="text">String to split.</param>
		/// <param name="splitChar">Char to split on.</param>
		internal static string[] SplitOnCharacter(string text, char splitChar)
		{
			// Gives null, not an empty array, whenever IsNullOrEmpty is true for the text, so
			// callers must check for null.
			if (IsNullOrEmpty(text))
				return null;

			char[] splitChars = new char[1];
			splitChars[0] = splitChar;
			return text.Split(splitChars);
		}

		#region Backuping and Restoring tree

		public delegate ISettingsPersistable CacheState(System.Xml.XmlNode node, Type genericType);
		public delegate void ItemAction<T>(T obj);

		#endregion
	}
}
