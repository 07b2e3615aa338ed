using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// A step whose settings or tools do not check out before it runs, with a message for the
	/// build log.
	/// </summary>
	public sealed class CustomActionVerificationException : Exception
	{
		public CustomActionVerificationException(string message)
			: base(message)
		{
		}
	}
}
