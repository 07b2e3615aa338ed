using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// Exceptions the actions throw for cases their code does not handle.
	/// </summary>
	internal static class Exc
	{
		/// <summary>
		/// For a value a switch does not handle.
		/// </summary>
		internal static Exception Unexpected()
		{
			return new InvalidOperationException();
		}
	}
}
