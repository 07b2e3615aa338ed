namespace WelleNor.Actions
{
	/// <summary>
	/// Switches of the strong-name tool that the .NET tool actions pass.
	/// </summary>
	internal static class ArgumentConstants
	{
		/// <summary>
		/// Makes a new key pair; the key size and the key file follow it ("sn -k [size] file").
		/// </summary>
		internal const string Keysize = "-k";
	}
}
