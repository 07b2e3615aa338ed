namespace WelleNor
{
	/// <summary>
	/// Rank of a source of variables. When several sources define the same name, the source with
	/// the higher rank wins; members run from the lowest rank to the highest.
	/// </summary>
	internal enum PriorityLevel
	{
		Unset,
		Lowest,
		Low,
		High,
		Critical
	}
}
