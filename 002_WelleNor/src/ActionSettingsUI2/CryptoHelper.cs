using System.Security.Cryptography;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Signs the values a store sends to the licence service.
	/// </summary>
	internal static class CryptoHelper
	{
		/// <summary>
		/// The signature of data under the validation key (HMAC-SHA256). Without a key nothing
		/// can be signed: a null key throws.
		/// </summary>
		internal static byte[] Sign(byte[] data, byte[] key)
		{
			using (HMACSHA256 hmac = new HMACSHA256(key))
			{
				return hmac.ComputeHash(data);
			}
		}
	}
}
