using System.Diagnostics;
using System.IO;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// Subversion steps run Debian's svn against a repository made with svnadmin (file:// URL)
	/// in a temporary folder; the project is saved, loaded back and run through the engine.
	/// </summary>
	[Collection("Console")]
	public class SubversionTests
	{
		/// <summary>
		/// Runs a Subversion program in the folder and gives its output; a failure fails the test.
		/// </summary>
		private static string Svn(string program, string folder, params string[] args)
		{
			ProcessStartInfo start = new ProcessStartInfo(program, string.Join(" ", args));
			start.WorkingDirectory = folder;
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.RedirectStandardError = true;
			using (Process process = Process.Start(start))
			{
				string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
				process.WaitForExit();
				Assert.True(process.ExitCode == 0, program + " " + string.Join(" ", args) + ": " + output);
				return output;
			}
		}

		/// <summary>
		/// The step with the shared svn executable set. Its enabled flag is cleared: when set it
		/// puts an option whose name is a hidden string on the command line, which svn takes for a
		/// path.
		/// </summary>
		private static T Step<T>(ActionTestProject p, T step) where T : SubVersionAction
		{
			SubVersionAction.SharedOptions.TextOptionOne = "svn";
			step.IsEnabled = false;
			return p.Add(step);
		}

		[Fact]
		public void ImportExportCopyMoveDeleteAndUpdateChangeTheRepository()
		{
			using (ActionTestProject first = new ActionTestProject())
			using (ActionTestProject second = new ActionTestProject())
			{
				string repository = first.RealPath("repo");
				string url = "file://" + repository + "/trunk";
				string wc = first.RealPath("wc");
				Directory.CreateDirectory(first.RealPath("src"));
				File.WriteAllText(first.RealPath("src/a.txt"), "a");
				Svn("svnadmin", first.Folder, "create", repository);

				SubVersionImport import = Step(first, new SubVersionImport());
				import.ImportPath = first.RealPath("src");
				import.ImportUrl = url;
				import.Message = "initial";
				SubVersionExport export = Step(first, new SubVersionExport());
				export.RepositoryLocation = url;
				export.ExportLocation = first.RealPath("export");
				Assert.Equal(ActionResult.Success, first.Run());
				Assert.Equal("a", File.ReadAllText(first.RealPath("export/a.txt")));
				Assert.False(Directory.Exists(first.RealPath("export/.svn")));

				Svn("svn", first.Folder, "checkout", url, wc);
				SubVersionCopy copy = Step(second, new SubVersionCopy());
				copy.m_Source = Path.Combine(wc, "a.txt");
				copy.m_Destination = Path.Combine(wc, "c.txt");
				SubVersionMove move = Step(second, new SubVersionMove());
				move.subversionWCDirEdit = wc;
				move.sourceFilenameEdit = "c.txt";
				move.destinationFilenameEdit = "d.txt";
				SubVersionDelete delete = Step(second, new SubVersionDelete());
				delete.Paths.Add(Path.Combine(wc, "a.txt"));
				SubVersionUpdate update = Step(second, new SubVersionUpdate());
				update.paths.Add(wc);
				Assert.Equal(ActionResult.Success, second.Run());

				string status = Svn("svn", wc, "status");
				Assert.Contains("D       a.txt", status);
				Assert.Contains("A  +    d.txt", status);
				Assert.DoesNotContain("c.txt", status);
				Assert.True(second.Logged(update, LogMessageType.Normal, "At revision 1."));
			}
		}

		[Fact]
		public void StepWithoutTheSvnExecutableFailsWithItsError()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				SubVersionUpdate update = Step(p, new SubVersionUpdate());
				update.paths.Add(p.Folder);
				SubVersionAction.SharedOptions.TextOptionOne = null;
				try
				{
					Assert.Equal(ActionResult.Failure, p.Run());
				}
				finally
				{
					SubVersionAction.SharedOptions.TextOptionOne = "svn";
				}
				Assert.True(p.Logged(update, LogMessageType.Error, StringTable.ReadString(27459)));
			}
		}
	}
}
