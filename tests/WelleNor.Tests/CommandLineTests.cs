using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// WelleNorCmdLine.exe run under Mono as a user runs it, on project files written here. Option
	/// names and the project file's element names are string-table tokens (see the README).
	/// </summary>
	public class CommandLineTests : IDisposable
	{
		private readonly string folder = Path.Combine(Path.GetTempPath(), "wn-cmd-" + Path.GetRandomFileName());

		public CommandLineTests()
		{
			Directory.CreateDirectory(folder);
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		private string WriteProject(string name, string lists)
		{
			string path = Path.Combine(folder, name);
			File.WriteAllText(path, "<s395 s595=\"1\" s556=\"list-main\"><s904>" + lists + "</s904></s395>");
			return path;
		}

		private static int Run(out string output, params string[] args)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelleNorCmdLine.exe");
			var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardInput = true,
			};
			using (Process process = Process.Start(info))
			{
				process.StandardInput.Close();
				output = process.StandardOutput.ReadToEnd();
				Assert.True(process.WaitForExit(120000));
				return process.ExitCode;
			}
		}

		[Fact]
		public void RunsTheNamedListWithADefinitionAndExitsZero()
		{
			string project = WriteProject("two.hbproj",
				"<s39092 Name=\"Main\" Guid=\"list-main\">" +
				"<LogMessage Type=\"WelleNor.Actions.LogMessage\" message=\"main list ran\" /></s39092>" +
				"<s39092 Name=\"Other\" Guid=\"list-other\">" +
				"<SetVariable Type=\"WelleNor.Actions.SetVariable\" variablename=\"Greeting\" variablevalue=\"Hello\" />" +
				"<LogMessage Type=\"WelleNor.Actions.LogMessage\" message=\"%Greeting% in %Mode% mode\" /></s39092>");

			int exit = Run(out string output, "s125894s95899" + project, "s14873s95899Other", "Modes95899Release");

			Assert.Equal(0, exit);
			Assert.Contains("Hello in Release mode", output);
			Assert.DoesNotContain("main list ran", output);
			Assert.Contains("s125993Success", output);
		}

		[Fact]
		public void AFailingActionOrAMissingProjectExitsOne()
		{
			string project = WriteProject("fails.hbproj",
				"<s39092 Name=\"Main\" Guid=\"list-main\">" +
				"<ThrowException Type=\"WelleNor.Actions.ThrowException\" Message=\"Something broke\" />" +
				"<LogMessage Type=\"WelleNor.Actions.LogMessage\" message=\"never printed\" /></s39092>");

			Assert.Equal(1, Run(out string output, "s125894s95899" + project));
			Assert.Contains("--ThrowException", output);
			Assert.Contains("Something broke", output);
			Assert.DoesNotContain("never printed", output);
			Assert.Contains("s125993Failure", output);

			Assert.Equal(1, Run(out output, "s125894s95899" + Path.Combine(folder, "missing.hbproj")));
			Assert.Equal(1, output.Trim().Split('\n').Length);
		}

		[Fact]
		public void AChildWithoutAnIdInAGroupWithOneLoadsAndRuns()
		{
			string project = WriteProject("nested.hbproj",
				"<s39092 Name=\"Main\" Guid=\"list-main\">" +
				"<ActionGroup Type=\"WelleNor.Actions.ActionGroup\" ActionID=\"ActionGroup1\">" +
				"<LogMessage Type=\"WelleNor.Actions.LogMessage\" message=\"child ran\" /></ActionGroup></s39092>");

			Assert.Equal(0, Run(out string output, "s125894s95899" + project));
			Assert.Contains("child ran", output);
		}
	}
}
