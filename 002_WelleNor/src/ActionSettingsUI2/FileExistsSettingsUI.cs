/*
 * Edits the FilePath of an Actions.FileExists object through a path editor whose browse button
 * opens a file dialog set to all files. UpdateUIFromSettings copies FilePath into the editor and
 * UpdateSettingsFromUI copies the editor text back, each after the base class handles the shared
 * properties.
 */
using System;
using System.IO;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class FileExistsSettingsUI : ConditionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private PathPopupEditor txbFileName;
		private DevExpress.XtraEditors.LabelControl connectionLabel;

		public FileExistsSettingsUI()
		{
			InitializeComponent();
		}

		#region ================== public method overrides

		public override void UpdateSettingsFromUI()
		{
			base.UpdateSettingsFromUI();  // update common properties

			// ActionSettings must hold an Actions.FileExists; for any other type the as-cast
			// yields null and the next assignment throws.
			Actions.FileExists action = this.ActionSettings as Actions.FileExists;
			// update action-specific settings
			action.FilePath = this.txbFileName.Text;
		}

		public override void UpdateUIFromSettings()
		{
			base.UpdateUIFromSettings();

			Actions.FileExists action = this.ActionSettings as Actions.FileExists;
			// update UI-specific settings
			this.txbFileName.Text = action.FilePath;
		}

		#endregion

		#region ================== designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileExistsSettingsUI));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.txbFileName = new PathPopupEditor();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.txbFileName.Settings)).BeginInit();
			this.SuspendLayout();
			// 
			// txbFileName
			// 
			this.txbFileName.AllowDrop = true;
			this.txbFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txbFileName.Location = new System.Drawing.Point(15, 67);
			this.txbFileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txbFileName.Name = "txbFileName";
			this.txbFileName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txbFileName.Settings.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "browse", null, true)});
			this.txbFileName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.txbFileName.Settings.UseFileDialog = true;
			this.txbFileName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txbFileName.Size = new System.Drawing.Size(470, 20);
			this.txbFileName.TabIndex = 6;
			// 
			// connectionLabel
			// 
			this.connectionLabel.Location = new System.Drawing.Point(15, 50);
			this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionLabel.Name = "connectionLabel";
			this.connectionLabel.Size = new System.Drawing.Size(20, 13);
			this.connectionLabel.TabIndex = 4;
			this.connectionLabel.Text = "File";
			// 
			// FileExistsSettingsUI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.txbFileName);
			this.Controls.Add(this.connectionLabel);
			this.Name = "FileExistsSettingsUI";
			this.Size = new System.Drawing.Size(496, 225);
			this.Controls.SetChildIndex(this.connectionLabel, 0);
			this.Controls.SetChildIndex(this.txbFileName, 0);
			((System.ComponentModel.ISupportInitialize)(this.txbFileName.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
