// Stand-in for the .NET Framework's regasm.exe: registers the COM-visible classes of an assembly
// (ProgId and CLSID keys with InprocServer32 = mscoree.dll, Class, Assembly, RuntimeVersion, and CodeBase
// with /codebase) -- per user, under HKEY_CURRENT_USER\Software\Classes, which Windows merges into
// HKEY_CLASSES_ROOT -- or writes them to a .reg file (/regfile), or removes them (/unregister, /u).
// Options are regasm's: /codebase /regfile[:file] /tlb[:file] /unregister /u /registered /verbose /silent /s
// /nologo (/registered only concerns type libraries, which are not exported here).
// Exit codes are regasm's: 0 done, 100 error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class RegAsm
	{
		private sealed class Entry
		{
			internal string Key;
			internal string Name;
			internal string Value;
		}

		internal static int Run(string[] args)
		{
			string assemblyFile = null;
			string regFile = null;
			bool codebase = false, unregister = false, silent = false, nologo = false, verbose = false;
			foreach (string arg in args)
			{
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
						case "codebase": codebase = true; break;
						case "regfile": regFile = value ?? ""; break;
						case "unregister": case "u": unregister = true; break;
						case "registered": break;
						case "verbose": verbose = true; break;
						case "silent": case "s": silent = true; break;
						case "nologo": nologo = true; break;
						case "tlb":
							return Fail("Type library export is not available in this stand-in.");
						default:
							return Fail("Invalid command line switch: '" + arg + "'.");
					}
				}
				else if (assemblyFile == null)
				{
					assemblyFile = Program.LocalPath(arg);
				}
				else
				{
					return Fail("Invalid argument: '" + arg + "' (only one assembly may be given).");
				}
			}
			if (!nologo && !silent)
			{
				Console.WriteLine("Microsoft .NET Framework Assembly Registration Utility (WelleNor stand-in)");
				Console.WriteLine();
			}
			if (assemblyFile == null)
			{
				return Fail("No input file has been specified.");
			}
			if (!File.Exists(assemblyFile))
			{
				return Fail("Unable to locate input assembly '" + assemblyFile + "' or one of its dependencies.");
			}

			Assembly assembly;
			try
			{
				assembly = Assembly.LoadFrom(Path.GetFullPath(assemblyFile));
			}
			catch (Exception ex)
			{
				return Fail("Failed to load '" + assemblyFile + "' because it is not a valid .NET assembly: " + ex.Message);
			}

			List<Entry> entries = new List<Entry>();
			List<Type> types = ComClasses(assembly);
			foreach (Type type in types)
			{
				string clsid = "{" + ClassId(type).ToString().ToUpperInvariant() + "}";
				string progId = Marshal.GenerateProgIdForType(type);
				if (string.IsNullOrEmpty(progId))
				{
					progId = type.FullName;
				}
				entries.Add(new Entry { Key = progId, Name = "", Value = type.FullName });
				entries.Add(new Entry { Key = progId + "\\CLSID", Name = "", Value = clsid });
				entries.Add(new Entry { Key = "CLSID\\" + clsid, Name = "", Value = type.FullName });
				string server = "CLSID\\" + clsid + "\\InprocServer32";
				entries.Add(new Entry { Key = server, Name = "", Value = "mscoree.dll" });
				entries.Add(new Entry { Key = server, Name = "ThreadingModel", Value = "Both" });
				entries.Add(new Entry { Key = server, Name = "Class", Value = type.FullName });
				entries.Add(new Entry { Key = server, Name = "Assembly", Value = assembly.FullName });
				entries.Add(new Entry { Key = server, Name = "RuntimeVersion", Value = assembly.ImageRuntimeVersion });
				if (codebase)
				{
					entries.Add(new Entry { Key = server, Name = "CodeBase", Value = new Uri(Path.GetFullPath(assemblyFile)).AbsoluteUri });
				}
				entries.Add(new Entry { Key = "CLSID\\" + clsid + "\\ProgId", Name = "", Value = progId });
				if (verbose)
				{
					Console.WriteLine("Types registered: " + type.FullName + ", CLSID: " + clsid);
				}
			}

			if (regFile != null)
			{
				if (unregister)
				{
					return Fail("The /regfile option can not be used with the /unregister option.");
				}
				if (regFile.Length == 0)
				{
					regFile = Path.ChangeExtension(assemblyFile, ".reg");
				}
				WriteRegFile(Program.LocalPath(regFile), entries);
				if (!silent)
				{
					Console.WriteLine("Registry script '" + Path.GetFullPath(Program.LocalPath(regFile)) + "' generated successfully");
				}
				return 0;
			}

			using (RegistryKey classes = Registry.CurrentUser.CreateSubKey(@"Software\Classes"))
			{
				if (unregister)
				{
					foreach (string key in entries.Select(e => e.Key.Split('\\')[0] == "CLSID" ? "CLSID\\" + e.Key.Split('\\')[1] : e.Key.Split('\\')[0]).Distinct())
					{
						classes.DeleteSubKeyTree(key, false);
					}
				}
				else
				{
					foreach (Entry entry in entries)
					{
						using (RegistryKey key = classes.CreateSubKey(entry.Key))
						{
							key.SetValue(entry.Name, entry.Value);
						}
					}
				}
			}
			if (!silent)
			{
				Console.WriteLine(unregister ? "Types un-registered successfully" : "Types registered successfully");
			}
			return 0;
		}

		/// <summary>
		/// Public, non-abstract, non-generic classes with a public default constructor that are COM-visible
		/// (their ComVisible, else the assembly's, else visible).
		/// </summary>
		private static List<Type> ComClasses(Assembly assembly)
		{
			ComVisibleAttribute assemblyVisible = (ComVisibleAttribute)Attribute.GetCustomAttribute(assembly, typeof(ComVisibleAttribute));
			List<Type> result = new List<Type>();
			foreach (Type type in assembly.GetExportedTypes())
			{
				if (!type.IsClass || type.IsAbstract || type.IsGenericTypeDefinition || type.GetConstructor(Type.EmptyTypes) == null)
				{
					continue;
				}
				ComVisibleAttribute visible = (ComVisibleAttribute)Attribute.GetCustomAttribute(type, typeof(ComVisibleAttribute));
				bool isVisible = visible != null ? visible.Value : (assemblyVisible == null || assemblyVisible.Value);
				if (isVisible)
				{
					result.Add(type);
				}
			}
			return result;
		}

		/// <summary>
		/// The class's Guid attribute, else a GUID made from its full name and assembly name (the same
		/// every time).
		/// </summary>
		private static Guid ClassId(Type type)
		{
			GuidAttribute guid = (GuidAttribute)Attribute.GetCustomAttribute(type, typeof(GuidAttribute));
			if (guid != null)
			{
				return new Guid(guid.Value);
			}
			using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
			{
				return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(type.FullName + ", " + type.Assembly.GetName().Name)));
			}
		}

		private static void WriteRegFile(string path, List<Entry> entries)
		{
			StringBuilder text = new StringBuilder();
			text.AppendLine("REGEDIT4");
			foreach (IGrouping<string, Entry> key in entries.GroupBy(e => e.Key))
			{
				text.AppendLine();
				text.AppendLine("[HKEY_CLASSES_ROOT\\" + key.Key + "]");
				foreach (Entry entry in key)
				{
					string value = "\"" + entry.Value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
					text.AppendLine((entry.Name.Length == 0 ? "@" : "\"" + entry.Name + "\"") + "=" + value);
				}
			}
			File.WriteAllText(path, text.ToString());
		}

		private static int Fail(string message)
		{
			Console.Error.WriteLine("RegAsm : error RA0000 : " + message);
			return 100;
		}
	}
}
