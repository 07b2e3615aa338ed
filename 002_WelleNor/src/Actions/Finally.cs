using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// The part of a Try that runs after its body, whether the body failed or not.
	/// </summary>
	public sealed class Finally : ActionWithChildren
	{
		public Finally()
		{
		}

		internal override string GetCategory()
		{
			return "Error Handling";
		}

		internal override string GetDisplayName()
		{
			return "Finally";
		}

		/// <summary>
		/// Runs the children; the Try decides when this runs.
		/// </summary>
		internal override bool Execute()
		{
			EnableChildren = true;
			return true;
		}
	}
}
