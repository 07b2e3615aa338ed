using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Catches the exceptions that nothing else handles, on any thread, and passes them to the
	/// registered handler. An exception the handler leaves unhandled gets the default handling: the
	/// crash report the handler asked for is written and the message shown.
	/// </summary>
	internal static class StartupInitializer
	{
		static ItemChangedHandler handler;
		static string productName = "";
		static string productInfo = "";

		/// <summary>
		/// True once Initialize has run.
		/// </summary>
		internal static bool IsInitialized;

		/// <summary>
		/// Routes the unhandled exceptions of the application domain and of the window threads.
		/// Must run before the first window is created.
		/// </summary>
		internal static void Initialize()
		{
			if (IsInitialized)
				return;
			AppDomain.CurrentDomain.UnhandledException += OnDomainException;
			Application.ThreadException += OnThreadException;
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			IsInitialized = true;
		}

		/// <summary>
		/// The name of the product, at the head of a crash report.
		/// </summary>
		internal static void SetProductName(string name)
		{
			productName = name;
		}

		/// <summary>
		/// Further text about the product, written after its name in a crash report.
		/// </summary>
		internal static void SetProductInfo(string info)
		{
			productInfo = info;
		}

		/// <summary>
		/// Makes the handler the one that receives the unhandled exceptions.
		/// </summary>
		internal static void RegisterHandler(ItemChangedHandler newHandler)
		{
			handler = newHandler;
		}

		static void OnDomainException(object sender, UnhandledExceptionEventArgs e)
		{
			Exception exception = e.ExceptionObject as Exception;
			if (exception == null)
				exception = new Exception(Convert.ToString(e.ExceptionObject, CultureInfo.InvariantCulture));
			Route(sender, exception);
		}

		static void OnThreadException(object sender, ThreadExceptionEventArgs e)
		{
			Route(sender, e.Exception);
		}

		static void Route(object sender, Exception exception)
		{
			BuildResultContext context = new BuildResultContext(exception);
			ItemChangedHandler current = handler;
			if (current != null)
				current(sender, context);
			if (context.Handled)
				return;
			if (!CommonHelpers.IsNullOrEmpty(context.LogDirectory) && !CommonHelpers.IsNullOrEmpty(context.LogFileName))
				Report(exception, Path.Combine(context.LogDirectory, context.LogFileName));
			Show(context.Message);
		}

		/// <summary>
		/// Writes the crash report of the exception to the file, creating its folder; false when
		/// it could not be written.
		/// </summary>
		internal static bool Report(Exception exception, string path)
		{
			try
			{
				string folder = Path.GetDirectoryName(path);
				if (!CommonHelpers.IsNullOrEmpty(folder))
					Directory.CreateDirectory(folder);
				StringBuilder report = new StringBuilder();
				report.AppendLine((productName + " " + productInfo).Trim());
				report.AppendLine(DateTime.Now.ToString("o", CultureInfo.InvariantCulture));
				report.AppendLine(exception.ToString());
				File.WriteAllText(path, report.ToString());
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Shows the message of the exception to the user, after the caller's own message when one
		/// was attached to it.
		/// </summary>
		internal static void ShowForm(Exception exception)
		{
			string context = exception.GetContext();
			Show(CommonHelpers.IsNullOrEmpty(context) ? exception.Message : context + Environment.NewLine + exception.Message);
		}

		/// <summary>
		/// In a message box while the program has a window open; otherwise on the error output.
		/// </summary>
		static void Show(string message)
		{
			if (Application.OpenForms.Count > 0)
				MessageBox.Show(message, productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			else
				Console.Error.WriteLine(message);
		}
	}
}
