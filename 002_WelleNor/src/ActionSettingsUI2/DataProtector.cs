using System;
using System.IO;
using System.Security.Cryptography;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Signature and hashes of licence records.
	/// </summary>
	internal static class DataProtector
	{
		/// <summary>
		/// The signature of a record's bytes under the validation key (HMAC-SHA1, 20 bytes).
		/// Without a key there is no signature: a null key throws.
		/// </summary>
		internal static byte[] Protect(byte[] key, byte[] data)
		{
			using (HMACSHA1 hmac = new HMACSHA1(key))
			{
				return hmac.ComputeHash(data);
			}
		}

		internal static byte[] Hash(byte[] data, HashAlgorithmId algorithm)
		{
			return HashHelper.Compute(data, (uint)algorithm);
		}

		/// <summary>
		/// The hash of the parts one after another; a null part throws.
		/// </summary>
		internal static byte[] Hash(byte[][] parts, HashAlgorithmId algorithm)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				foreach (byte[] part in parts)
				{
					if (part == null)
						throw new ArgumentNullException("parts");
					stream.Write(part, 0, part.Length);
				}
				return Hash(stream.ToArray(), algorithm);
			}
		}
	}
}
