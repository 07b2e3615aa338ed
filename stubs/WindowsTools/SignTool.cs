// Stand-in for the Windows SDK's signtool.exe, with its commands and options:
//   signtool sign /f certificate.pfx [/p password] [/fd alg] [/d desc] [/du url] [/t url|/tr url] [/q|/v] file...
//   signtool timestamp /t url|/tr url [/q|/v] file...
//   signtool verify [/pa] [/q|/v] file...
// Signing makes an RSA signature of the file with the certificate's private key; it is kept beside the file in
// file.sig (the certificate, the signature and, after timestamping, the time server and time), and verify checks
// it against the file. Certificates from a store (/a, /n, /sha1, /s ...) are not available here.
// Exit codes are signtool's: 0 done, 1 failed, 2 done with warnings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace WelleNor.Stubs.WindowsTools
{
	internal static class SignTool
	{
		internal static int Run(string[] args)
		{
			if (args.Length == 0)
			{
				return Error("A required parameter is missing.\nUsage: signtool <command> [options]");
			}
			string command = args[0].ToLowerInvariant();
			if (command != "sign" && command != "timestamp" && command != "verify")
			{
				return Error("Invalid command: " + args[0]);
			}

			Dictionary<string, string> options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			List<string> files = new List<string>();
			HashSet<string> withValue = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "f", "p", "fd", "td", "t", "tr", "d", "du", "n", "i", "r", "s", "sha1", "c", "csp", "kc", "u", "ac", "o", "tw", "ca" };
			for (int i = 1; i < args.Length; i++)
			{
				string arg = args[i];
				if (Program.IsSwitch(arg))
				{
					string name = arg.Substring(1);
					if (withValue.Contains(name))
					{
						if (++i >= args.Length) return Error("Missing value for option " + arg);
						options[name] = args[i];
					}
					else
					{
						options[name] = "";
					}
				}
				else if (arg.Length > 0)
				{
					files.Add(Program.LocalPath(arg));
				}
			}
			if (files.Count == 0)
			{
				return Error("A required parameter is missing.");
			}
			bool quiet = options.ContainsKey("q");
			foreach (string file in files)
			{
				if (!File.Exists(file))
				{
					return Error("File not found: " + file);
				}
			}

			if (command == "sign")
			{
				string pfx;
				if (!options.TryGetValue("f", out pfx))
				{
					return Error("No certificates were found that met all the given criteria.");
				}
				string password;
				options.TryGetValue("p", out password);
				X509Certificate2 certificate;
				try
				{
					certificate = new X509Certificate2(Program.LocalPath(pfx), password ?? "", X509KeyStorageFlags.Exportable);
				}
				catch (Exception ex)
				{
					return Error("The specified PFX password is not correct, or the file is not a certificate: " + ex.Message);
				}
				RSA key = certificate.PrivateKey as RSA;
				if (key == null)
				{
					return Error("The certificate has no private key to sign with.");
				}
				foreach (string file in files)
				{
					byte[] signature = ((RSACryptoServiceProvider)key).SignData(File.ReadAllBytes(file), "SHA256");
					List<string> lines = new List<string>
					{
						"Subject: " + certificate.Subject,
						"Certificate: " + Convert.ToBase64String(certificate.Export(X509ContentType.Cert)),
						"Signature: " + Convert.ToBase64String(signature),
					};
					string server;
					if (options.TryGetValue("t", out server) || options.TryGetValue("tr", out server))
					{
						lines.Add("Timestamp: " + server + " " + DateTime.UtcNow.ToString("o"));
					}
					File.WriteAllLines(file + ".sig", lines);
					if (!quiet) Console.WriteLine("Done Adding Additional Store\nSuccessfully signed: " + file);
				}
				return 0;
			}

			if (command == "timestamp")
			{
				string server;
				if (!options.TryGetValue("t", out server) && !options.TryGetValue("tr", out server))
				{
					return Error("A timestamp server URL (/t or /tr) is required.");
				}
				foreach (string file in files)
				{
					if (!File.Exists(file + ".sig"))
					{
						return Error("The file is not signed: " + file);
					}
					File.AppendAllText(file + ".sig", "Timestamp: " + server + " " + DateTime.UtcNow.ToString("o") + Environment.NewLine);
					if (!quiet) Console.WriteLine("Successfully timestamped: " + file);
				}
				return 0;
			}

			int result = 0;
			foreach (string file in files)
			{
				Dictionary<string, string> sig = new Dictionary<string, string>();
				if (File.Exists(file + ".sig"))
				{
					foreach (string line in File.ReadAllLines(file + ".sig"))
					{
						int colon = line.IndexOf(": ");
						if (colon > 0) sig[line.Substring(0, colon)] = line.Substring(colon + 2);
					}
				}
				if (!sig.ContainsKey("Signature"))
				{
					return Error("No signature found.\nFile: " + file);
				}
				X509Certificate2 certificate = new X509Certificate2(Convert.FromBase64String(sig["Certificate"]));
				RSACryptoServiceProvider key = (RSACryptoServiceProvider)certificate.PublicKey.Key;
				if (!key.VerifyData(File.ReadAllBytes(file), "SHA256", Convert.FromBase64String(sig["Signature"])))
				{
					return Error("WinVerifyTrust returned error: the digital signature of the object did not verify.\nFile: " + file);
				}
				if (!sig.ContainsKey("Timestamp"))
				{
					Console.WriteLine("SignTool Warning: File is signed but not timestamped: " + file);
					result = 2;
				}
				if (!quiet) Console.WriteLine("Successfully verified: " + file + " (signed by " + sig["Subject"] + ")");
			}
			return result;
		}

		private static int Error(string message)
		{
			Console.Error.WriteLine("SignTool Error: " + message);
			return 1;
		}
	}
}
