using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// A failure of an action's own checks, with a message for the build log.
	/// </summary>
	public sealed class WelleNorException : Exception
	{
		public WelleNorException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// The exception for an operation that was given an unusable value, for the caller to throw.
		/// </summary>
		internal static WelleNorException Throw(string operation, string valueName)
		{
			return new WelleNorException(string.Format("{0}: {1}", operation, valueName));
		}
	}
}
