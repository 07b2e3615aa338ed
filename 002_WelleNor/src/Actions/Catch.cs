using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// The part of a Try that runs when its body failed; Try.ExceptionAction names the action
	/// that failed.
	/// </summary>
	public sealed class Catch : ActionWithChildren
	{
		public Catch()
		{
		}

		internal override string GetCategory()
		{
			return "Error Handling";
		}

		internal override string GetDisplayName()
		{
			return "Catch";
		}

		/// <summary>
		/// Runs the children; the Try decides whether this runs at all.
		/// </summary>
		internal override bool Execute()
		{
			EnableChildren = true;
			return true;
		}
	}
}
