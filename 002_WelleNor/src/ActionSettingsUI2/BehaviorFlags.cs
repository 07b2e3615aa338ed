using System;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// The result bits of <see cref="ComRegistryStore.RunChecks"/>: None means every check
	/// passed; Bit0 alone means the checks have not run yet; each other bit is one failed check
	/// (see RunChecks for which check sets which bit).
	/// </summary>
	[Flags]
	public enum BehaviorFlags
	{
		None = 0,
		Bit0 = 1 << 0,
		Bit2 = 1 << 2,
		Bit3 = 1 << 3,
		Bit4 = 1 << 4,
		Bit5 = 1 << 5,
		Bit6 = 1 << 6,
		Bit7 = 1 << 7,
		Bit8 = 1 << 8,
		Bit9 = 1 << 9,
		Bit10 = 1 << 10,
		Bit11 = 1 << 11,
		Bit12 = 1 << 12,
		Bit13 = 1 << 13,
		Bit14 = 1 << 14,
		Bit15 = 1 << 15,
		Bit16 = 1 << 16,
		Bit17 = 1 << 17,
		Bit18 = 1 << 18,
		Bit19 = 1 << 19,
		Bit20 = 1 << 20,
		Bit21 = 1 << 21,
		Bit22 = 1 << 22,

		/// <summary>
		/// Every failure bit (Bit2 to Bit22).
		/// </summary>
		CommonFlags = Bit2 | Bit3 | Bit4 | Bit5 | Bit6 | Bit7 | Bit8 | Bit9 | Bit10 | Bit11 | Bit12 | Bit13 | Bit14 | Bit15
			| Bit16 | Bit17 | Bit18 | Bit19 | Bit20 | Bit21 | Bit22
	}
}
