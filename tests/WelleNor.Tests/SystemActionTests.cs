using System;
using System.Diagnostics;
using System.IO;
using WelleNor.Actions;
using Xunit;

using Action = WelleNor.Actions.Action;

namespace WelleNor.Tests
{
	/// <summary>
	/// Programs, shell commands, processes, scripts and the Windows system actions, run through
	/// the engine on programs and files made in a temporary folder; the Windows tools are the
	/// stand-ins of stubs/WindowsTools under their names, found through the PATH.
	/// </summary>
	[Collection("Console")]
	public class SystemActionTests
	{
		private static SetVariable Set(ActionTestProject p, IfThen ifThen, ConditionAction condition, string variable)
		{
			ifThen.Conditions.Add(condition);
			p.Project.RegisterAction(condition);
			SetVariable set = p.AddChild(ifThen, new SetVariable());
			set.VariableName = variable;
			set.VariableValue = "yes";
			return set;
		}

		private static LogMessage Echo(ActionTestProject p, ActionWithChildren parent, string text)
		{
			LogMessage message = parent == null ? p.Add(new LogMessage()) : p.AddChild(parent, new LogMessage());
			message.Message = text;
			return message;
		}

		private static T Failing<T>(ActionTestProject p, T action) where T : Action
		{
			action.IgnoreError = true;
			return p.Add(action);
		}

		[Fact]
		public void ProgramsAndCommandsLogTheirOutputAndExitCode()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				string script = p.RealPath("write.sh");
				File.WriteAllText(script, "#!/bin/sh\nprintf '%s' \"$1\" > \"$2\"\n");
				Process.Start("chmod", "+x " + script).WaitForExit();

				SetVariable who = p.Add(new SetVariable());
				who.VariableName = "who";
				who.VariableValue = "world";

				RunExternalProgram run = p.Add(new RunExternalProgram());
				run.ExecutablePath = "/bin/sh";
				// cat reads its input to the end before the rest runs.
				run.CommandLine = "-c \"cat; echo out-%who%; echo trouble 1>&2; exit 3\"";
				run.Timeout = "10";
				run.SuccessExitCodes = "0;3";
				LogMessage exitCode = Echo(p, null, "exit=%" + run.ActionID + ".ExitCode%");

				RunDOSCommand command = p.Add(new RunDOSCommand());
				command.Command = "echo \"it's %who%\" > dos.txt";
				command.WorkingDir = p.Folder;

				ShellExecute shell = p.Add(new ShellExecute());
				shell.ExecutablePath = script;
				shell.CommandLine = "shell " + p.RealPath("shell.txt");
				shell.WaitForCompletion = true;

				RunExternalProgram wrongCode = Failing(p, new RunExternalProgram());
				wrongCode.ExecutablePath = "/bin/sh";
				wrongCode.CommandLine = "-c \"exit 5\"";
				RunExternalProgram slow = Failing(p, new RunExternalProgram());
				slow.ExecutablePath = "/bin/sleep";
				slow.CommandLine = "30";
				slow.Timeout = "0.5";
				RunExternalProgram missing = Failing(p, new RunExternalProgram());
				missing.ExecutablePath = p.RealPath("no-such-program");
				RunDOSCommand empty = Failing(p, new RunDOSCommand());

				DateTime start = DateTime.Now;
				ToolTestSupport.RunsWith(ActionResult.Success, p);

				Assert.True(p.Logged(run, LogMessageType.Normal, "out-world"));
				Assert.True(p.Logged(run, LogMessageType.Error, "trouble"));
				Assert.Contains("out-world", p.After(run).ExternalProgramOutput);
				Assert.Contains("trouble", p.After(run).ExternalProgramOutput);
				Assert.True(p.Logged(exitCode, LogMessageType.Normal, "exit=3"));
				Assert.Equal("it's world\n", File.ReadAllText(p.RealPath("dos.txt")));
				Assert.Equal("shell", File.ReadAllText(p.RealPath("shell.txt")));
				Assert.Equal(ActionResult.FailureIgnored, p.After(wrongCode).Result);
				Assert.Equal(5, p.After(wrongCode).ExitCode);
				Assert.Equal(ActionResult.FailureIgnored, p.After(slow).Result);
				Assert.True(DateTime.Now - start < TimeSpan.FromSeconds(20));
				Assert.True(p.After(slow).Process.WaitForExit(5000));
				Assert.True(p.Logged(missing, LogMessageType.Error, "no-such-program"));
				Assert.Equal(ActionResult.FailureIgnored, p.After(empty).Result);
			}
		}

		[Fact]
		public void ProcessesAreFoundIteratedAndClosed()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				string name = "wnsleep" + new Random().Next(1000, 9999);
				string program = p.RealPath(name);
				File.Copy("/bin/sleep", program);
				Process.Start("chmod", "+x " + program).WaitForExit();
				using (Process sleeper = Process.Start(new ProcessStartInfo(program, "60") { UseShellExecute = false }))
				{
					try
					{
						SetVariable pid = p.Add(new SetVariable());
						pid.VariableName = "pid";
						pid.VariableValue = sleeper.Id.ToString();

						Set(p, p.Add(new IfThen()), new ProcessExists { FindMode = ProcessFindMode.ByID, ProcessIdentifier = "%pid%" }, "byId");
						Set(p, p.Add(new IfThen()), new ProcessExists { FindMode = ProcessFindMode.ByName, ProcessIdentifier = name }, "byName");
						Set(p, p.Add(new IfThen()), new ProcessExists { FindMode = ProcessFindMode.ByFileName, ProcessIdentifier = p.Folder }, "byFile");
						Set(p, p.Add(new IfThen()), new ProcessExists { FindMode = ProcessFindMode.ByName, ProcessIdentifier = name + "x" }, "other");

						ProcessIterator iterator = p.Add(new ProcessIterator());
						LogMessage seen = Echo(p, iterator, "seen %" + iterator.ActionID + ".ProcessName%:%" + iterator.ActionID + ".ProcessID%");

						CloseProcess close = p.Add(new CloseProcess());
						close.ProcessFindMode = ProcessFindMode.ByID;
						close.ProcessIdOrNameOrFile = "%pid%";
						close.Wait = true;
						close.WaitTime = "5000";
						CloseProcess gone = Failing(p, new CloseProcess());
						gone.ProcessFindMode = ProcessFindMode.ByName;
						gone.ProcessIdOrNameOrFile = name + "x";
						CloseProcess notANumber = Failing(p, new CloseProcess());
						notANumber.ProcessFindMode = ProcessFindMode.ByID;
						notANumber.ProcessIdOrNameOrFile = "abc";

						ToolTestSupport.RunsWith(ActionResult.Success, p);

						Assert.NotNull(p.Manager.Variables.Find("byId"));
						Assert.NotNull(p.Manager.Variables.Find("byName"));
						Assert.NotNull(p.Manager.Variables.Find("byFile"));
						Assert.Null(p.Manager.Variables.Find("other"));
						Assert.True(p.Logged(seen, LogMessageType.Normal, "seen " + name + ":" + sleeper.Id));
						Assert.True(sleeper.WaitForExit(5000));
						Assert.True(p.Logged(gone, LogMessageType.Error, ""));
						Assert.Equal(ActionResult.FailureIgnored, p.After(gone).Result);
						Assert.Equal(ActionResult.FailureIgnored, p.After(notANumber).Result);
					}
					finally
					{
						if (!sleeper.HasExited)
							sleeper.Kill();
					}
				}
			}
		}

		[Fact]
		public void PythonScriptsRunInTheBuild()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				string output = p.RealPath("python.txt");
				RunScript script = p.Add(new RunScript());
				script.actionScript.Language = ScriptLanguage.Python;
				script.actionScript.Code = "f = open(r'" + output + "', 'w')\nf.write(str(6 * 7))\nf.close()\n";

				IfThen ifScript = p.Add(new IfThen());
				ScriptCondition condition = new ScriptCondition();
				condition.script.Language = ScriptLanguage.Python;
				condition.script.Code = "x = 1\n";
				Set(p, ifScript, condition, "scripted");

				// The script sets the condition's Flag through the step that runs on its thread.
				IfThen ifFlag = p.Add(new IfThen());
				ScriptCondition flagged = new ScriptCondition();
				flagged.script.Language = ScriptLanguage.Python;
				flagged.script.Code = "import WelleNor\nWelleNor.BuildManager.CurrentActionForThread.Flag = True\n";
				Set(p, ifFlag, flagged, "flagged");

				RunScript broken = Failing(p, new RunScript());
				broken.actionScript.Language = ScriptLanguage.Python;
				broken.actionScript.Code = "this is not python\n";

				ToolTestSupport.RunsWith(ActionResult.Success, p);

				Assert.Equal("42", File.ReadAllText(output));
				Assert.Null(p.Manager.Variables.Find("scripted"));
				Assert.NotNull(p.Manager.Variables.Find("flagged"));
				Assert.Equal(ActionResult.FailureIgnored, p.After(broken).Result);
				Assert.True(p.Logged(broken, LogMessageType.Error, ""));
			}
		}

		[Fact]
		public void WindowsToolsRunAsTheirStandIns()
		{
			string path = Environment.GetEnvironmentVariable("PATH");
			string drives = Environment.GetEnvironmentVariable("WINDOWS_DRIVES");
			using (ActionTestProject p = new ActionTestProject())
			{
				try
				{
					string tools = p.RealPath("tools");
					// Found through the PATH, so they must be executable files.
					Process.Start("chmod", "+x " + ToolTestSupport.StandIn(tools, "net.exe") + " " + ToolTestSupport.StandIn(tools, "subst.exe")).WaitForExit();
					Environment.SetEnvironmentVariable("PATH", tools + Path.PathSeparator + path);
					Environment.SetEnvironmentVariable("WINDOWS_DRIVES", p.RealPath("drives"));
					Directory.CreateDirectory(p.RealPath("target"));
					File.WriteAllText(p.RealPath("target/a.txt"), "a");

					SubstAdd subst = p.Add(new SubstAdd());
					subst.Drive = "Q:";
					subst.MapToNextAvailableDrive = false;
					subst.Path = p.RealPath("target");
					MapNetworkDrive map = p.Add(new MapNetworkDrive());
					map.Drive = "r:";
					map.MapToNextAvailableDrive = false;
					// Mono splits the command line of a program by the rules of the shell, where \
					// escapes the next character: the UNC path is written with its \ doubled.
					map.Path = "\\\\\\\\server\\\\share";
					map.Username = "builder";
					MapNetworkDrive again = Failing(p, new MapNetworkDrive());
					again.Drive = "R";
					again.MapToNextAvailableDrive = false;
					again.Path = map.Path;

					SubstDelete substDelete = Failing(p, new SubstDelete());
					substDelete.Drive = "Q:";
					UnmapNetworkDrive unmap = Failing(p, new UnmapNetworkDrive());
					unmap.Drive = "R:";
					RegisterDllOcx register = Failing(p, new RegisterDllOcx());
					register.File = p.RealPath("target/a.txt");
					ControlWindowsService service = Failing(p, new ControlWindowsService());
					service.ServiceName = "ssh";
					service.Action = WindowsServiceAction.Start;

					ToolTestSupport.RunsWith(ActionResult.Success, p);

					Assert.Equal("a", File.ReadAllText(p.RealPath("drives/Q/a.txt")));
					Assert.Equal("\\\\server\\share\n", File.ReadAllText(p.RealPath("drives/R")));
					Assert.Equal(ActionResult.FailureIgnored, p.After(again).Result);
					Assert.True(p.Logged(again, LogMessageType.Normal, "already in use"), string.Join("\n", p.Log));
					// Their programs are named by hidden strings, which no program here answers to.
					Assert.Equal(ActionResult.FailureIgnored, p.After(substDelete).Result);
					Assert.Equal(ActionResult.FailureIgnored, p.After(unmap).Result);
					Assert.Equal(ActionResult.FailureIgnored, p.After(register).Result);
					// No service manager here: the service controller of Mono throws.
					Assert.Equal(ActionResult.FailureIgnored, p.After(service).Result);
				}
				finally
				{
					Environment.SetEnvironmentVariable("PATH", path);
					Environment.SetEnvironmentVariable("WINDOWS_DRIVES", drives);
				}
			}
		}
	}
}
