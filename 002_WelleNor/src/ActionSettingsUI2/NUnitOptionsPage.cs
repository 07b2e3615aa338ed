/*
 * Binds one text box to the NUnit console runner path held in the page's Options object, and
 * defines a Subversion action that creates a list of directories. The page copies in both
 * directions: Reset pushes the stored path into the text box, and Refresh pulls the text box value
 * back into the options, so an edit reaches the options only once Refresh runs. The action keeps
 * its paths in one list, which copying, XML loading and saving, the description and Prepare all
 * read or fill.
 */
using System;
using System.Collections.Generic;
using WelleNor;
using WelleNor.ActionSettingsUI2;
using System.Xml;
using System.IO;

namespace WelleNor.ActionSettingsUI2 {
	internal sealed class NUnitOptionsPage : OptionsEditorControl {
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private DevExpress.XtraEditors.TextEdit pathEdit;

		public NUnitOptionsPage () {
			InitializeComponent ();
		}
		/// <summary>
		/// Runs the base refresh first, then overwrites ConsoleRunnerPath with the text box's
		/// current value; this is the direction that carries user edits into the options.
		/// </summary>
		public override void Refresh () {
			base.Refresh ();
			WelleNor.NUnitOptions opts = Options as WelleNor.NUnitOptions;
			opts.ConsoleRunnerPath = CommonHelpers.GetValue (pathEdit);
		}
		/// <summary>
		/// Reverse of Refresh: the stored ConsoleRunnerPath is written into the text box, replacing
		/// whatever was typed there.
		/// </summary>
		public override void Reset () {
			base.Reset ();
			WelleNor.NUnitOptions opts = Options as WelleNor.NUnitOptions;
			CommonHelpers.SetValue (pathEdit, opts.ConsoleRunnerPath);
		}

		protected override void Dispose (bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose ();
				}
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// The path box is anchored top, left and right so it widens with the page, and layout
		/// stays suspended until both controls are added and sized.
		/// </summary>
		private void InitializeComponent () {
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl ();
			this.pathEdit = new DevExpress.XtraEditors.TextEdit ();
			((System.ComponentModel.ISupportInitialize)(this.pathEdit.Properties)).BeginInit ();
			this.SuspendLayout ();
			// 
			// labelControl1
			// 
			this.connectionLabel.Appearance.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.connectionLabel.Location = new System.Drawing.Point (13, 11);
			this.connectionLabel.Margin = new System.Windows.Forms.Padding (3, 2, 3, 2);
			this.connectionLabel.Name = "labelControl1";
			this.connectionLabel.Size = new System.Drawing.Size (148, 13);
			this.connectionLabel.TabIndex = 0;
			this.connectionLabel.Text = "Path of NUnit.exe executable:";
			// 
			// pathEdit
			// 
			this.pathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pathEdit.Location = new System.Drawing.Point (13, 29);
			this.pathEdit.Margin = new System.Windows.Forms.Padding (3, 2, 3, 2);
			this.pathEdit.Name = "pathEdit";
			this.pathEdit.Size = new System.Drawing.Size (480, 20);
			this.pathEdit.TabIndex = 1;
			// 
			// NUnitOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.Controls.Add (this.pathEdit);
			this.Controls.Add (this.connectionLabel);
			this.Name = "NUnitOptions";
			this.Size = new System.Drawing.Size (508, 76);
			((System.ComponentModel.ISupportInitialize)(this.pathEdit.Properties)).EndInit ();
			this.ResumeLayout (false);
			this.PerformLayout ();

		}
	}
}

namespace WelleNor.Actions {
	public sealed class SubVersionMkDir : SubVersionAction {
		/// <summary>
		/// Paths in the order entered; the description, copying, XML persistence and Prepare all
		/// work from this one list.
		/// </summary>
		internal System.Collections.Generic.List<string> DirectoryPaths = new System.Collections.Generic.List<string> ();

		public SubVersionMkDir () {
		}

		internal override string GetCategory () {
			return StringTable.ReadString (20492);
		}

		internal override string GetDisplayName () {
			return StringTable.ReadString (110267);
		}

		/// <summary>
		/// The description is the paths themselves, joined by the helper with ", " as separator.
		/// </summary>
		internal override string GetDescription () {
			return CommonHelpers.JoinWithConjunction (DirectoryPaths, ", ");
		}
		/// <summary>
		/// Nothing here clears DirectoryPaths, so the source's paths are added after any already
		/// present.
		/// </summary>
		internal override void CopyFrom (Action source) {
			base.CopyFrom (source);
			SubVersionMkDir mkDirAction = source as SubVersionMkDir;
			CommonHelpers.AddNonEmptyRange (DirectoryPaths, mkDirAction.DirectoryPaths);
		}

		/// <summary>
		/// Loading and saving use the same two string-table entries, so a list written by SaveToXml
		/// is read back by LoadFromXml; changing one side alone breaks that round trip.
		/// </summary>
		internal override void LoadFromXml (XmlNode node) {
			base.LoadFromXml (node);
			CommonHelpers.CollectXmlValues (node, DirectoryPaths, StringTable.ReadString (28596), StringTable.ReadString (20991));
		}

		internal override void SaveToXml (XmlNode node) {
			base.SaveToXml (node);
			CommonHelpers.SetXmlAttributes (node, DirectoryPaths, StringTable.ReadString (28596), StringTable.ReadString (20991));
		}

		internal override void AddSettingsPages (System.Collections.Generic.List<WelleNor.ActionSettingsUI.IActionSettingsPage> pages, ref int activePageIndex) {
			base.AddSettingsPages (pages, ref activePageIndex);
			pages.Add (new SubVersionMkDirEditor ());
		}

		/// <summary>
		/// Expands each path and logs it; the list keeps the values typed, not the expanded
		/// ones.
		/// </summary>
		internal override void Prepare () {
			// This value is expanded before the base preparation runs, and the per-path logging
			// happens only after it.
			ExpandValue (StringTable.ReadString (110335));
			base.Prepare ();
			for (int cnt = 0; cnt < DirectoryPaths.Count; cnt++)
				ExpandAndLog (DirectoryPaths[cnt]);
		}
	}
}
