using System.Diagnostics;
using System.IO;
using WelleNor.Actions;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// Mercurial steps run Debian's hg on repositories made in a temporary folder; the project is
	/// saved, loaded back and run through the engine.
	/// </summary>
	[Collection("Console")]
	public class MercurialTests
	{
		/// <summary>
		/// Runs hg in the folder and gives its output; a failure of hg fails the test.
		/// </summary>
		internal static string Hg(string folder, params string[] args)
		{
			ProcessStartInfo start = new ProcessStartInfo("hg", "--config ui.username=Setup " + string.Join(" ", args));
			start.WorkingDirectory = folder;
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.RedirectStandardError = true;
			using (Process process = Process.Start(start))
			{
				string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
				process.WaitForExit();
				Assert.True(process.ExitCode == 0, "hg " + string.Join(" ", args) + ": " + output);
				return output;
			}
		}

		private static T Step<T>(ActionTestProject p, T step, string repository) where T : MercurialAction
		{
			step.Repository = repository;
			step.FileName = "hg";
			return p.Add(step);
		}

		[Fact]
		public void CommitVerifyPushAndBundleChangeTheRepositories()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				string origin = p.RealPath("origin");
				string work = p.RealPath("work");
				Hg(p.Folder, "init", origin);
				Hg(p.Folder, "clone", origin, work);
				File.WriteAllText(Path.Combine(work, "a.txt"), "a");
				File.WriteAllText(Path.Combine(work, "b.txt"), "b");
				Hg(work, "add", "a.txt", "b.txt");

				MercurialCommit commit = Step(p, new MercurialCommit(), work);
				commit.CommitMessage = "first change";
				commit.UserName = "Tester";
				commit.FileSpec.Add("a.txt");
				MercurialVerify verify = Step(p, new MercurialVerify(), work);
				MercurialPush push = Step(p, new MercurialPush(), work);
				MercurialBundle bundle = Step(p, new MercurialBundle(), work);
				bundle.nameHint = p.RealPath("all.hg");
				bundle.checkOption = true;

				Assert.Equal(ActionResult.Success, p.Run());

				// Only the file of the file spec was committed, and the push reached the origin.
				Assert.Contains("first change", Hg(origin, "log", "--template", "{desc}"));
				Assert.Equal("A b.txt", Hg(work, "status").Trim());
				Assert.True(p.Logged(verify, LogMessageType.Normal, "checked 1 changesets"));
				Assert.True(File.Exists(p.RealPath("all.hg")));
			}
		}

		[Fact]
		public void StepOutsideARepositoryFailsWithHgsError()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				MercurialRollback rollback = Step(p, new MercurialRollback(), p.Folder);
				LogMessage after = p.Add(new LogMessage());
				after.Message = "not reached";

				Assert.Equal(ActionResult.Failure, p.Run());
				Assert.Equal(ActionResult.Failure, p.After(rollback).Result);
				Assert.True(p.Logged(rollback, LogMessageType.Error, "no repository found"));
				Assert.Equal(ActionResult.Unknown, p.After(after).Result);
			}
		}
	}
}
