namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Hash algorithms by their CryptoAPI ALG_ID (see <see cref="HashHelper.Compute"/>).
	/// </summary>
	internal enum HashAlgorithmId : uint
	{
		Md5 = 0x8003
	}
}
