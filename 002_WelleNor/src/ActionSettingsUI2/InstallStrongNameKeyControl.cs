/*
 * Settings panel for the InstallStrongNameKey action, with a key file picker, a container name
 * field, a quiet check box and two labels. Control names, captions and the glyph image key are
 * read from StringTable by number. UpdateUIFromSettings fills the editors from ActionSettings, and
 * UpdateSettingsFromUI writes them back, both through CommonHelpers.
 */
using System;
using System.Windows.Forms;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Zobrazuje nastaveni pro akci InstallStrongNameKey.
	/// </summary>
	internal sealed class InstallStrongNameKeyControl : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Accepts only key files (KeyFiles filter, CheckFileExists on) and has a combo button plus
		/// a glyph button.
		/// </summary>
		private PathPopupEditor keyFile;
		/// <summary>
		/// Uses the AllFiles filter and a combo button only, with no file existence check.
		/// </summary>
		private PathPopupEditor containerName;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private DevExpress.XtraEditors.CheckEdit quiet;
		private DevExpress.XtraEditors.LabelControl labelNameHint;

		public InstallStrongNameKeyControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallStrongNameKeyControl));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.keyFile = new PathPopupEditor();
			this.containerName = new PathPopupEditor();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			this.quiet = new DevExpress.XtraEditors.CheckEdit();
			this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.keyFile.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.containerName.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.quiet.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// keyFile
			// 
			this.keyFile.AllowDrop = true;
			this.keyFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.keyFile.Location = new System.Drawing.Point(13, 32);
			this.keyFile.Margin = new Padding(3, 2, 3, 2);
			this.keyFile.Name = StringTable.ReadString(98253);
			this.keyFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(98268)))), new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "", StringTable.ReadString(4240), null, true)});
			this.keyFile.Settings.SetFileFilter(FileFilterType.KeyFiles);
			this.keyFile.Settings.CheckFileExists = true;
			this.keyFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.keyFile.Size = new System.Drawing.Size(477, 20);
			this.keyFile.TabIndex = 1;
			// 
			// containerName
			// 
			this.containerName.AllowDrop = true;
			this.containerName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.containerName.Location = new System.Drawing.Point(13, 80);
			this.containerName.Margin = new Padding(3, 2, 3, 2);
			this.containerName.Name = StringTable.ReadString(120906);
			this.containerName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.containerName.Settings.SetFileFilter(FileFilterType.AllFiles);
			this.containerName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.containerName.Size = new System.Drawing.Size(475, 20);
			this.containerName.TabIndex = 3;
			// 
			// connectionLabel
			// 
			this.connectionLabel.Location = new System.Drawing.Point(13, 62);
			this.connectionLabel.Margin = new Padding(3, 2, 3, 2);
			this.connectionLabel.Name = StringTable.ReadString(24017);
			this.connectionLabel.Size = new System.Drawing.Size(81, 13);
			this.connectionLabel.TabIndex = 2;
			this.connectionLabel.Text = StringTable.ReadString(120933);
			// 
			// quiet
			// 
			this.quiet.Location = new System.Drawing.Point(13, 112);
			this.quiet.Margin = new Padding(3, 2, 3, 2);
			this.quiet.Name = StringTable.ReadString(33697);
			this.quiet.Properties.Caption = StringTable.ReadString(24161);
			this.quiet.Size = new System.Drawing.Size(143, 19);
			this.quiet.TabIndex = 4;
			// 
			// labelNameHint
			// 
			this.labelNameHint.Location = new System.Drawing.Point(13, 14);
			this.labelNameHint.Margin = new Padding(3, 2, 3, 2);
			this.labelNameHint.Name = StringTable.ReadString(24394);
			this.labelNameHint.Size = new System.Drawing.Size(66, 13);
			this.labelNameHint.TabIndex = 0;
			this.labelNameHint.Text = StringTable.ReadString(120964);
			// 
			// InstallStrongNameKeyControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.labelNameHint);
			this.Controls.Add(this.quiet);
			this.Controls.Add(this.connectionLabel);
			this.Controls.Add(this.containerName);
			this.Controls.Add(this.keyFile);
			this.Margin = new Padding(3, 2, 3, 2);
			this.Name = StringTable.ReadString(120993);
			this.Size = new System.Drawing.Size(511, 202);
			((System.ComponentModel.ISupportInitialize)(this.keyFile.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.containerName.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.quiet.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Copies the three editor values into the action, which is cast with "as", so this assumes
		/// ActionSettings is an InstallStrongNameKey; any other type gives a null reference here.
		/// </summary>
		public override void UpdateSettingsFromUI()
		{
			var action = this.ActionSettings as InstallStrongNameKey;
			action.keyFile = CommonHelpers.GetValue(keyFile);
			action.containerName = CommonHelpers.GetValue(containerName);
			action.quiet = CommonHelpers.GetValue(quiet);
		}

		public override void UpdateUIFromSettings()
		{
			// Same cast as UpdateSettingsFromUI; each editor is filled from the action field of
			// the same name.
			var action = this.ActionSettings as InstallStrongNameKey;
			CommonHelpers.SetValue(keyFile, action.keyFile);
			CommonHelpers.SetValue(containerName, action.containerName);
			CommonHelpers.SetValue(quiet, action.quiet);
		}

	}
}
