using System.Drawing;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Runs actions if the previous active task was not performed
	/// </summary>
	public sealed class Else : ActionWithChildren
	{
		public Else() {
			// Locked is set as soon as the action is made, before it can be placed in a sequence.
			SetFlag(ActionFlags.Locked, true);
		}
	
		internal override bool Execute()
		{
			// The branch marks itself as current for the thread and reports success without
			// running anything itself.
			BuildManager.SetCurrentActionForThread(this, true);
			return true;
		}

		internal override string GetCategory()
		{
			return R.Else;
		}

		internal override string GetDisplayName()
		{
			return R.Else_;
		}

		internal override Image GetIcon()
		{
			return GraphicalResources.R.Else;
		}
	}
}
