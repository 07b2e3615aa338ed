/*
 * Page for a SetExecutableEnum action whose four check boxes map one-to-one to its setFiles,
 * setFolder, setInnerFiles and setIntelAuto flags. UpdateUIFromSettings copies the flags into the
 * boxes and then calls updateCheckboxes to work out which boxes can be edited. The same check runs
 * whenever the auto, file or inner-files box changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices.ComTypes;
using WelleNor.ActionSettingsUI2.Properties;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class FlagSettingsPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.CheckEdit checkFile;
		private DevExpress.XtraEditors.CheckEdit checkInnerFiles;
		private DevExpress.XtraEditors.CheckEdit checkFolder;
		private DevExpress.XtraEditors.CheckEdit checkIntelAuto;

		public FlagSettingsPage()
		{
			InitializeComponent();
		}

		public override string GetName()
		{
			return "Ustaw Enum dla pliku exe";
		}

		public override Image GetImage()
		{
			return Resources.FileEdit;
		}

		/// <summary>
		/// Saves every box's Checked state, disabled boxes included, so a flag ticked before the
		/// auto box was set stays stored.
		/// </summary>
		public override void UpdateSettingsFromUI()
		{
			((Actions.SetExecutableEnum)ActionSettings).setFiles = checkFile.Checked;
			((Actions.SetExecutableEnum)ActionSettings).setFolder = checkFolder.Checked;
			((Actions.SetExecutableEnum)ActionSettings).setInnerFiles = checkInnerFiles.Checked;
			((Actions.SetExecutableEnum)ActionSettings).setIntelAuto = checkIntelAuto.Checked;
		}

		public override void UpdateUIFromSettings()
		{
			checkFile.Checked = ((Actions.SetExecutableEnum)ActionSettings).setFiles;
			checkFolder.Checked = ((Actions.SetExecutableEnum)ActionSettings).setFolder;
			checkInnerFiles.Checked = ((Actions.SetExecutableEnum)ActionSettings).setInnerFiles;
			checkIntelAuto.Checked = ((Actions.SetExecutableEnum)ActionSettings).setIntelAuto;
			updateCheckboxes();
		}

		private void updateCheckboxes()
		{
			// Ticking the auto box disables the other three boxes, and the next two lines can only
			// narrow this further.
			checkFile.Enabled = checkInnerFiles.Enabled = checkFolder.Enabled = !checkIntelAuto.Checked;
			// Inner files can be edited only while the file box is both enabled and ticked.
			checkInnerFiles.Enabled = checkFile.Enabled && checkFile.Checked;
			// Example: with auto off and both file and inner files ticked, folder is disabled.
			// Unticking inner files makes folder editable again.
			checkFolder.Enabled = checkFile.Enabled && !(checkFile.Checked && checkInnerFiles.Checked);
		}

		private void checkIntelAuto_CheckedChanged(object sender, EventArgs e)
		{
			updateCheckboxes();
		}

		private void checkFile_CheckedChanged(object sender, EventArgs e)
		{
			updateCheckboxes();
		}

		private void checkInnerFiles_CheckedChanged(object sender, EventArgs e)
		{
			updateCheckboxes();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.checkFile = new DevExpress.XtraEditors.CheckEdit();
			this.checkInnerFiles = new DevExpress.XtraEditors.CheckEdit();
			this.checkFolder = new DevExpress.XtraEditors.CheckEdit();
			this.checkIntelAuto = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.checkFile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkInnerFiles.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkFolder.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkIntelAuto.Properties)).BeginInit();
			this.SuspendLayout();
			this.checkFile.Location = new System.Drawing.Point(16, 41);
			this.checkFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkFile.Name = StringTable.ReadString(91277);
			this.checkFile.Properties.Caption = StringTable.ReadString(91306);
			this.checkFile.Size = new System.Drawing.Size(177, 19);
			this.checkFile.TabIndex = 1;
			this.checkFile.CheckedChanged += new System.EventHandler(this.checkFile_CheckedChanged);
			this.checkInnerFiles.Location = new System.Drawing.Point(34, 63);
			this.checkInnerFiles.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkInnerFiles.Name = StringTable.ReadString(91327);
			this.checkInnerFiles.Properties.Caption = StringTable.ReadString(91362);
			this.checkInnerFiles.Size = new System.Drawing.Size(177, 19);
			this.checkInnerFiles.TabIndex = 2;
			this.checkInnerFiles.CheckedChanged += new System.EventHandler(this.checkInnerFiles_CheckedChanged);
			this.checkFolder.Location = new System.Drawing.Point(16, 94);
			this.checkFolder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkFolder.Name = StringTable.ReadString(91401);
			this.checkFolder.Properties.Caption = StringTable.ReadString(91432);
			this.checkFolder.Size = new System.Drawing.Size(312, 19);
			this.checkFolder.TabIndex = 4;
			this.checkIntelAuto.Location = new System.Drawing.Point(16, 18);
			this.checkIntelAuto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkIntelAuto.Name = StringTable.ReadString(91525);
			this.checkIntelAuto.Properties.Caption = StringTable.ReadString(91564);
			this.checkIntelAuto.Size = new System.Drawing.Size(367, 19);
			this.checkIntelAuto.TabIndex = 0;
			this.checkIntelAuto.CheckedChanged += new System.EventHandler(this.checkIntelAuto_CheckedChanged);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkIntelAuto);
			this.Controls.Add(this.checkFolder);
			this.Controls.Add(this.checkInnerFiles);
			this.Controls.Add(this.checkFile);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = StringTable.ReadString(91685);
			this.Size = new System.Drawing.Size(431, 233);
			((System.ComponentModel.ISupportInitialize)(this.checkFile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkInnerFiles.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkFolder.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkIntelAuto.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
