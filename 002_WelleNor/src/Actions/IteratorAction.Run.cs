using System;
using System.Collections.Generic;
using System.Globalization;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// The run-time half of an iterator: each call of ExecuteChildren is one iteration, logged in
	/// a section of its own, with the iterator's variables in scope.
	/// </summary>
	public partial class IteratorAction
	{
		/// <summary>
		/// The number of iterations the running loop expects; set by the iterator before it loops.
		/// </summary>
		internal int m_iterationCount;

		/// <summary>
		/// The number of iterations run since the loop started.
		/// </summary>
		int iterationIndex;

		/// <summary>
		/// Names of the preset variables that hold the number of the running iteration.
		/// </summary>
		readonly List<string> indexVariables = new List<string>();

		/// <summary>
		/// Declares a variable the iterator fills itself; with holdsIndex it holds the number of the
		/// running iteration, counted from 0.
		/// </summary>
		internal void AddPresetVariableDecl(string name, bool holdsIndex)
		{
			if (GetVariables().Find(name) == null)
				GetVariables().Add(new LocalVariablesSetting(name, null));
			if (holdsIndex && !indexVariables.Contains(name))
				indexVariables.Add(name);
		}

		/// <summary>
		/// Runs one iteration: the children in a log section named by GetIterationSectionName,
		/// with the iterator's variables in scope. A Continue in the children ends the iteration.
		/// A failed child fails the iterator; with rethrow false an iterator that ignores its
		/// errors goes on with the next iteration and this returns false.
		/// </summary>
		internal override bool ExecuteChildren(bool rethrow)
		{
			BuildManager manager = RunningBuild;
			foreach (string name in indexVariables)
			{
				VariableSetting variable = GetVariables().Find(name);
				if (variable != null)
					variable.Value = iterationIndex;
			}
			Log(GetIterationSectionName(), SectionType.Iteration, LogMessageType.Normal);
			iterationIndex++;
			try
			{
				manager.RunList(Childs, this, GetVariables());
				return true;
			}
			catch (BuildManager.FlowException flow)
			{
				if (flow.Kind != BuildManager.FlowKind.Continue || flow.Target != this)
					throw;
				return true;
			}
			catch (ActionFailedException)
			{
				if (!rethrow && IgnoreError)
					return false;
				throw;
			}
			finally
			{
				CloseLogSection();
			}
		}

		/// <summary>
		/// Ends the running iteration; the loop goes on with the next one.
		/// </summary>
		internal void Continue()
		{
			throw new BuildManager.FlowException(BuildManager.FlowKind.Continue, this, ActionResult.Success);
		}

		/// <summary>
		/// Ends the loop; the actions after it run on.
		/// </summary>
		internal void Break()
		{
			throw new BuildManager.FlowException(BuildManager.FlowKind.Break, this, ActionResult.Success);
		}

		/// <summary>
		/// Ends the loop: drops the data kept for the iterations' threads and starts the count
		/// again.
		/// </summary>
		internal void EndIteration()
		{
			RunningBuild.ClearThreadSpecificData(this);
			iterationIndex = 0;
		}

		/// <summary>
		/// True when this thread runs an iteration with its own copy of the iterator's values.
		/// </summary>
		internal bool IsAThreadWithSpecificData()
		{
			return RunningBuild.HasThreadSpecificData(this);
		}

		/// <summary>
		/// Keeps the current values of the iterator for the thread with the given id, which then
		/// reads them instead of the values the loop moves on to; each iterator stores its own.
		/// </summary>
		public virtual void SetThreadSpecificData(string threadID)
		{
		}

		/// <summary>
		/// The kind of loop, as it appears in the name of an iteration's log section.
		/// </summary>
		public virtual string GetIterationTypeName()
		{
			return GetDisplayName();
		}

		/// <summary>
		/// The heading of the log section of the running iteration.
		/// </summary>
		public virtual string GetIterationSectionName()
		{
			string number = (iterationIndex + 1).ToString(CultureInfo.InvariantCulture);
			if (m_iterationCount > 0)
				number += "/" + m_iterationCount.ToString(CultureInfo.InvariantCulture);
			return GetIterationTypeName() + " " + number;
		}
	}
}
