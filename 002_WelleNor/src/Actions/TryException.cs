using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// Thrown when an action inside a Try block fails; the Try catches it and runs its Catch and
	/// Finally sections.
	/// </summary>
	public sealed class TryException : Exception
	{
		/// <summary>
		/// The action whose failure raised this exception.
		/// </summary>
		internal Action ExceptionAction;

		internal TryException(Action exceptionAction, string message)
			: base(message)
		{
			ExceptionAction = exceptionAction;
		}
	}
}
