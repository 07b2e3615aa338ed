// Stand-in for MbUnit's console runner (MbUnit.Cons.exe):
//   MbUnit.Cons [/report-folder:dir|/rf:dir] [/report-type:Xml|Text|/rt:...] [/filter-category:c|/fc:c]
//               [/exclude-category:c|/ec:c] [/verbose|/v] assembly...
// loads each test assembly and runs the public methods marked [Test] (an attribute named TestAttribute, as
// MbUnit.Framework's) of the classes marked [TestFixture], a new instance for each; a category is an attribute
// named CategoryAttribute whose first argument is its name. It prints each result and, with a report folder,
// writes mbunit-report.xml (or .txt) there. Exit code 0 when every test passed, 1 when a test failed or an
// argument is wrong.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class MbUnitConsole
	{
		private sealed class Result
		{
			internal string Name;
			internal bool Passed;
			internal string Message;
		}

		internal static int Run(string[] args)
		{
			string reportFolder = null, reportType = "Xml", category = null, excluded = null;
			bool verbose = false;
			List<string> assemblies = new List<string>();
			foreach (string arg in args)
			{
				if (arg.Length == 0)
				{
					continue;
				}
				if (Program.IsSwitch(arg))
				{
					string option = arg.Substring(1);
					string value = "";
					int colon = option.IndexOf(':');
					if (colon >= 0)
					{
						value = option.Substring(colon + 1);
						option = option.Substring(0, colon);
					}
					switch (option.ToLowerInvariant())
					{
						case "report-folder": case "rf": reportFolder = Program.LocalPath(value); break;
						case "report-type": case "rt": reportType = value; break;
						case "filter-category": case "fc": category = value; break;
						case "exclude-category": case "ec": excluded = value; break;
						case "verbose": case "v": verbose = true; break;
						default:
							Console.Error.WriteLine("Unknown option: " + arg);
							return 1;
					}
				}
				else
				{
					assemblies.Add(Program.LocalPath(arg));
				}
			}
			if (assemblies.Count == 0)
			{
				Console.Error.WriteLine("No test assembly was given.");
				return 1;
			}

			List<Result> results = new List<Result>();
			foreach (string file in assemblies)
			{
				if (!File.Exists(file))
				{
					Console.Error.WriteLine("Assembly not found: " + file);
					return 1;
				}
				Assembly assembly = Assembly.LoadFrom(Path.GetFullPath(file));
				foreach (Type fixture in assembly.GetExportedTypes().Where(t => Has(t, "TestFixtureAttribute")))
				{
					foreach (MethodInfo test in fixture.GetMethods().Where(m => Has(m, "TestAttribute") && m.GetParameters().Length == 0))
					{
						string[] categories = Categories(fixture).Concat(Categories(test)).ToArray();
						if ((category != null && !categories.Contains(category)) || (excluded != null && categories.Contains(excluded)))
						{
							continue;
						}
						Result result = new Result { Name = fixture.FullName + "." + test.Name, Passed = true };
						try
						{
							test.Invoke(Activator.CreateInstance(fixture), null);
						}
						catch (TargetInvocationException ex)
						{
							result.Passed = false;
							result.Message = ex.InnerException.GetType().Name + ": " + ex.InnerException.Message;
						}
						results.Add(result);
						if (verbose || !result.Passed)
						{
							Console.WriteLine("[" + (result.Passed ? "success" : "failure") + "] " + result.Name + (result.Passed ? "" : ": " + result.Message));
						}
					}
				}
			}

			int failed = results.Count(r => !r.Passed);
			Console.WriteLine(string.Format("{0} run, {1} passed, {2} failed", results.Count, results.Count - failed, failed));
			if (reportFolder != null)
			{
				Directory.CreateDirectory(reportFolder);
				if (reportType.Equals("Text", StringComparison.OrdinalIgnoreCase))
				{
					File.WriteAllLines(Path.Combine(reportFolder, "mbunit-report.txt"), results.Select(r => (r.Passed ? "passed " : "failed ") + r.Name + (r.Passed ? "" : ": " + r.Message)));
				}
				else
				{
					XmlDocument report = new XmlDocument();
					XmlElement root = report.CreateElement("report-result");
					root.SetAttribute("run", results.Count.ToString());
					root.SetAttribute("success", (results.Count - failed).ToString());
					root.SetAttribute("failure", failed.ToString());
					foreach (Result result in results)
					{
						XmlElement run = report.CreateElement("run");
						run.SetAttribute("name", result.Name);
						run.SetAttribute("result", result.Passed ? "success" : "failure");
						if (!result.Passed) run.InnerText = result.Message;
						root.AppendChild(run);
					}
					report.AppendChild(root);
					report.Save(Path.Combine(reportFolder, "mbunit-report.xml"));
				}
			}
			return failed == 0 ? 0 : 1;
		}

		private static bool Has(MemberInfo member, string attributeName)
		{
			return member.GetCustomAttributes(true).Any(a => a.GetType().Name == attributeName);
		}

		private static IEnumerable<string> Categories(MemberInfo member)
		{
			foreach (CustomAttributeData data in member.GetCustomAttributesData())
			{
				if (data.AttributeType.Name == "CategoryAttribute" && data.ConstructorArguments.Count > 0)
				{
					yield return Convert.ToString(data.ConstructorArguments[0].Value);
				}
			}
		}
	}
}
