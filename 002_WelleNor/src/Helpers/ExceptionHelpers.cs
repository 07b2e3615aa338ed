// One-call helpers of WelleNor. Exceptions.
// Each class makes the one call that its callers name; the method names are the ones the callers use.

namespace WelleNor.ActionSettingsUI2
{
	using System;

	/// <summary>
	/// Creates an <see cref="Exception"/>.
	/// </summary>
	internal static class ExceptionFactory
	{
		internal static Exception Invoke(string message)
		{
			return new Exception(message);
		}

		internal static Exception Create(string message)
		{
			return new Exception(message);
		}
	}

	/// <summary>
	/// Creates an <see cref="ArgumentNullException"/> for a missing argument.
	/// </summary>
	internal static class InstanceHolder009
	{
		internal static Exception Create(string paramName)
		{
			return new ArgumentNullException(paramName);
		}
	}

	/// <summary>
	/// Creates an <see cref="ArgumentException"/> for an empty value.
	/// </summary>
	internal static class SingletonHolder035
	{
		internal static Exception Call(string message)
		{
			return new ArgumentException(message);
		}
	}

	/// <summary>
	/// Creates a <see cref="NotSupportedException"/>: the value cannot be written.
	/// </summary>
	internal static class SingletonHolder1013
	{
		internal static Exception Invoke()
		{
			return new NotSupportedException();
		}
	}

	/// <summary>
	/// Creates a <see cref="PluginException"/> with its cause.
	/// </summary>
	internal static class PluginExceptionFactory
	{
		internal static Exception Invoke(string message, Exception inner)
		{
			return new PluginException(message, inner);
		}
	}

	/// <summary>
	/// Gets <see cref="Exception.Message"/>.
	/// </summary>
	internal static class StaticHolder136
	{
		internal static string Invoke(Exception exception)
		{
			return exception.Message;
		}

		internal static string Call(Exception exception)
		{
			return exception.Message;
		}
	}

	/// <summary>
	/// Creates an <see cref="InvalidOperationException"/>: the store refuses a change it cannot make.
	/// </summary>
	internal static class Token055
	{
		internal static Exception Create(string message)
		{
			return new InvalidOperationException(message);
		}

		internal static Exception Call(string message)
		{
			return new InvalidOperationException(message);
		}
	}
}
