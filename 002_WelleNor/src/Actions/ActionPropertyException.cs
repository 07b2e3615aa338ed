using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// A setting of an action that cannot be used as it is, with the cause.
	/// </summary>
	public sealed class ActionPropertyException : Exception
	{
		public ActionPropertyException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
