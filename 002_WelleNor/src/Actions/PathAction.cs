using System.Collections.Generic;
using WelleNor.ActionSettingsUI2;
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using WelleNor.ActionSettingsUI;
namespace WelleNor.Actions {
	/// <summary>
	/// Base for the path steps; it reuses the string-step settings and adds one more panel after
	/// the base pages.
	/// </summary>
	public class PathAction : StringAction {
		public PathAction () {
		}
		internal override string GetCategory () {
			return StringTable.ReadString(20579);
		}
		internal override Image GetIcon () {
			return global::WelleNor.Properties.Resources.folder_horizontal_open;
		}
		internal override void AddSettingsPages (List<IActionSettingsPage> a, ref int b) {
			base.AddSettingsPages(a, ref b);
			a.Add (new StringActionSettingsPanel());
		}
	}
	public sealed class PathGetFileName : PathAction {
		public PathGetFileName () {
		}
		internal override string GetDisplayName () {
			return StringTable.ReadString(121478);
		}
		internal override string GetDescription () {
			string b = StringTable.ReadString(121513);
			object[] a = new object[] {
				InputText
			};
			return CommonHelpers.Format (b, a);
		}
		internal override bool Execute () {
			string c = VariableExpander.Call (ActionBuildManagerGetter.Invoke(this), InputText);
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(121568), NewLineGetter.Invoke(), c));
			OutputStringSetter.Invoke (this, c);
			// Path methods throw on some inputs but return null for null, so null is turned into
			// empty to give an empty result instead.
			if (c == null) {
				c = "";
			}
			// The input is logged before it is changed, then the file name is logged; "C:\a\b.txt"
			// gives "b.txt".
			OutputStringSetter.Invoke (this, Path.GetFileName(c));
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
			string b = StringTable.ReadString(121675);
			object[] a = new object[] {
				InputText
			};
			return CommonHelpers.Format (b, a);
		}
		internal override bool Execute () {
			string c = VariableExpander.Call (ActionBuildManagerGetter.Invoke(this), InputText);
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(121568), NewLineGetter.Invoke(), c));
			OutputStringSetter.Invoke (this, c);
			if (c == null) {
				c = "";
			}
			// "C:\a\b.txt" gives "b"; only the last extension is removed, so "x.tar.gz" gives
			// "x.tar".
			OutputStringSetter.Invoke (this, Path.GetFileNameWithoutExtension(c));
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(121766), NewLineGetter.Invoke(), OutputStringGetter.Invoke(this)));
			return true;
		}
	}
	public sealed class PathChangeExtension : PathAction {
		internal string newExtension;
		public PathChangeExtension () {
		}
		internal override string GetDisplayName () {
			return StringTable.ReadString(121823);
		}
		internal override string GetDescription () {
			string b = StringTable.ReadString(121866);
			object[] a = new object[] {
				InputText
			};
			return CommonHelpers.Format (b, a);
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
			string c = VariableExpander.Call (ActionBuildManagerGetter.Invoke(this), InputText);
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(121568), NewLineGetter.Invoke(), c));
			OutputStringSetter.Invoke (this, c);
			if (c == null) {
				c = "";
			}
			string d = VariableExpander.Call (ActionBuildManagerGetter.Invoke(this), newExtension);
			// Path.ChangeExtension removes the extension when passed null, so an empty setting
			// strips it: "a\b.txt" becomes "a\b".
			if (d == "") {
				d = null;
			}
			OutputStringSetter.Invoke (this, Path.ChangeExtension(c, d));
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(121927), NewLineGetter.Invoke(), OutputStringGetter.Invoke(this)));
			return true;
		}
		internal override void SaveToXml (XmlNode a) {
			base.SaveToXml(a);
			XmlAttribute e = CommonHelpers.SetAttribute (a, newExtension, StringTable.ReadString(121944));
		}
		internal override void LoadFromXml (XmlNode a) {
			base.LoadFromXml(a);
			// The current value is passed in, presumably as the fallback when the attribute is
			// absent.
			newExtension = CommonHelpers.GetAttribute (a, newExtension, StringTable.ReadString(121944));
		}
		internal override void CopyFrom (Action a) {
			base.CopyFrom(a);
			// A non-matching source type makes b null and the next line throw; callers must pass
			// the same type.
			PathChangeExtension b = a as PathChangeExtension;
			newExtension = b.newExtension;
		}
		internal override void AddSettingsPages (List<IActionSettingsPage> a, ref int b) {
			base.AddSettingsPages(a, ref b);
			// Drops the panel that PathAction appended last, so this step shows its own panel in
			// its place; this relies on PathAction adding exactly one panel at the end.
			a.RemoveAt (a.Count - 1);
			a.Add (new PathChangeExtensionSettingsUI());
		}
	}
	public sealed class PathCombine : PathAction {
		internal string pathToCombine;
		public PathCombine () {
		}
		internal override string GetDisplayName () {
			return StringTable.ReadString(121969);
		}
		internal override string GetDescription () {
			string b = StringTable.ReadString(121996);
			object[] a = new object[] {
				InputText, pathToCombine
			};
			return CommonHelpers.Format (b, a);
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
			string c = VariableExpander.Call (ActionBuildManagerGetter.Invoke(this), InputText);
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(122055), NewLineGetter.Invoke(), c));
			OutputStringSetter.Invoke (this, c);
			if (c == null) {
				c = "";
			}
			// Expands the setting into a local; Path.Combine returns this
			// second path unchanged when it is rooted, so "C:\x" plus "D:\y" gives "D:\y".
			string d = VariableExpander.Call (ActionBuildManagerGetter.Invoke(this), pathToCombine);
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(122076), NewLineGetter.Invoke(), d));
			OutputStringSetter.Invoke (this, Path.Combine(c, d ?? ""));
			ActionLogWriter.Invoke (this, HelpTypeTopicBuilder.Invoke(StringTable.ReadString(122097), NewLineGetter.Invoke(), OutputStringGetter.Invoke(this)));
			return true;
		}
		internal override void SaveToXml (XmlNode a) {
			base.SaveToXml(a);
			XmlAttribute e = CommonHelpers.SetAttribute (a, pathToCombine, StringTable.ReadString(122128));
		}
		internal override void LoadFromXml (XmlNode a) {
			base.LoadFromXml(a);
			// The current value is passed in, presumably as the fallback when the attribute is
			// absent.
			pathToCombine = CommonHelpers.GetAttribute (a, pathToCombine, StringTable.ReadString(122128));
		}
		internal override void CopyFrom (Action a) {
			base.CopyFrom(a);
			// Same as PathChangeExtension.CopyFrom: the source must be a PathCombine or b is null
			// and the copy throws.
			PathCombine b = a as PathCombine;
			pathToCombine = b.pathToCombine;
		}
		internal override void AddSettingsPages (List<IActionSettingsPage> a, ref int b) {
			base.AddSettingsPages(a, ref b);
			// Same swap as in PathChangeExtension: the inherited last panel is replaced by the
			// combine panel.
			a.RemoveAt (a.Count - 1);
			a.Add (new PathCombineSettingsControl());
		}
	}
}
