using System;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Which parts of the licensed assembly's name a licence compares
	/// (<see cref="ComRegistryStore.MatchesAssemblyIdentity"/>): the name, the four version parts
	/// and the public key token. Written as one byte at the start of the location block.
	/// </summary>
	[Flags]
	internal enum AccessFlags2
	{
		None = 0,
		First = 1 << 0,
		Second = 1 << 1,
		Third = 1 << 2,
		Fourth = 1 << 3,
		Fifth = 1 << 4,
		Seventh = 1 << 6
	}
}
