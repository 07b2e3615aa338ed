namespace WelleNor
{
	/// <summary>
	/// A source of variables: the project, an action list, the user settings, the environment,
	/// a running build. Its record holds the variables; its rank decides which source wins when
	/// two define the same name.
	/// </summary>
	internal interface IRecordSource
	{
		/// <summary>
		/// The variables of this source; may be null when the source has none.
		/// </summary>
		BuildProjectHandle GetRecord();

		/// <summary>
		/// The rank of this source.
		/// </summary>
		PriorityLevel GetSummary();

		string GetName();

		string GetDescription();

		/// <summary>
		/// The prefix under which the variables of this source are known, as in "title.name".
		/// </summary>
		string GetTitle();
	}
}
