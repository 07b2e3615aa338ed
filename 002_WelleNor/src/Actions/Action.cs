using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// One step of an action list. Holds its place in the tree, its identity and the settings
	/// shared by every kind of step; each kind overrides the members it needs. The run-time half
	/// (execution, logging, variables) is in Action.Run.cs.
	/// </summary>
	public partial class Action : ISettingsPersistable, IImageSource
	{
		#region Constants

		/// <summary>
		/// Element and attribute names of the data block that a multi-variable iterator saves.
		/// </summary>
		internal const string ACTION_ITERATOR_BLOCK = "IteratorBlock";
		internal const string ACTION_ITERATOR_BLOCK_ROW = "Row";
		internal const string ACTION_ITERATOR_BLOCK_VALUE = "Value";
		internal const string ACTION_ITERATOR_BLOCK_VALUE_NODE_ATTR = "value";

		#endregion

		#region Place in the tree

		/// <summary>
		/// The project the action belongs to; set when it is added to a list or registered.
		/// </summary>
		internal BuildProject Project;

		/// <summary>
		/// The top-level list of the project that holds the action, also for nested actions.
		/// </summary>
		internal ProjectActionList ParentCollection;

		/// <summary>
		/// The action whose child list holds this one; null at the top level of a list.
		/// </summary>
		internal Action Parent;

		/// <summary>
		/// The previous and next actions in the same list; null at either end.
		/// </summary>
		internal Action PrevoAction;
		internal Action NextoAction;

		/// <summary>
		/// The nearest iterator above this action, or null outside any loop.
		/// </summary>
		internal IteratorAction EnclosingLoop
		{
			get
			{
				for (Action ancestor = Parent; ancestor != null; ancestor = ancestor.Parent)
				{
					IteratorAction loop = ancestor as IteratorAction;
					if (loop != null)
						return loop;
				}
				return null;
			}
		}

		/// <summary>
		/// Name of the action list that holds the action; null while it is in none.
		/// </summary>
		internal string ListName
		{
			get { return ParentCollection != null ? ParentCollection.Name : null; }
		}

		#endregion

		#region Identity

		static long lastId;

		/// <summary>
		/// Unique per instance for the life of the process; never saved.
		/// </summary>
		internal long Id = Interlocked.Increment(ref lastId);

		/// <summary>
		/// Unique within the project: GetActionTypeName plus a counter, given by
		/// BuildProject.RegisterAction and saved with the action.
		/// </summary>
		internal string ActionID;

		/// <summary>
		/// The name the user gave this step.
		/// </summary>
		internal string Name;

		/// <summary>
		/// The user's comment on this step.
		/// </summary>
		internal string _friendlyNameComment;

		/// <summary>
		/// The type name of the action, shared by every action of the same kind.
		/// </summary>
		internal string Key
		{
			get { return CommonHelpers.GetTypeName((ISettingsPersistable)this); }
		}

		#endregion

		#region Settings shared by all actions

		/// <summary>
		/// A failure of this step does not stop the build.
		/// </summary>
		internal bool IgnoreError;

		/// <summary>
		/// The step is not shown by loggers that print each step.
		/// </summary>
		internal bool Silent;

		/// <summary>
		/// The step's log goes into its parent's log node instead of a node of its own.
		/// </summary>
		internal bool IsInline;

		/// <summary>
		/// Whether the finished step's log node, its output, and its node after a failure stay in
		/// the log.
		/// </summary>
		internal bool KeepInLog = true;
		internal bool KeepOutput = true;
		internal bool KeepOnFailure = true;

		/// <summary>
		/// Background of the step's row in the log; Color.Empty keeps the default.
		/// </summary>
		internal Color BackColor = Color.Empty;

		ActionFlags flags;

		#endregion

		public Action()
		{
		}

		#region Flags

		/// <summary>
		/// Sets or clears every flag given.
		/// </summary>
		internal virtual void SetFlag(ActionFlags flag, bool value)
		{
			if (value)
				flags |= flag;
			else
				flags &= ~flag;
		}

		/// <summary>
		/// True when every flag given is set.
		/// </summary>
		internal virtual bool HasFlag(ActionFlags flag)
		{
			return (flags & flag) == flag;
		}

		#endregion

		#region Project

		/// <summary>
		/// Called once the action has been registered in a project.
		/// </summary>
		internal virtual void OnAddedToProject()
		{
		}

		/// <summary>
		/// The prefix of the action's ActionID.
		/// </summary>
		internal virtual string GetActionTypeName()
		{
			return GetType().Name;
		}

		#endregion

		#region Display

		/// <summary>
		/// The group the action is listed under.
		/// </summary>
		internal virtual string GetCategory()
		{
			return "";
		}

		/// <summary>
		/// The name of this kind of action.
		/// </summary>
		internal virtual string GetDisplayName()
		{
			return GetType().Name;
		}

		/// <summary>
		/// What this kind of action does, the same for every instance.
		/// </summary>
		internal virtual string GetTooltip()
		{
			return "";
		}

		/// <summary>
		/// A summary of this instance's settings.
		/// </summary>
		internal virtual string GetDescription()
		{
			return "";
		}

		/// <summary>
		/// The names of the actions that enclose this one, outermost first, separated by "/".
		/// </summary>
		internal virtual string GetBlockHierarchyForDescription()
		{
			string names = "";
			for (Action ancestor = Parent; ancestor != null; ancestor = ancestor.Parent)
				names = names.Length > 0 ? ancestor.GetDisplayName() + "/" + names : ancestor.GetDisplayName();
			return names;
		}

		internal virtual Image GetIcon()
		{
			return null;
		}

		/// <summary>
		/// The plainly named string resource of the given name (Properties/Resources.resx).
		/// </summary>
		internal string this[string name]
		{
			get { return WelleNor.Properties.Resources.ResourceManager.GetString(name); }
		}

		internal virtual string OkTextHint
		{
			get { return null; }
		}

		/// <summary>
		/// Adds the names this kind of action is found under; each override adds its own after
		/// the base's.
		/// </summary>
		internal virtual void AddDependencies(List<string> list)
		{
		}

		#endregion

		#region Settings pages

		/// <summary>
		/// Adds the pages that edit the action's settings; selectedPage is the index of the page
		/// shown first. An action that holds scripts gets the script page here.
		/// </summary>
		internal virtual void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			List<Script> scripts = new List<Script>();
			GetScripts(scripts);
			if (scripts.Count > 0)
				pages.Add(new ScriptSettingsPage());
		}

		#endregion

		#region Scripts

		public virtual bool HasScript()
		{
			return false;
		}

		/// <summary>
		/// Adds the scripts the action holds.
		/// </summary>
		public virtual void GetScripts(List<Script> scripts)
		{
		}

		#endregion

		#region Loading and saving

		/// <summary>
		/// Resets the settings to the defaults of this kind of action.
		/// </summary>
		public virtual void InitDefaults()
		{
		}

		/// <summary>
		/// Writes the settings common to all actions (with the variables the action declares),
		/// then the action's own through SaveToXml. The list that holds the action writes its
		/// element and type attribute.
		/// </summary>
		internal virtual void SaveSettings(XmlNode node)
		{
			CommonHelpers.SetAttribute(node, ActionID, "ActionID");
			CommonHelpers.SetAttribute(node, Name, EngineConsts.xmlAttributeName);
			CommonHelpers.SetAttribute(node, _friendlyNameComment, "Comment");
			CommonHelpers.SetAttribute(node, IgnoreError, "IgnoreError");
			if (HasVariables())
				CommonHelpers.WriteObject(node, GetVariables(), "LocalVariables");
			SaveToXml(node);
		}

		/// <summary>
		/// Reads back what SaveSettings wrote; a missing attribute keeps the current value.
		/// </summary>
		internal virtual void LoadSettings(XmlNode node)
		{
			ActionID = CommonHelpers.GetAttribute(node, ActionID, "ActionID");
			Name = CommonHelpers.GetAttribute(node, Name, EngineConsts.xmlAttributeName);
			_friendlyNameComment = CommonHelpers.GetAttribute(node, _friendlyNameComment, "Comment");
			IgnoreError = CommonHelpers.GetAttribute(node, IgnoreError, "IgnoreError");
			CommonHelpers.ReadObject(node, GetVariables(), "LocalVariables");
			LoadFromXml(node);
		}

		/// <summary>
		/// Writes the action's own settings into its element; each override calls the base first.
		/// </summary>
		internal virtual void SaveToXml(XmlNode node)
		{
		}

		/// <summary>
		/// Reads back what SaveToXml wrote.
		/// </summary>
		internal virtual void LoadFromXml(XmlNode node)
		{
		}

		#endregion

		#region Copying

		/// <summary>
		/// Copies the settings of an action of the same kind; each override calls the base first.
		/// </summary>
		internal virtual void CopyFrom(Action action)
		{
			Name = action.Name;
			_friendlyNameComment = action._friendlyNameComment;
			IgnoreError = action.IgnoreError;
			if (action.HasVariables())
				GetVariables().OverwriteBy(action.GetVariables());
		}

		/// <summary>
		/// A new action of the same kind with the same settings; with withActid it also keeps the
		/// ActionID.
		/// </summary>
		internal virtual Action CreateCopy(bool withActid)
		{
			Action copy = (Action)Activator.CreateInstance(GetType(), true);
			copy.CopyFrom(this);
			if (withActid)
				copy.ActionID = ActionID;
			return copy;
		}

		/// <summary>
		/// Takes over what this action shares with the action it is placed after.
		/// </summary>
		internal virtual void ChainAfter(Action action)
		{
		}

		#endregion

		#region ISettingsPersistable Members

		void ISettingsPersistable.SaveSettings(XmlNode node) { SaveSettings(node); }
		void ISettingsPersistable.LoadSettings(XmlNode node) { LoadSettings(node); }
		void ISettingsPersistable.SetParent(ISettingsPersistable action) { CopyFrom(action as Action); }
		/// <summary>
		/// Always reports changes, so callers never skip an action as unchanged.
		/// </summary>
		bool ISettingsPersistable.HasChanges() { return true; }
		string ISettingsPersistable.GetXmlNodeName() { return GetType().Name; }

		#endregion

		#region IImageSource Members

		Image IImageSource.GetImage() { return GetIcon(); }
		string IImageSource.GetLabel() { return GetDisplayName(); }

		#endregion
	}
}
