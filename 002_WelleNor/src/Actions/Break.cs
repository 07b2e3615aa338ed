using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// Leaves the nearest enclosing loop; the actions after the loop run on.
	/// </summary>
	public sealed class Break : ExitAction
	{
		public Break()
		{
		}

		internal override string GetCategory()
		{
			return "Flow Control";
		}

		internal override string GetDisplayName()
		{
			return "Break";
		}

		/// <summary>
		/// Ends the enclosing loop; outside any loop there is nothing to leave.
		/// </summary>
		internal override bool RunProgram()
		{
			IteratorAction loop = EnclosingLoop;
			if (loop != null)
				loop.Break();
			return true;
		}
	}
}
