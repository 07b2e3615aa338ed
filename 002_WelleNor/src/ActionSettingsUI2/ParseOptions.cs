using System;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// How CommonHelpers.Divide splits a text in two at a separator.
	/// </summary>
	[Flags]
	internal enum ParseOptions
	{
		/// <summary>
		/// Split at the first occurrence of the separator.
		/// </summary>
		FirstOccurrence = 0,

		/// <summary>
		/// Split at the last occurrence of the separator.
		/// </summary>
		LastSeparator = 1,

		/// <summary>
		/// Trim white space from both parts.
		/// </summary>
		Trim = 2
	}
}
