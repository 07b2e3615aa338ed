namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// The program's licence (the start's licence gate, the About box and the register command).
	/// </summary>
	internal static partial class ErrorReporter2
	{
		/// <summary>
		/// The result bits that mean the licence or the evaluation has run out: its expiry date
		/// (Bit4), a usage limit (Bit7 days since the first run, Bit8 days of use, Bit9 runs, Bit14
		/// minutes) or a clock set back (Bit10).
		/// </summary>
		private const BehaviorFlags ExpiredFlags = BehaviorFlags.Bit4 | BehaviorFlags.Bit7 | BehaviorFlags.Bit8
			| BehaviorFlags.Bit9 | BehaviorFlags.Bit10 | BehaviorFlags.Bit14;

		private static ComRegistryStore manager;

		/// <summary>
		/// The program's licence store, made on first use: the evaluation, whose licence, if one
		/// was saved, is read from the file beside the program. The product's validation key is a
		/// hidden string, so the store has none: no licence code verifies and nothing can be
		/// signed for the licence service. Set only to use another store (the tests).
		/// </summary>
		internal static ComRegistryStore Manager
		{
			get
			{
				if (manager == null)
					manager = new ComRegistryStore();
				return manager;
			}
			set
			{
				manager = value;
			}
		}

		/// <summary>
		/// True unless a verified licence without evaluation limits is in force.
		/// </summary>
		internal static bool IsEvaluation()
		{
			return Manager.IsRestricted();
		}

		/// <summary>
		/// True when the checks found the licence or the evaluation run out (ExpiredFlags).
		/// </summary>
		internal static bool IsExpired()
		{
			bool loaded = Manager.LoadState();
			return (Manager.Status & ExpiredFlags) != 0;
		}

		/// <summary>
		/// True when no licence code is held, or the one held fails its checks.
		/// </summary>
		internal static bool IsUnregistered()
		{
			return !Manager.LoadState() || Manager.IsReadOnly2();
		}

		/// <summary>
		/// The licence's own text, for the About box of a registered copy.
		/// </summary>
		internal static string GetLicenseInfo()
		{
			bool loaded = Manager.LoadState();
			return Manager.Label ?? string.Empty;
		}

		/// <summary>
		/// This machine's code, shown in the registration dialog for the vendor.
		/// </summary>
		internal static string GetDetails()
		{
			return Manager.GetMachineCode();
		}
	}
}
