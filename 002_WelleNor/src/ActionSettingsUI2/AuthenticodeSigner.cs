using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Authenticode check of a program file (<see cref="ComRegistryStore.CheckAssemblyName"/>).
	/// </summary>
	internal static class AuthenticodeSigner
	{
		/// <summary>
		/// Reports in hasSignature whether the file carries an Authenticode signature (the PE
		/// security directory), and returns whether that signature verifies: on Windows through
		/// WinVerifyTrust, elsewhere by reading the signer's certificate from the file (which
		/// checks the file's hash) and building its chain. An unsigned file returns false.
		/// checkRevocation asks for the certificates' revocation to be checked online.
		/// </summary>
		internal static bool VerifyFile(string path, bool checkRevocation, ref bool hasSignature)
		{
			hasSignature = HasSecurityDirectory(path);
			if (!hasSignature)
				return false;

			try
			{
				if (Environment.OSVersion.Platform == PlatformID.Win32NT)
					return WinVerifyTrustFile(path, checkRevocation);

				X509Certificate2 signer = new X509Certificate2(X509Certificate.CreateFromSignedFile(path));
				using (X509Chain chain = new X509Chain())
				{
					chain.ChainPolicy.RevocationMode = checkRevocation ? X509RevocationMode.Online : X509RevocationMode.NoCheck;
					return chain.Build(signer);
				}
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// True when the PE file's security directory (data directory 4) is not empty.
		/// </summary>
		private static bool HasSecurityDirectory(string path)
		{
			try
			{
				using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
				{
					Stream stream = reader.BaseStream;
					stream.Position = 0x3C;
					int peOffset = reader.ReadInt32();
					stream.Position = peOffset;
					if (reader.ReadUInt32() != 0x00004550)
						return false;

					// The optional header follows the 20-byte file header; its data directories
					// start at 96 (PE32) or 112 (PE32+) bytes into it.
					long optionalHeader = peOffset + 4 + 20;
					stream.Position = optionalHeader;
					ushort magic = reader.ReadUInt16();
					long directories = optionalHeader + (magic == 0x20b ? 112 : 96);
					stream.Position = directories + 4 * 8;
					uint address = reader.ReadUInt32();
					uint size = reader.ReadUInt32();
					return address != 0 && size != 0;
				}
			}
			catch
			{
				return false;
			}
		}

		#region WinVerifyTrust

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct WINTRUST_FILE_INFO
		{
			public int cbStruct;
			public string pcwszFilePath;
			public IntPtr hFile;
			public IntPtr pgKnownSubject;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct WINTRUST_DATA
		{
			public int cbStruct;
			public IntPtr pPolicyCallbackData;
			public IntPtr pSIPClientData;
			public int dwUIChoice;
			public int fdwRevocationChecks;
			public int dwUnionChoice;
			public IntPtr pFile;
			public int dwStateAction;
			public IntPtr hWVTStateData;
			public IntPtr pwszURLReference;
			public int dwProvFlags;
			public int dwUIContext;
		}

		private const int WTD_UI_NONE = 2;
		private const int WTD_REVOKE_NONE = 0;
		private const int WTD_REVOKE_WHOLECHAIN = 1;
		private const int WTD_CHOICE_FILE = 1;

		private static readonly Guid WINTRUST_ACTION_GENERIC_VERIFY_V2 = new Guid("00AAC56B-CD44-11d0-8CC2-00C04FC295EE");

		[DllImport("wintrust.dll", CharSet = CharSet.Unicode)]
		private static extern int WinVerifyTrust(IntPtr hwnd, [MarshalAs(UnmanagedType.LPStruct)] Guid pgActionID, ref WINTRUST_DATA pWVTData);

		private static bool WinVerifyTrustFile(string path, bool checkRevocation)
		{
			WINTRUST_FILE_INFO fileInfo = new WINTRUST_FILE_INFO();
			fileInfo.cbStruct = Marshal.SizeOf(typeof(WINTRUST_FILE_INFO));
			fileInfo.pcwszFilePath = path;

			IntPtr filePointer = Marshal.AllocHGlobal(fileInfo.cbStruct);
			try
			{
				Marshal.StructureToPtr(fileInfo, filePointer, false);
				WINTRUST_DATA data = new WINTRUST_DATA();
				data.cbStruct = Marshal.SizeOf(typeof(WINTRUST_DATA));
				data.dwUIChoice = WTD_UI_NONE;
				data.fdwRevocationChecks = checkRevocation ? WTD_REVOKE_WHOLECHAIN : WTD_REVOKE_NONE;
				data.dwUnionChoice = WTD_CHOICE_FILE;
				data.pFile = filePointer;
				return WinVerifyTrust(IntPtr.Zero, WINTRUST_ACTION_GENERIC_VERIFY_V2, ref data) == 0;
			}
			finally
			{
				Marshal.DestroyStructure(filePointer, typeof(WINTRUST_FILE_INFO));
				Marshal.FreeHGlobal(filePointer);
			}
		}

		#endregion
	}
}
