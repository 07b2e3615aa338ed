using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

using Action = WelleNor.Actions.Action;

namespace WelleNor.Tests
{
	/// <summary>
	/// The settings pages of the program, process, script, Windows system and registry actions
	/// show the settings of an action and write them back unchanged when the dialog is closed with
	/// OK. Needs a display (run under xvfb-run). In the collection of the tests that run builds: while
	/// a build runs, the dialog takes away its OK button.
	/// </summary>
	[Collection("Console")]
	public class SystemPageTests
	{
		private static string Xml(Action action)
		{
			XmlDocument document = new XmlDocument();
			XmlElement element = document.CreateElement("Action");
			document.AppendChild(element);
			action.SaveSettings(element);
			return element.OuterXml;
		}

		private static T Key<T>(T action, string subKey) where T : RegistryAction
		{
			action.Hive = RegistryHive.LocalMachine;
			action.SubKeyPath = subKey;
			action.RegistryType = RegistryType.Registry32;
			return action;
		}

		private static List<Action> Actions()
		{
			RunScript script = new RunScript();
			script.actionScript.Language = ScriptLanguage.Python;
			script.actionScript.Code = "x = 1";
			ScriptCondition condition = new ScriptCondition();
			condition.script.Language = ScriptLanguage.Python;
			condition.script.Code = "y = 2";
			return new List<Action>
			{
				new RunExternalProgram { ExecutablePath = "C:\\tool.exe", CommandLine = "-a", WorkingDir = "C:\\w", SuccessExitCodes = "0;2", Priority = ProcessPriorityClass.BelowNormal, Timeout = "30", LogOutput = false },
				new RunDOSCommand { Command = "dir", WorkingDir = "C:\\w", Timeout = "5" },
				new ShellExecute { ExecutablePath = "C:\\a.txt", CommandLine = "-b", WorkingDir = "C:\\w", Timeout = "0" },
				new CloseProcess { ProcessFindMode = ProcessFindMode.ByFileName, ProcessIdOrNameOrFile = "tool.exe", Wait = true, WaitTime = "5000" },
				new ProcessExists { FindMode = ProcessFindMode.ByName, ProcessIdentifier = "tool" },
				new ProcessIterator(),
				script,
				condition,
				new ControlWindowsService { ServiceName = "spooler", ComputerName = "build", Action = WindowsServiceAction.Stop },
				new MapNetworkDrive { Drive = "R:", Path = "\\\\server\\share", MapToNextAvailableDrive = false, Username = "u", Password = "p", Persistent = true, WorkingDir = "C:\\w", Timeout = "0" },
				new UnmapNetworkDrive { Drive = "R:", Force = true, WorkingDir = "C:\\w", Timeout = "0" },
				new SubstAdd { Drive = "Q:", Path = "C:\\src", MapToNextAvailableDrive = false, WorkingDir = "C:\\w", Timeout = "0" },
				new SubstDelete { Drive = "Q:", WorkingDir = "C:\\w", Timeout = "0" },
				new RegisterDllOcx { File = "C:\\a.dll", Action = RegisterAction.Unregister, CallDllInstall = true, DllInstallArguments = "x", WorkingDir = "C:\\w", Timeout = "0" },
				Key(new RegistryCreateKey(), "Software\\A"),
				Key(new RegistryDeleteKey { FailIfMissing = true, Recursive = false }, "Software\\A"),
				Key(new RegistryDeleteValue { ValueName = "v", FailIfMissing = true }, "Software\\A"),
				Key(new RegistrySetValue { ValueName = "v", Value = "1", ValueKind = RegistryValueKind.DWord, CreateRegistryKey = false }, "Software\\A"),
				Key(new RegistryGetValue { KeyPath = "v", FlagLongKeyPath = true }, "Software\\A"),
				new RegistryKeyExists { hive = RegistryHive.LocalMachine, subKeyPath = "Software\\A", registryType = RegistryType.Registry64 },
				new RegistryValueExists { hive = RegistryHive.LocalMachine, subKeyPath = "Software\\A", valueName = "v" },
				new RegistryKeyIterator { Hive = RegistryHive.LocalMachine, SubKeyPath = "Software\\A", RegistryType = RegistryType.Registry32 },
				new RegistryValueIterator { Hive = RegistryHive.LocalMachine, SubKeyPath = "Software\\A" },
			};
		}

		[Fact]
		public void PagesWriteBackWhatTheyShow()
		{
			RunOnStaThread(() =>
			{
				List<string> changed = new List<string>();
				foreach (Action action in Actions())
				{
					string before = Xml(action);
					using (ActionSettingsForm form = new ActionSettingsForm(action))
					{
						form.Shown += (sender, e) => form.BeginInvoke(new MethodInvoker(() => form.AcceptButton.PerformClick()));
						Assert.Equal(DialogResult.OK, form.ShowDialog());
					}
					string after = Xml(action);
					if (after != before)
						changed.Add(before + "\n" + after);
				}
				Assert.True(changed.Count == 0, string.Join("\n\n", changed));
			});
		}

		/// <summary>
		/// Windows Forms needs a single-threaded apartment; a failure on that thread is rethrown
		/// here.
		/// </summary>
		private static void RunOnStaThread(System.Action body)
		{
			Exception failure = null;
			Thread thread = new Thread(() =>
			{
				try
				{
					body();
				}
				catch (Exception e)
				{
					failure = e;
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (failure != null)
				throw new Exception("failed on the UI thread", failure);
		}
	}
}
