using System;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// The flags word of a licence record (<see cref="ComRegistryStore.Flags"/>): which blocks
	/// the record carries (see ComRegistryStore.Serialize) and which checks RunChecks applies.
	/// Written as a 4-byte int at the start of the record.
	/// </summary>
	[Flags]
	internal enum AccessFlags3
	{
		None = 0,
		Enabled = 1 << 0,
		FlagsField = 1 << 1,
		Name = 1 << 2,
		Version = 1 << 3,
		Timestamp = 1 << 4,
		AssemblyIdentity = 1 << 5,
		PublicKey = 1 << 6,
		Core = 1 << 7,
		Strict = 1 << 8,
		SessionReset = 1 << 9,
		License2 = 1 << 10,
		NoDesigner = 1 << 11,
		NoRuntime = 1 << 12,
		Expiry = 1 << 13,
		TrialPeriod = 1 << 14,
		RenewalPeriod = 1 << 15,
		ThirdPeriod = 1 << 16,
		Instance2 = 1 << 17,
		Renewal = 1 << 18,
		Trial = 1 << 19,
		CompilerFlags = 1 << 20,
		Location = 1 << 21,
		Signature = 1 << 22,
		Environment = 1 << 23,
		Hash = 1 << 24,
		Clock = 1 << 25,
		Origin = 1 << 26,
		Description = 1 << 27,
		Unsigned = 1 << 28,
		Detached = 1 << 29
	}
}
