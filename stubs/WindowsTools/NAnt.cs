// Stand-in for NAnt (NAnt.exe): reads NAnt's command line
//   NAnt [-buildfile:file|-f:file] [-D:name=value] [-logfile:file|-l:file] [-nologo] [-q|-quiet] [-v|-verbose]
//        [-debug] [-t:framework|-targetframework:framework] [-indent:n] [target ...]
// (options may also start with "/"), loads the build file (without -buildfile: the one *.build file in the
// current folder) and runs the targets (else the project's default), each after the targets it depends on.
// Tasks: <property name value>, <echo message [file] [append]> (or text inside), <mkdir dir>,
// <copy file tofile|todir>, <delete file|dir>, <fail message>; ${name} is replaced by the property's value.
// Output goes to the console and, with -logfile:, to the log file. Exit code 0 "BUILD SUCCEEDED", 1 "BUILD FAILED".
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class NAnt
	{
		private sealed class BuildFailed : Exception
		{
			internal BuildFailed(string message) : base(message) { }
		}

		private static readonly Dictionary<string, string> Properties = new Dictionary<string, string>();
		private static readonly HashSet<string> Done = new HashSet<string>();
		private static StreamWriter log;
		private static bool quiet;
		private static XmlElement project;
		private static string baseFolder;

		internal static int Run(string[] args)
		{
			string buildFile = null, logFile = null;
			bool nologo = false;
			List<string> targets = new List<string>();
			foreach (string arg in args)
			{
				if (arg.Length == 0)
				{
					continue;
				}
				if (Program.IsSwitch(arg))
				{
					string option = arg.Substring(1);
					string value = null;
					int colon = option.IndexOf(':');
					if (colon >= 0)
					{
						value = option.Substring(colon + 1);
						option = option.Substring(0, colon);
					}
					switch (option.ToLowerInvariant())
					{
						case "buildfile": case "f": buildFile = Program.LocalPath(value ?? ""); break;
						case "logfile": case "l": logFile = Program.LocalPath(value ?? ""); break;
						case "nologo": nologo = true; break;
						case "q": case "quiet": quiet = true; break;
						case "v": case "verbose": case "debug": break;
						case "t": case "targetframework": case "indent": break;
						case "d":
							int equals = (value ?? "").IndexOf('=');
							if (equals <= 0) return Usage("Invalid property: " + arg);
							Properties[value.Substring(0, equals)] = value.Substring(equals + 1);
							break;
						default:
							return Usage("Unknown argument '" + arg + "'");
					}
				}
				else
				{
					targets.Add(arg);
				}
			}

			using (log = logFile != null ? new StreamWriter(logFile, false) : null)
			{
				if (!nologo)
				{
					Write("NAnt (WelleNor stand-in)");
					Write("");
				}
				try
				{
					if (buildFile == null)
					{
						string[] found = Directory.GetFiles(Directory.GetCurrentDirectory(), "*.build");
						if (found.Length != 1)
						{
							throw new BuildFailed("Could not find a '*.build' file in '" + Directory.GetCurrentDirectory() + "'");
						}
						buildFile = found[0];
					}
					if (!File.Exists(buildFile))
					{
						throw new BuildFailed("Could not find build file '" + buildFile + "'.");
					}
					XmlDocument document = new XmlDocument();
					document.Load(buildFile);
					project = document.DocumentElement;
					if (project == null || project.LocalName != "project")
					{
						throw new BuildFailed("Build file '" + buildFile + "' has no <project> element.");
					}
					baseFolder = Path.GetDirectoryName(Path.GetFullPath(buildFile));
					Write("Buildfile: file:///" + Path.GetFullPath(buildFile).TrimStart('/'));
					foreach (XmlNode node in project.ChildNodes)
					{
						if (node is XmlElement && node.LocalName == "property")
						{
							Task((XmlElement)node);
						}
					}
					if (targets.Count == 0)
					{
						string defaultTarget = project.GetAttribute("default");
						if (defaultTarget.Length == 0)
						{
							throw new BuildFailed("No target was given and the project has no default target.");
						}
						targets.Add(defaultTarget);
					}
					foreach (string target in targets)
					{
						RunTarget(target);
					}
					Write("");
					Write("BUILD SUCCEEDED");
					return 0;
				}
				catch (BuildFailed ex)
				{
					Write("");
					Write("BUILD FAILED");
					Write("");
					Write(ex.Message);
					return 1;
				}
				catch (Exception ex)
				{
					Write("");
					Write("BUILD FAILED");
					Write("");
					Write(ex.GetType().Name + ": " + ex.Message);
					return 1;
				}
			}
		}

		private static void RunTarget(string name)
		{
			if (Done.Contains(name))
			{
				return;
			}
			XmlElement target = null;
			foreach (XmlNode node in project.ChildNodes)
			{
				if (node is XmlElement && node.LocalName == "target" && ((XmlElement)node).GetAttribute("name") == name)
				{
					target = (XmlElement)node;
				}
			}
			if (target == null)
			{
				throw new BuildFailed("Target '" + name + "' does not exist in this project.");
			}
			Done.Add(name);
			foreach (string dependency in target.GetAttribute("depends").Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				RunTarget(dependency);
			}
			Write("");
			Write(name + ":");
			Write("");
			foreach (XmlNode node in target.ChildNodes)
			{
				if (node is XmlElement)
				{
					Task((XmlElement)node);
				}
			}
		}

		private static void Task(XmlElement task)
		{
			switch (task.LocalName)
			{
				case "property":
					Properties[Expand(task.GetAttribute("name"))] = Expand(task.GetAttribute("value"));
					break;
				case "echo":
					string message = task.HasAttribute("message") ? Expand(task.GetAttribute("message")) : Expand(task.InnerText.Trim());
					if (task.HasAttribute("file"))
					{
						string file = PathOf(task.GetAttribute("file"));
						if (task.GetAttribute("append") == "true")
							File.AppendAllText(file, message + Environment.NewLine);
						else
							File.WriteAllText(file, message + Environment.NewLine);
					}
					else
					{
						Write("     [echo] " + message);
					}
					break;
				case "mkdir":
					Directory.CreateDirectory(PathOf(task.GetAttribute("dir")));
					break;
				case "copy":
					string source = PathOf(task.GetAttribute("file"));
					string destination = task.HasAttribute("tofile") ? PathOf(task.GetAttribute("tofile")) : Path.Combine(PathOf(task.GetAttribute("todir")), Path.GetFileName(source));
					if (!File.Exists(source))
					{
						throw new BuildFailed("Could not find file '" + source + "' to copy.");
					}
					File.Copy(source, destination, true);
					Write("     [copy] Copying 1 file to '" + destination + "'.");
					break;
				case "delete":
					if (task.HasAttribute("file") && File.Exists(PathOf(task.GetAttribute("file"))))
						File.Delete(PathOf(task.GetAttribute("file")));
					if (task.HasAttribute("dir") && Directory.Exists(PathOf(task.GetAttribute("dir"))))
						Directory.Delete(PathOf(task.GetAttribute("dir")), true);
					break;
				case "fail":
					throw new BuildFailed(Expand(task.GetAttribute("message")));
				default:
					throw new BuildFailed("Invalid element <" + task.LocalName + ">. Unknown task or datatype.");
			}
		}

		private static string Expand(string text)
		{
			return Regex.Replace(text, @"\$\{([^}]+)\}", m =>
			{
				string value;
				if (!Properties.TryGetValue(m.Groups[1].Value, out value))
				{
					throw new BuildFailed("Property '" + m.Groups[1].Value + "' has not been set.");
				}
				return value;
			});
		}

		private static string PathOf(string text)
		{
			return Path.Combine(baseFolder, Program.LocalPath(Expand(text)));
		}

		private static void Write(string line)
		{
			if (!quiet || line.StartsWith("BUILD") || line.Length == 0)
			{
				Console.WriteLine(line);
			}
			if (log != null)
			{
				log.WriteLine(line);
			}
		}

		private static int Usage(string message)
		{
			Console.Error.WriteLine(message);
			Console.Error.WriteLine("For more information regarding the cause of the build failure, run the build again in debug mode.");
			Console.Error.WriteLine("Try 'nant -help' for more information");
			return 1;
		}
	}
}
