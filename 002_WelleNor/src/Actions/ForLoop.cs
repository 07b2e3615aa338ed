using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Runs its children once for each value of a counter, from From to To (both included) in
	/// steps of Step; the counter is a variable of the loop named VariableName. The three numbers
	/// may hold variables and are read when the loop starts.
	/// </summary>
	public sealed class ForLoop : IteratorAction
	{
		internal string VariableName = "";
		internal object From = "1";
		internal object To = "10";
		internal object Step = "1";

		public ForLoop()
		{
		}

		internal override string GetCategory()
		{
			return "Flow Control";
		}

		internal override string GetDisplayName()
		{
			return "For Loop";
		}

		internal override string GetDescription()
		{
			return string.Format("for {0} = {1} to {2} step {3}", VariableName, From, To, Step);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new ForLoopSettingsPage());
		}

		internal override bool Execute()
		{
			if (CommonHelpers.IsNullOrEmpty(VariableName))
				return Error(InvalidDesignMessage + "no loop variable is given.");

			long from, to, step;
			try
			{
				from = RunningBuild.TryParseInt64(From);
				to = RunningBuild.TryParseInt64(To);
				step = RunningBuild.TryParseInt64(Step);
			}
			catch (Exception ex)
			{
				return Error(InvalidDesignMessage + CommonHelpers.FlattenExceptionMessages(ex));
			}
			if (step == 0)
				return Error(InvalidDesignMessage + "the step is 0.");

			// The counter is the loop's only variable; it is seen by the children and ends with the
			// loop.
			GetVariables().Reset();
			VariableSetting counter = new LocalVariablesSetting(VariableName, null);
			counter.ValueType = VariableType.Int64;
			GetVariables().Add(counter);

			m_iterationCount = (int)Math.Max(0, (to - from) / step + 1);
			try
			{
				for (long i = from; step > 0 ? i <= to : i >= to; i += step)
				{
					counter.Value = i;
					ExecuteChildren(false);
				}
			}
			finally
			{
				EndIteration();
			}
			return true;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, VariableName, "VariableName");
			CommonHelpers.SetAttribute(node, Convert.ToString(From, CultureInfo.InvariantCulture), "From");
			CommonHelpers.SetAttribute(node, Convert.ToString(To, CultureInfo.InvariantCulture), "To");
			CommonHelpers.SetAttribute(node, Convert.ToString(Step, CultureInfo.InvariantCulture), "Step");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			VariableName = CommonHelpers.GetAttribute(node, VariableName, "VariableName");
			From = CommonHelpers.GetAttribute(node, Convert.ToString(From, CultureInfo.InvariantCulture), "From");
			To = CommonHelpers.GetAttribute(node, Convert.ToString(To, CultureInfo.InvariantCulture), "To");
			Step = CommonHelpers.GetAttribute(node, Convert.ToString(Step, CultureInfo.InvariantCulture), "Step");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			ForLoop loop = (ForLoop)action;
			VariableName = loop.VariableName;
			From = loop.From;
			To = loop.To;
			Step = loop.Step;
		}
	}
}
