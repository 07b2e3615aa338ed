using System;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// An unhandled exception on its way to the registered handler, and what the handler decides:
	/// whether it is handled, and where and with what message the crash report is written.
	/// </summary>
	internal sealed class BuildResultContext : EventArgs
	{
		readonly Exception exception;

		/// <summary>
		/// True once the handler has dealt with the exception; otherwise the default handling
		/// writes the crash report and shows the message.
		/// </summary>
		internal bool Handled;

		/// <summary>
		/// Folder and file name of the crash report.
		/// </summary>
		internal string LogDirectory { get; set; }
		internal string LogFileName { get; set; }

		/// <summary>
		/// The text shown for the exception; its message when not set.
		/// </summary>
		internal string Message { get; set; }

		internal BuildResultContext(Exception exception)
		{
			this.exception = exception;
			Message = exception.Message;
		}

		internal Exception GetException()
		{
			return exception;
		}

		internal void SetHandled(bool handled)
		{
			Handled = handled;
		}
	}
}
