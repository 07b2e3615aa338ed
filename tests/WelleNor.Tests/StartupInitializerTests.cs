using System;
using System.IO;
using WelleNor.ActionSettingsUI2;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// The crash report and the output-folder check of the start-up path.
	/// </summary>
	public class StartupInitializerTests
	{
		[Fact]
		public void ReportWritesTheExceptionIntoANewFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "WelleNorTests", Guid.NewGuid().ToString("N"));
			string path = Path.Combine(folder, "crash.log");
			try
			{
				Exception error;
				try
				{
					throw new InvalidOperationException("broken on purpose");
				}
				catch (InvalidOperationException ex)
				{
					error = ex;
				}

				Assert.True(StartupInitializer.Report(error, path));
				string text = File.ReadAllText(path);
				Assert.Contains("InvalidOperationException", text);
				Assert.Contains("broken on purpose", text);
			}
			finally
			{
				if (Directory.Exists(folder))
					Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void OutputFolderIsCreatedAndTheEmptyDefaultIsAccepted()
		{
			ErrorReporter2.Proxy.Invoke("");
			string folder = Path.Combine(Path.GetTempPath(), "WelleNorTests", Guid.NewGuid().ToString("N"), "out");
			try
			{
				ErrorReporter2.Proxy.Invoke(folder);
				Assert.True(Directory.Exists(folder));
			}
			finally
			{
				Directory.Delete(Path.GetDirectoryName(folder), true);
			}
		}
	}
}
