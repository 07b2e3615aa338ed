using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// Leaves the nearest enclosing action group: the rest of the group is passed over, the group
	/// ends with the result the step names (ExitCode), and the actions after the group run on.
	/// </summary>
	public sealed class ExitActionGroup : ExitAction
	{
		public ExitActionGroup()
		{
		}

		internal override string GetCategory()
		{
			return "Flow Control";
		}

		internal override string GetDisplayName()
		{
			return "Exit Action Group";
		}

		internal override string GetDescription()
		{
			return ExitCode.ToString();
		}

		/// <summary>
		/// Outside any group there is nothing to leave.
		/// </summary>
		internal override bool RunProgram()
		{
			for (Action ancestor = Parent; ancestor != null; ancestor = ancestor.Parent)
			{
				if (ancestor is ActionGroup)
					throw new BuildManager.FlowException(BuildManager.FlowKind.Break, ancestor, ExitCode);
			}
			return true;
		}
	}
}
