using System;
using System.Security.Cryptography;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Hashes by CryptoAPI algorithm id (ALG_ID).
	/// </summary>
	internal static class HashHelper
	{
		/// <summary>
		/// The hash of data; algId is a CryptoAPI ALG_ID (0x8003 is MD5, the one the licence code
		/// uses).
		/// </summary>
		internal static byte[] Compute(byte[] data, uint algId)
		{
			switch (algId)
			{
				case (uint)HashAlgorithmId.Md5:
					using (MD5 md5 = MD5.Create())
					{
						return md5.ComputeHash(data);
					}
				default:
					throw new ArgumentOutOfRangeException("algId");
			}
		}
	}
}
