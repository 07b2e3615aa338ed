using System;
using System.Collections.Generic;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// The run-time half of an action with children: whether and how its children run.
	/// </summary>
	public partial class ActionWithChildren
	{
		/// <summary>
		/// Set by Execute when the build is to run the children after the action; cleared before
		/// each run.
		/// </summary>
		internal bool EnableChildren;

		/// <summary>
		/// Set by a Try while it runs its body: a failure of a child then ends the body with a
		/// TryException, and the Catch and Finally children are left to the Try.
		/// </summary>
		internal bool IsTry;

		/// <summary>
		/// Runs the given next action of the list even though it is an Else or ElseIf, which the
		/// build otherwise passes over.
		/// </summary>
		internal void SkipToNextBrother(Action next)
		{
			RunningBuild.SkipTo(next);
		}

		/// <summary>
		/// Runs the children once, in order. A failed child fails this action: the failure is
		/// thrown on, as a TryException inside a Try. With rethrow false, an action that ignores
		/// its errors goes on after a failed child and this returns false.
		/// </summary>
		internal virtual bool ExecuteChildren(bool rethrow)
		{
			List<Action> children = new List<Action>();
			foreach (Action child in Childs)
			{
				if (IsTry && (child is Catch || child is Finally))
					continue;
				children.Add(child);
			}
			try
			{
				RunningBuild.RunList(children, this, null);
				return true;
			}
			catch (ActionFailedException)
			{
				if (IsTry)
					throw new TryException(RunningBuild.LastFailedAction, RunningBuild.LastFailedAction.GetDisplayName());
				if (!rethrow && IgnoreError)
					return false;
				throw;
			}
		}
	}
}
