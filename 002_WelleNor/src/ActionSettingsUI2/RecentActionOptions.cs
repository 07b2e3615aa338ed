/*
 * Holds option flags plus three pieces of history: a most-recent-first name list capped at
 * MaxRecentCount, per-action use counters keyed by type name, and an optional byte blob.
 * LoadSettings reads every field from an XML attribute, then the blob, the name list and the
 * counter items. SaveSettings runs the base saver and then writes the same attribute names back.
 * Load and save each pair a field with the same attribute string, so renaming a string on one side
 * only would lose that setting on the next load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2 {
	internal sealed class RecentActionOptions:WelleNor.BuildOptions {
		
		/// <summary>
		/// Only LoadStoredData sets this, as a read-only stream over bytes decoded from Base64.
		/// While it is null, SaveStoredData writes no HashData node.
		/// </summary>
		internal MemoryStream StoredData;
		internal List<String> RecentNames = new List<String>();
		
		/// <summary>
		/// AddRecent enforces this cap. Lowering it trims RecentNames only on the next add, not at
		/// once.
		/// </summary>
		internal int MaxRecentCount = 20;
		/// <summary>
		/// Keys come from CommonHelpers.GetTypeName. As a result, two actions with the same type
		/// name share one entry.
		/// </summary>
		internal Dictionary<String, ActionSettingsItem> UsageByName = new Dictionary<String, ActionSettingsItem>();
		internal bool ShowName = true;
		internal bool ShowDescription = true;
		internal bool KeepOpen = true;
		internal int Priority = 1;
		internal bool Enabled = true;
		
		internal bool ConfirmOnRun = true;
		internal bool AutoStart = true;
		internal StringMatchMode MatchMode;
		internal bool ShowStatus = true;
		internal bool RunInBackground = true;
		internal bool LogErrors = true;
		internal bool ShowIcons;
		internal SearchScope Scope = SearchScope.c755ebfc0969a8faf5ac5b28328b8d551;
		internal bool WordWrap;
		internal bool AutoRefresh = true;
		internal bool HideItems;
		internal bool OpenLastProject = true;

		internal RecentActionOptions() {
			DefaultLevel = 0;
		}

		/// <summary>
		/// Moves or inserts the name at the front and returns true if it was already listed,
		/// comparing case-insensitively. The stored spelling becomes the new one. For example,
		/// [a,b,c] with a cap of 3 and "B" gives [B,a,c] and true. Adding "d" next gives [d,B,a,c],
		/// which is trimmed to [d,B,a], and false. A null or empty name changes nothing and returns
		/// false.
		/// </summary>
		internal Boolean AddRecent(String name) {
			if (string.IsNullOrEmpty(name))
				return false;
			
			bool found = false;
			int index = IndexOfRecent(name);
			if (index >= 0) {
				found = true;
				RecentNames.RemoveAt(index);
			}
			
			RecentNames.Insert(0, name);
			if (RecentNames.Count > MaxRecentCount) {
				RecentNames.RemoveRange(MaxRecentCount, RecentNames.Count - MaxRecentCount);
			}
			return found;
		}
		
		/// <summary>
		/// Scans linearly with a case-insensitive String.Compare and returns -1 when the name is
		/// absent.
		/// </summary>
		private Int32 IndexOfRecent(String name) {
			int index = 0;
			
			while (index < RecentNames.Count) {
				if (String.Compare(name, RecentNames[index], true) == 0) {
					return index;
				}
				index++;
			}
			
			return -1;
		}

		/// <summary>
		/// SortOrder works as a use count. The first call creates the item with 0, raises it to 1
		/// and returns true. Each later call for the same type name adds 1 and returns false.
		/// </summary>
		internal Boolean RegisterUsage(WelleNor.Actions.Action action) {
			bool added = false;
			
			ActionSettingsItem item=default(ActionSettingsItem);
			
			String key = CommonHelpers.GetTypeName((ISettingsPersistable)action);
			if (!UsageByName.TryGetValue(key, out item)) {
				added = true;
				item = new ActionSettingsItem();
				item.SortOrder = 0;
				
				item.TargetAction = action;
			}
			
			item.SortOrder++;
			UsageByName[key] = item;
			
			return added;
		}

		override public System.Drawing.Image GetImage()
		{
			return Properties.Resources.AdvancedOptionsImage;
		}

		override public String GetXmlNodeName()
		{
			return "BuildOptions.Advanced";
		}

		/// <summary>
		/// Copies only these four fields beyond the base settings. The other flags, the lists and
		/// StoredData keep their current values.
		/// </summary>
		override public void CopySettingsFrom(WelleNor.BuildOptions src)
		{
			base.CopySettingsFrom(src);
			
			RecentActionOptions typedSrc=src as RecentActionOptions;

			this.MaxRecentCount=typedSrc.MaxRecentCount;
			this.Scope=typedSrc.Scope;
			this.KeepOpen=typedSrc.KeepOpen;
			this.Priority=typedSrc.Priority;
		}

		/// <summary>
		/// Each GetAttribute call passes the field's current value as the default argument.
		/// </summary>
		override public void LoadSettings(XmlNode node)
		{
			this.ShowName=CommonHelpers.GetAttribute(node, this.ShowName, "DetailedLog");
			this.ShowDescription=CommonHelpers.GetAttribute(node, this.ShowDescription, "ConsoleColorSyntax");
			this.KeepOpen = CommonHelpers.GetAttribute(node, this.KeepOpen, "SkipUnchanged");
			this.Priority = CommonHelpers.GetAttribute(node, this.Priority, "PipelineSize");
			this.Enabled=CommonHelpers.GetAttribute(node, this.Enabled, "DetailedStats");
			this.ConfirmOnRun=CommonHelpers.GetAttribute(node, this.ConfirmOnRun, "UpdateProject");
			this.AutoStart=CommonHelpers.GetAttribute(node, this.AutoStart, "IgnoreFileTimes");
			this.MatchMode=CommonHelpers.GetAttribute<StringMatchMode>(node, this.MatchMode, "ProcessIgnoreMode");
			this.ShowStatus=CommonHelpers.GetAttribute(node, this.ShowStatus, "ProcessIgnoreOfficeTemp");
			this.RunInBackground=CommonHelpers.GetAttribute(node, this.RunInBackground, "ProcessIgnoreVCS");
			this.LogErrors=CommonHelpers.GetAttribute(node, this.LogErrors, "ProcessIgnoreHidden");
			this.ShowIcons = CommonHelpers.GetAttribute(node, this.ShowIcons, "llProcessIgnoreBinaryFiles");
			
			this.Scope=CommonHelpers.GetAttribute<SearchScope>(node, this.Scope, "HashMode");
			this.WordWrap = CommonHelpers.GetAttribute(node, this.WordWrap, "WordWrap");
			this.AutoRefresh = CommonHelpers.GetAttribute(node, this.AutoRefresh, "AutoRefresh");
			this.HideItems = CommonHelpers.GetAttribute(node, this.HideItems, "HideItems");
			this.OpenLastProject = CommonHelpers.GetAttribute(node, this.OpenLastProject, "OpenLastProject");
			this.MaxRecentCount = CommonHelpers.GetAttribute(node, this.MaxRecentCount, "FilesizeCountLimit");
			
			LoadStoredData(node);
			
			CommonHelpers.CollectXmlValues(node,
				this.RecentNames, "FilesizeCountEntries", "FilesizeCountEntry", "Filename");
			
			// The loaded items are sorted by SortOrder and then added by type name.
			List<ActionSettingsItem> items = new List<ActionSettingsItem>();
			CommonHelpers.ReadObjectList<ActionSettingsItem>(node, items, "HashCache");
			
			// The comparison right minus left sorts by descending count. For example, with left 5
			// and right 2 it returns -3, so 5 comes first. If two items share a key, the indexer
			// keeps the later one, which is the lower count: counts 5 and 2 end up as 2.
			items.Sort(
				delegate(ActionSettingsItem left, ActionSettingsItem right)
				{
					return right.SortOrder - left.SortOrder;
				}
			);
			
			foreach (ActionSettingsItem item in items) {
				// The empty catch skips any item whose cast or GetTypeName call throws. The
				// remaining items still load.
				try {
					UsageByName[CommonHelpers.GetTypeName((ISettingsPersistable)item.TargetAction)] = item;
				} catch {}
			}
		}

		/// <summary>
		/// Reads the Value attribute of the HashData child. The empty catch swallows malformed
		/// Base64, and StoredData then keeps its previous value.
		/// </summary>
		private void LoadStoredData(XmlNode node)
		{
			try{
			XmlNode dataNode = node["HashData"];
			if (dataNode != null)
			{
				String text = CommonHelpers.GetAttribute(dataNode, (String) null, "Value");
				if (!string.IsNullOrEmpty(text))
				{
					byte[] bytes = Convert.FromBase64String(text);

					StoredData = new MemoryStream(bytes, /*writable*/ false);
				}
			} }catch{}
		}
		
		private void SaveStoredData(XmlNode node)
		{
			try{
			if (StoredData != null)
			{
				XmlNode dataNode = CommonHelpers.SelectOrCreateChild(node, "HashData");
				
				// ToArray returns the stream's whole content regardless of its current position.
				byte[] bytes = StoredData.ToArray();
				String text = Convert.ToBase64String(bytes);
				
				CommonHelpers.SetAttribute(dataNode, text, "Value");
			} }catch{}
		}

		/// <summary>
		/// The base saver runs first, and this class's attributes are written after it. HashData is
		/// written last.
		/// </summary>
		override public void SaveSettings(System.Xml.XmlNode node) {
			BaseSettingsSaver.Invoke(this, node);
			 
			CommonHelpers.SetAttribute(node, ShowName, /*ValueName*/"DetailedLog");
			CommonHelpers.SetAttribute(node, ShowDescription, /*ValueName*/"ConsoleColorSyntax");
			CommonHelpers.SetAttribute(node, KeepOpen, /*ValueName*/"SkipUnchanged");
			CommonHelpers.SetAttribute(node, Priority, /*ValueName*/"PipelineSize");
			CommonHelpers.SetAttribute(node, Enabled, /*ValueName*/"DetailedStats");
			CommonHelpers.SetAttribute(node, ConfirmOnRun, /*ValueName*/"UpdateProject");
			CommonHelpers.SetAttribute(node, AutoStart, /*ValueName*/"IgnoreFileTimes");
			CommonHelpers.SetAttribute<StringMatchMode>(node, MatchMode, /*ValueName*/"ProcessIgnoreMode");
			CommonHelpers.SetAttribute(node, ShowStatus, /*ValueName*/"ProcessIgnoreOfficeTemp");
			CommonHelpers.SetAttribute(node, RunInBackground, /*ValueName*/"ProcessIgnoreVCS");
			CommonHelpers.SetAttribute(node, LogErrors, /*ValueName*/"ProcessIgnoreHidden");
			CommonHelpers.SetAttribute(node, ShowIcons, /*ValueName*/"llProcessIgnoreBinaryFiles");
			CommonHelpers.SetAttribute<SearchScope>(node, Scope, /*ValueName*/"HashMode");
			CommonHelpers.SetAttribute(node, WordWrap, "WordWrap");
			CommonHelpers.SetAttribute(node, AutoRefresh, "AutoRefresh");
			CommonHelpers.SetAttribute(node, HideItems, "HideItems");
			CommonHelpers.SetAttribute(node, OpenLastProject, "OpenLastProject");
			CommonHelpers.SetAttribute(node, MaxRecentCount, /*ValueName*/"FilesizeCountLimit");
			
			// These three names must match the ones CollectXmlValues uses in LoadSettings.
			CommonHelpers.SetXmlAttributes(node, RecentNames, "FilesizeCountEntries", "FilesizeCountEntry", "Filename");
			
			// Entries are written in dictionary order. LoadSettings sorts them again, so the order
			// in the file does not matter.
			CommonHelpers.WriteObjectList<ActionSettingsItem>(node, UsageByName.Values, "HashCache");
			
			SaveStoredData(node);
		}
		
		override internal String GetDisplayName() {
			return "Sync_";
		}
		
		override internal String GetSettingsKey() {
			return ".vdf";
		}
		
		override internal IBuildOptionsView CreateOptionItem() {
			return new DefaultActionHandler();
		}

	}

}
