using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// An empty line in the action list that sets actions apart; it does nothing when it runs.
	/// </summary>
	public sealed class WhiteSpace : Action
	{
		public WhiteSpace()
		{
			// Placed like a note: as a new action, a sibling or a child.
			SetFlag(ActionFlags.AddNew | ActionFlags.AddChild | ActionFlags.Sibling | ActionFlags.Child, true);
		}

		internal override string GetDisplayName()
		{
			return "White Space";
		}

		internal override string GetTooltip()
		{
			return "Adds an empty line to the action list";
		}
	}
}
