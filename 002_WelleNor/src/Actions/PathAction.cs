/*
 * Path actions that all run one Execute pattern: expand variables in InputText, log that value,
 * store it as the output, then replace the output with the result of a System.IO.Path call and log
 * it. PathAction supplies the category, icon and a string settings page. Subclasses that hold an
 * extra setting write it to XML and read it back under one attribute name, copy it in CopyFrom,
 * and swap the last settings page for their own editor. If a Path call throws, the exception
 * propagates and the output keeps the expanded input.
 */
using System.Collections.Generic;
using WelleNor.ActionSettingsUI2;
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using WelleNor.ActionSettingsUI;
namespace WelleNor.Actions {
	public class PathAction : StringAction {
		public PathAction () {
		}
		internal override string GetCategory () {
			return StringTable.ReadString(20579);
		}
		internal override Image GetIcon () {
			return global::WelleNor.Properties.Resources.folder_horizontal_open;
		}
		internal override void AddSettingsPages (List<IActionSettingsPage> pages, ref int selectedPage) {
			// The base pages go in first so the string panel ends up last in the list. Subclasses
			// rely on that order when they remove the final page.
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add (new StringActionSettingsPanel());
		}
	}
	public sealed class PathGetFileName : PathAction {
		public PathGetFileName () {
		}
		internal override string GetDisplayName () {
			return StringTable.ReadString(121478);
		}
		internal override string GetDescription () {
			string format = StringTable.ReadString(121513);
			object[] args = new object[] {
				InputText
			};
			return CommonHelpers.Format (format, args);
		}
		internal override bool Execute () {
			string expandedInput = VariableExpander.Call (ActionBuildManagerGetter.Invoke(this), InputText);
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(121568), NewLineGetter.Invoke(), expandedInput));
			// The output takes the expanded input before the transform, so it already holds a
			// value if the Path call below throws.
			OutputStringSetter.Invoke (this, expandedInput);
			// Null becomes an empty string, so the stored output is empty rather than null. For
			// example, "C:\logs\run.txt" gives "run.txt" and "C:\logs\" gives "".
			if (expandedInput == null) {
				expandedInput = "";
			}
			OutputStringSetter.Invoke (this, Path.GetFileName(expandedInput));
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(121583), NewLineGetter.Invoke(), OutputStringGetter.Invoke(this)));
			return true;
		}
	}
	public sealed class PathGetFileNameWithoutExtension : PathAction {
		public PathGetFileNameWithoutExtension () {
		}
		internal override string GetDisplayName () {
			return StringTable.ReadString(121604);
		}
		internal override string GetDescription () {
			string format = StringTable.ReadString(121675);
			object[] args = new object[] {
				InputText
			};
			return CommonHelpers.Format (format, args);
		}
		internal override bool Execute () {
			string expandedInput = VariableExpander.Call (ActionBuildManagerGetter.Invoke(this), InputText);
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(121568), NewLineGetter.Invoke(), expandedInput));
			OutputStringSetter.Invoke (this, expandedInput);
			if (expandedInput == null) {
				expandedInput = "";
			}
			// Only the last extension is stripped, so "C:\out\pkg.tar.gz" gives "pkg.tar".
			OutputStringSetter.Invoke (this, Path.GetFileNameWithoutExtension(expandedInput));
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(121766), NewLineGetter.Invoke(), OutputStringGetter.Invoke(this)));
			return true;
		}
	}
	public sealed class PathChangeExtension : PathAction {
		/// <summary>
		/// This is the raw extension setting, expanded again on each Execute. It is written to XML
		/// and copied by CopyFrom.
		/// </summary>
		internal string newExtension;
		public PathChangeExtension () {
		}
		internal override string GetDisplayName () {
			return StringTable.ReadString(121823);
		}
		internal override string GetDescription () {
			string format = StringTable.ReadString(121866);
			object[] args = new object[] {
				InputText
			};
			return CommonHelpers.Format (format, args);
		}
		public string NewExtension {
			get {
				return newExtension;
			}
			set {
				newExtension = value;
			}
		}
		internal override bool Execute () {
			string expandedInput = VariableExpander.Call (ActionBuildManagerGetter.Invoke(this), InputText);
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(121568), NewLineGetter.Invoke(), expandedInput));
			OutputStringSetter.Invoke (this, expandedInput);
			if (expandedInput == null) {
				expandedInput = "";
			}
			string expandedExtension = VariableExpander.Call (ActionBuildManagerGetter.Invoke(this), newExtension);
			// An empty expansion becomes null so that Path.ChangeExtension removes the extension:
			// "C:\a\b.txt" gives "C:\a\b" instead of "C:\a\b.". Both "bak" and ".bak" give
			// "C:\a\b.bak".
			if (expandedExtension == "") {
				expandedExtension = null;
			}
			OutputStringSetter.Invoke (this, Path.ChangeExtension(expandedInput, expandedExtension));
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(121927), NewLineGetter.Invoke(), OutputStringGetter.Invoke(this)));
			return true;
		}
		internal override void SaveToXml (XmlNode node) {
			base.SaveToXml(node);
			// Save and load use the same attribute string. Changing one without the other drops
			// the setting when the action is reloaded.
			XmlAttribute attribute = CommonHelpers.SetAttribute (node, newExtension, StringTable.ReadString(121944));
		}
		internal override void LoadFromXml (XmlNode node) {
			base.LoadFromXml(node);
			newExtension = CommonHelpers.GetAttribute (node, newExtension, StringTable.ReadString(121944));
		}
		internal override void CopyFrom (Action source) {
			base.CopyFrom(source);
			// A non-matching source type makes other null and the next line throw; callers must pass
			// the same type.
			PathChangeExtension other = source as PathChangeExtension;
			newExtension = other.newExtension;
		}
		internal override void AddSettingsPages (List<IActionSettingsPage> pages, ref int selectedPage) {
			base.AddSettingsPages(pages, ref selectedPage);
			// Removes the StringActionSettingsPanel that PathAction just appended and puts this
			// action's own editor in its place.
			pages.RemoveAt (pages.Count - 1);
			pages.Add (new PathChangeExtensionSettingsUI());
		}
	}
	public sealed class PathCombine : PathAction {
		/// <summary>
		/// This is the second path, expanded at each Execute. A null expansion is treated as "".
		/// </summary>
		internal string pathToCombine;
		public PathCombine () {
		}
		internal override string GetDisplayName () {
			return StringTable.ReadString(121969);
		}
		internal override string GetDescription () {
			string format = StringTable.ReadString(121996);
			object[] args = new object[] {
				InputText, pathToCombine
			};
			return CommonHelpers.Format (format, args);
		}
		public string PathToCombine {
			get {
				return pathToCombine;
			}
			set {
				pathToCombine = value;
			}
		}
		internal override bool Execute () {
			string expandedInput = VariableExpander.Call (ActionBuildManagerGetter.Invoke(this), InputText);
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(122055), NewLineGetter.Invoke(), expandedInput));
			OutputStringSetter.Invoke (this, expandedInput);
			if (expandedInput == null) {
				expandedInput = "";
			}
			// Expands the setting into a local; Path.Combine returns this
			// second path unchanged when it is rooted, so "C:\x" plus "D:\y" gives "D:\y".
			string expandedPathToCombine = VariableExpander.Call (ActionBuildManagerGetter.Invoke(this), pathToCombine);
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(122076), NewLineGetter.Invoke(), expandedPathToCombine));
			// The ?? guard is needed because Path.Combine throws on a null argument; the first
			// argument is already non-null from the check above. For example, "C:\data" plus
			// "out\x.csv" gives "C:\data\out\x.csv".
			OutputStringSetter.Invoke (this, Path.Combine(expandedInput, expandedPathToCombine ?? ""));
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(122097), NewLineGetter.Invoke(), OutputStringGetter.Invoke(this)));
			return true;
		}
		internal override void SaveToXml (XmlNode node) {
			base.SaveToXml(node);
			// Uses the same attribute string as LoadFromXml, so the two must stay matched.
			XmlAttribute attribute = CommonHelpers.SetAttribute (node, pathToCombine, StringTable.ReadString(122128));
		}
		internal override void LoadFromXml (XmlNode node) {
			base.LoadFromXml(node);
			pathToCombine = CommonHelpers.GetAttribute (node, pathToCombine, StringTable.ReadString(122128));
		}
		internal override void CopyFrom (Action source) {
			base.CopyFrom(source);
			// Same as PathChangeExtension.CopyFrom: the source must be a PathCombine or other is null
			// and the copy throws.
			PathCombine other = source as PathCombine;
			pathToCombine = other.pathToCombine;
		}
		internal override void AddSettingsPages (List<IActionSettingsPage> pages, ref int selectedPage) {
			base.AddSettingsPages(pages, ref selectedPage);
			// As in PathChangeExtension, this replaces the trailing string panel with the combine
			// editor.
			pages.RemoveAt (pages.Count - 1);
			pages.Add (new PathCombineSettingsControl());
		}
	}
}
