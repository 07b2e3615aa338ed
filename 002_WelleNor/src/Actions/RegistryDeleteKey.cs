using System;
using System.Collections.Generic;
using System.Xml;
using Microsoft.Win32;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
	/// <summary>
	///<para>This action deletes a key from the system Registry.  </para>
    /// <para>This action can only be used on Windows based platforms.</para>
	///</summary>
	public sealed class RegistryDeleteKey : RegistryAction 
	{
		/// <summary>
		/// Whether the task fails if the registry key does not exist.
		/// </summary>
		internal bool failIfMissing = false;
		/// <summary>
		/// Whether the key is deleted recursively with all its subkeys.
		/// </summary>
		internal bool recursive = true;

		/// <summary>
		/// Returns the descriptive text of this Action.
		/// </summary>
		/// <returns></returns>
		internal override string GetDisplayName() { return Resources._HelpDescription.Element_RegDeleteKey; }

		#region Presister functions
		///<summary>
		///<para>Create a new RegistryDeleteKey Action.</para>
		///</summary>
		public RegistryDeleteKey() : base() { }

		/// <summary>
		///<para>Returns or sets a value indicating whether the task should fail if the specified registry key in <see cref="RegistryAction.SubKey"/> does not exist.</para>
		///<para>This value applies only to the key specified in the <see cref="RegistryAction.SubKey"/> field.  Subkeys below this key are always treated as optional.</para>
		///</summary>
		public bool FailIfMissing
		{
			get { return failIfMissing; }
			set { failIfMissing = value; }
		}

		///<summary>
		///<para>Returns or sets a value indicating whether the key is deleted recursively with all its subkeys.</para>
		///<para>The default value is true.</para>
		///</summary>
		public bool Recursive
		{
			get { return recursive; }
			set { recursive = value; }
		}

		/// <summary>
		/// Adds any attributes and values to the XmlNode.
		/// </summary>
		/// <param name="actionNode"></param>
		internal override void SaveToXml(XmlNode actionNode)
		{
			base.SaveToXml(actionNode);

			CommonHelpers.SetAttribute(actionNode, failIfMissing, Resources._Attribute_FailIfNotExists);
			CommonHelpers.SetAttribute(actionNode, recursive, Resources._Attribute_Recursive); 
		}

		/// <summary>
		/// Loads values from an XmlNode
		/// </summary>
		/// <param name="actionNode"></param>
		internal override void LoadFromXml(XmlNode actionNode)
		{
			base.LoadFromXml(actionNode);

			failIfMissing				= CommonHelpers.GetAttribute(actionNode, failIfMissing,	Resources._Attribute_FailIfNotExists);
			recursive					= CommonHelpers.GetAttribute(actionNode, recursive,		Resources._Attribute_Recursive); 
		}

		#endregion Persister functions

		#region Object Methods
		/// <summary>
		/// Makes this clone match the source.
		/// </summary>
		/// <param name="copySource"></param>
		internal override void CopyFrom(Action copySource)
		{
			base.CopyFrom(copySource);
			var source = copySource as RegistryDeleteKey;
			recursive = source.recursive;
			failIfMissing = source.failIfMissing;
		}

		internal override bool Execute()
		{
            // SubKey is substituted into a local, so the tokens stay in the setting and every run
            // expands them again.
            string expandedSubKey = RunningBuild.ExpandVariables(SubKey);

			// An empty path is refused here because otherwise the delete calls would be aimed at
			// the hive root itself.
			if (string.IsNullOrEmpty(expandedSubKey))
			{
				return Error(Resources.Action_RegDeleteKey_Fail_NullSubkey);
			}

			RegistryKey registryKey = GetRegistryKey();

			try
			{
				// With recursive set, the whole tree is removed. Otherwise DeleteSubKey throws
				// InvalidOperationException when the key still has subkeys, and that becomes a
				// hard failure.
				if (recursive)
				{
					registryKey.DeleteSubKeyTree(expandedSubKey, true);
				}
				else
				{
                    try
					{
						registryKey.DeleteSubKey(expandedSubKey, true);
					}
					catch (InvalidOperationException)
					{
						string failMsg = string.Format(Resources.Action_RegDeleteKey_Fail_SubkeyHasChildren, RegistryKeyHelper.BuildKeyPath(expandedSubKey, registryKey));
						return Error(failMsg);
					}
				}

				Log(string.Format(Resources.RegDeleteKey_DeletedKey, RegistryKeyHelper.BuildKeyPath(expandedSubKey, registryKey)));
			}
			catch (System.ArgumentException)
			{
				RegistryDeleteKey thisTask = this;
				string failMsg = string.Format(Resources.Action_RegDeleteKey_Fail_NoExist, RegistryKeyHelper.BuildKeyPath(expandedSubKey, registryKey));
				// With failIfMissing false, the second argument is true and the missing key only
				// warns. Either way the method returns true after this.
				thisTask.Error(failMsg, true != failIfMissing);
			}

			// This is reached after a successful delete and also after a missing key.
			return true;
		}

		#endregion Object Methods

		#region Presenters
		/// <summary>
		/// Add this action's pages to the pages list
		/// </summary>
		/// <param name="pages"></param>
		/// <param name="pageIndex"></param>
		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int pageIndex)
		{
			base.AddSettingsPages(pages, ref pageIndex);
			pages.Add(new RegistryDeleteKeyEditor());
		}

		/// <summary>
		/// Returns a short summary of the key that this action deletes.
		/// </summary>
		/// <returns></returns>
		internal override string GetDescription()
		{
			return string.Format(StringTable.ReadString(100030), Utility.GetDescription(HiveKey), SubKey);
		}
		#endregion //Presenters
	}
}
