using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Checks the strong-name signature of the program's assembly as it is installed on disk.
	/// </summary>
	internal static class StrongNameVerifier
	{
		/// <summary>
		/// Throws a SecurityException when the installed assembly carries a strong name whose
		/// signature does not match the file (the file was changed after signing, or it was only
		/// delay-signed). An assembly built without a strong name has no signature to check.
		/// </summary>
		internal static void VerifyInstalledAssembly()
		{
			Assembly assembly = typeof(StrongNameVerifier).Assembly;
			byte[] publicKey = assembly.GetName().GetPublicKey();
			if (publicKey == null || publicKey.Length == 0)
			{
				return;
			}
			if (!IsSignatureValid(assembly.Location, publicKey))
			{
				throw new SecurityException("The strong-name signature of " + assembly.Location + " is not valid.");
			}
		}

		private static bool IsSignatureValid(string path, byte[] publicKey)
		{
			// Mono verifies with its Mono.Security.StrongName; the .NET Framework with mscoree.
			Type strongName = Type.GetType("Mono.Security.StrongName, Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
			if (strongName != null)
			{
				object verifier = Activator.CreateInstance(strongName, new object[] { publicKey });
				return (bool)strongName.GetMethod("Verify", new Type[] { typeof(string) }).Invoke(verifier, new object[] { path });
			}
			bool verified;
			return StrongNameSignatureVerificationEx(path, true, out verified) && verified;
		}

		[DllImport("mscoree.dll", CharSet = CharSet.Unicode)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool StrongNameSignatureVerificationEx(string filePath, [MarshalAs(UnmanagedType.U1)] bool forceVerification, [MarshalAs(UnmanagedType.U1)] out bool wasVerified);
	}
}
