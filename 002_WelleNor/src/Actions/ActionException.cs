using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// A step that cannot run as it is set up (a missing tool option, say), with a message for
	/// the build log.
	/// </summary>
	public sealed class ActionException : Exception
	{
		public ActionException(string message)
			: base(message)
		{
		}
	}
}
