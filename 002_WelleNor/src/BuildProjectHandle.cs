using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;

namespace WelleNor
{
	/// <summary>
	/// An ordered set of variables (VariableSetting): the options of a project or of an action
	/// list, the user settings, the environment, the variables of a running build, the local and
	/// iteration variables of an action. Names compare without regard to case.
	/// </summary>
	internal sealed class BuildProjectHandle : ISettingsPersistable, IEnumerable<VariableSetting>
	{
		readonly List<VariableSetting> items = new List<VariableSetting>();

		public BuildProjectHandle()
		{
		}

		/// <summary>
		/// Appends the variable; a variable of the same name already in the set is kept, and the
		/// first one is the one found.
		/// </summary>
		internal void Add(VariableSetting variable)
		{
			items.Add(variable);
		}

		/// <summary>
		/// The first variable with the given name, or null.
		/// </summary>
		internal VariableSetting Find(string name)
		{
			foreach (VariableSetting variable in items)
			{
				if (string.Equals(variable.Name, name, StringComparison.OrdinalIgnoreCase))
					return variable;
			}
			return null;
		}

		internal int GetCount()
		{
			return items.Count;
		}

		/// <summary>
		/// Removes every variable.
		/// </summary>
		internal void Reset()
		{
			items.Clear();
		}

		internal IEnumerable<VariableSetting> GetVariables()
		{
			return items;
		}

		internal IEnumerable<string> GetNames()
		{
			foreach (VariableSetting variable in items)
				yield return variable.Name;
		}

		/// <summary>
		/// Replaces the variables with copies of those of other.
		/// </summary>
		internal void OverwriteBy(BuildProjectHandle other)
		{
			items.Clear();
			foreach (VariableSetting source in other.items)
			{
				VariableSetting copy = new VariableSetting();
				copy.CopyFrom(source);
				items.Add(copy);
			}
		}

		/// <summary>
		/// Adds, as copies, the variables of the project's options that this set does not name yet,
		/// so that a list shows what the project defines.
		/// </summary>
		internal void DisplayInBuild(BuildProject project)
		{
			AddMissing(project.OptionsData);
		}

		/// <summary>
		/// Adds, as copies, the variables of the project's current action list that this set does
		/// not name yet.
		/// </summary>
		internal void DisplayInBuildDefault(BuildProject project)
		{
			ProjectActionList list = project.FindActionListById();
			if (list != null)
				AddMissing(list.ProjectSettings);
		}

		void AddMissing(BuildProjectHandle other)
		{
			if (other == null)
				return;
			foreach (VariableSetting source in other.items)
			{
				if (Find(source.Name) != null)
					continue;
				VariableSetting copy = new VariableSetting();
				copy.CopyFrom(source);
				items.Add(copy);
			}
		}

		#region IEnumerable Members

		public IEnumerator<VariableSetting> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return items.GetEnumerator();
		}

		#endregion

		#region ISettingsPersistable Members

		/// <summary>
		/// Each variable is written as a child element of the node.
		/// </summary>
		void ISettingsPersistable.SaveSettings(XmlNode node)
		{
			foreach (VariableSetting variable in items)
			{
				ISettingsPersistable persistable = variable;
				XmlNode child = node.OwnerDocument.CreateElement(persistable.GetXmlNodeName());
				node.AppendChild(child);
				persistable.SaveSettings(child);
			}
		}

		/// <summary>
		/// Replaces the set with the variables written by SaveSettings.
		/// </summary>
		void ISettingsPersistable.LoadSettings(XmlNode node)
		{
			items.Clear();
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.NodeType != XmlNodeType.Element)
					continue;
				VariableSetting variable = new VariableSetting();
				((ISettingsPersistable)variable).LoadSettings(child);
				items.Add(variable);
			}
		}

		/// <summary>
		/// Makes this set a copy of the given one; a source that is not a set leaves it empty.
		/// </summary>
		void ISettingsPersistable.SetParent(ISettingsPersistable parent)
		{
			BuildProjectHandle other = parent as BuildProjectHandle;
			if (other != null)
				OverwriteBy(other);
			else
				items.Clear();
		}

		bool ISettingsPersistable.HasChanges()
		{
			return items.Count > 0;
		}

		string ISettingsPersistable.GetXmlNodeName()
		{
			return GetType().Name;
		}

		#endregion
	}
}
