using System.Security.Cryptography;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Decrypts the licence service's answers.
	/// </summary>
	internal static class Cipher
	{
		/// <summary>
		/// AES-CBC with PKCS7 padding; the AES key is the SHA-256 of the validation key and the IV
		/// its MD5. A null key throws.
		/// </summary>
		internal static byte[] Decrypt(byte[] data, byte[] key)
		{
			using (SHA256 sha = SHA256.Create())
			using (MD5 md5 = MD5.Create())
			using (Aes aes = Aes.Create())
			{
				aes.Key = sha.ComputeHash(key);
				aes.IV = md5.ComputeHash(key);
				aes.Mode = CipherMode.CBC;
				aes.Padding = PaddingMode.PKCS7;
				using (ICryptoTransform decryptor = aes.CreateDecryptor())
				{
					return decryptor.TransformFinalBlock(data, 0, data.Length);
				}
			}
		}
	}
}
