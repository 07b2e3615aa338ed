using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Runs an action list, of this project or of another project file, with the given variables
	/// as its local variables. Every build starts with one: the build of a list is an
	/// ExecuteActionList that runs it.
	/// </summary>
	public sealed class ExecuteActionList : Action
	{
		/// <summary>
		/// True to run a list of this project; false to run a list of the project at FilePath.
		/// </summary>
		internal bool BuildProject = true;

		/// <summary>
		/// The project file whose list runs when BuildProject is false; may hold variables.
		/// </summary>
		internal string FilePath;

		/// <summary>
		/// Id of the list to run; its name is ExecuteProjectActionName, tried when no list has the
		/// id.
		/// </summary>
		internal string ExecuteProjectAction;
		internal string ExecuteProjectActionName;

		/// <summary>
		/// Variables handed to the list; their values may refer to the caller's variables.
		/// </summary>
		internal BuildProjectHandle TypeFilter = new BuildProjectHandle();

		public ExecuteActionList()
		{
		}

		internal override string GetDisplayName()
		{
			return "Execute Action List";
		}

		internal override string GetDescription()
		{
			return ExecuteProjectActionName ?? ExecuteProjectAction;
		}

		/// <summary>
		/// The name of the list, which names a build of it.
		/// </summary>
		internal override string GetResult()
		{
			return ExecuteProjectActionName ?? ExecuteProjectAction;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new BuildProjectSettingsPanel());
		}

		internal override bool Execute()
		{
			WelleNor.BuildProject project = Project;
			if (!BuildProject)
			{
				project = new WelleNor.BuildProject();
				project.LoadProject(ExpandEnvVars(FilePath));
				foreach (ProjectActionList other in project.ActionLists)
				{
					foreach (Action action in other.EnumerateAllActions())
						action.Initialize();
				}
			}

			ProjectActionList list = project.GetActionListFromNameOrID(ExecuteProjectAction);
			if (list == null && ExecuteProjectActionName != null)
				list = project.GetActionListFromName(ExecuteProjectActionName);
			if (list == null)
				return Error(CommonHelpers.Format(StringTable.ReadString(930), new object[] { ExecuteProjectAction }));

			BuildProjectHandle arguments = new BuildProjectHandle();
			foreach (VariableSetting variable in TypeFilter)
			{
				string text = variable.Value as string;
				arguments.Add(new LocalVariablesSetting(variable.Name, text != null ? ExpandEnvVars(text) : variable.Value));
			}

			ActionResult result = RunningBuild.RunActionList(list, this, arguments);
			return result != ActionResult.Failure;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, BuildProject, "BuildProject");
			CommonHelpers.SetAttribute(node, FilePath, "FilePath");
			CommonHelpers.SetAttribute(node, ExecuteProjectAction, "ActionList");
			CommonHelpers.SetAttribute(node, ExecuteProjectActionName, "ActionListName");
			CommonHelpers.WriteObject(node, TypeFilter, "Variables");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			BuildProject = CommonHelpers.GetAttribute(node, BuildProject, "BuildProject");
			FilePath = CommonHelpers.GetAttribute(node, FilePath, "FilePath");
			ExecuteProjectAction = CommonHelpers.GetAttribute(node, ExecuteProjectAction, "ActionList");
			ExecuteProjectActionName = CommonHelpers.GetAttribute(node, ExecuteProjectActionName, "ActionListName");
			TypeFilter = new BuildProjectHandle();
			CommonHelpers.ReadObject(node, TypeFilter, "Variables");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			ExecuteActionList source = (ExecuteActionList)action;
			BuildProject = source.BuildProject;
			FilePath = source.FilePath;
			ExecuteProjectAction = source.ExecuteProjectAction;
			ExecuteProjectActionName = source.ExecuteProjectActionName;
			TypeFilter = new BuildProjectHandle();
			TypeFilter.OverwriteBy(source.TypeFilter);
		}
	}
}
