using System;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// A variable whose value refers, directly or through others, to itself, so that expanding it
	/// would never end.
	/// </summary>
	internal sealed class InfiniteLoopException : Exception
	{
		internal InfiniteLoopException(string message) : base(message)
		{
		}
	}
}
