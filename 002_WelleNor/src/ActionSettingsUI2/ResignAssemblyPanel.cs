/*
 * Edits the settings of a ResignAssembly action: the assembly path, the key file or container, two
 * option flags and the key source. UpdateUIFromSettings copies values from ActionSettings into the
 * editors, and UpdateSettingsFromUI copies them back through CommonHelpers, so the two methods
 * must stay mirror images.
 */
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class ResignAssemblyPanel : ActionSettingsControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PathPopupEditor assemblyFile;
		private DevExpress.XtraEditors.CheckEdit signAssemblyCheck;
		private DevExpress.XtraEditors.LabelControl labelNameHint;
		/// <summary>
		/// The container and file check boxes share radio group 0, so at most one is checked, and
		/// together they select the KeySource.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit signAssemblyFromContainerCheck;
		private DevExpress.XtraEditors.CheckEdit signAssemblyFromFileCheck;
		/// <summary>
		/// Its text is stored in keyFileOrContainer whichever key source is selected.
		/// </summary>
		private PathPopupEditor keyFile;
		private DevExpress.XtraEditors.CheckEdit signAssemblyFromCSPCheck;

		public ResignAssemblyPanel()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResignAssemblyPanel));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			this.signAssemblyFromFileCheck = new DevExpress.XtraEditors.CheckEdit();
			this.signAssemblyFromContainerCheck = new DevExpress.XtraEditors.CheckEdit();
			this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
			this.signAssemblyFromCSPCheck = new DevExpress.XtraEditors.CheckEdit();
			this.signAssemblyCheck = new DevExpress.XtraEditors.CheckEdit();
			this.keyFile = new PathPopupEditor();
			this.assemblyFile = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.signAssemblyFromFileCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.signAssemblyFromContainerCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.signAssemblyFromCSPCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.signAssemblyCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.keyFile.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.assemblyFile.Settings)).BeginInit();
			this.SuspendLayout();
			// 
			// signAssemblyFromFileCheck
			// 
			this.signAssemblyFromFileCheck.Location = new System.Drawing.Point(15, 70);
			this.signAssemblyFromFileCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.signAssemblyFromFileCheck.Name = "signAssemblyFromFileCheck";
			this.signAssemblyFromFileCheck.Properties.Caption = resources.GetString("signAssemblyFromFileCheck.Properties.Caption");
			this.signAssemblyFromFileCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.signAssemblyFromFileCheck.Properties.RadioGroupIndex = 0;
			this.signAssemblyFromFileCheck.Size = new System.Drawing.Size(94, 19);
			this.signAssemblyFromFileCheck.TabIndex = 2;
			this.signAssemblyFromFileCheck.TabStop = false;
			// 
			// signAssemblyFromContainerCheck
			// 
			this.signAssemblyFromContainerCheck.Location = new System.Drawing.Point(114, 70);
			this.signAssemblyFromContainerCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.signAssemblyFromContainerCheck.Name = "signAssemblyFromContainerCheck";
			this.signAssemblyFromContainerCheck.Properties.Caption = resources.GetString("signAssemblyFromContainerCheck.Properties.Caption");
			this.signAssemblyFromContainerCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.signAssemblyFromContainerCheck.Properties.RadioGroupIndex = 0;
			this.signAssemblyFromContainerCheck.Size = new System.Drawing.Size(148, 19);
			this.signAssemblyFromContainerCheck.TabIndex = 3;
			this.signAssemblyFromContainerCheck.TabStop = false;
			// 
			// labelNameHint
			// 
			this.labelNameHint.Location = new System.Drawing.Point(15, 15);
			this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelNameHint.Name = "assemblyFileLabel";
			this.labelNameHint.Size = new System.Drawing.Size(68, 13);
			this.labelNameHint.TabIndex = 0;
			this.labelNameHint.Text = "Assembly File:";
			// 
			// signAssemblyFromCSPCheck
			// 
			this.signAssemblyFromCSPCheck.Location = new System.Drawing.Point(15, 125);
			this.signAssemblyFromCSPCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.signAssemblyFromCSPCheck.Name = "signAssemblyFromCSPCheck";
			this.signAssemblyFromCSPCheck.Properties.Caption = resources.GetString("signAssemblyFromCSPCheck.Properties.Caption");
			this.signAssemblyFromCSPCheck.Size = new System.Drawing.Size(143, 19);
			this.signAssemblyFromCSPCheck.TabIndex = 5;
			// 
			// signAssemblyCheck
			// 
			this.signAssemblyCheck.Location = new System.Drawing.Point(15, 147);
			this.signAssemblyCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.signAssemblyCheck.Name = "signAssemblyCheck";
			this.signAssemblyCheck.Properties.Caption = "Sign Assembly";
			this.signAssemblyCheck.Size = new System.Drawing.Size(143, 19);
			this.signAssemblyCheck.TabIndex = 6;
			// 
			// keyFile
			// 
			this.keyFile.AllowDrop = true;
			this.keyFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.keyFile.Location = new System.Drawing.Point(15, 92);
			this.keyFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.keyFile.Name = "keyFile";
			this.keyFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
			this.keyFile.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.keyFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.keyFile.Size = new System.Drawing.Size(496, 20);
			this.keyFile.TabIndex = 4;
			// 
			// assemblyFile
			// 
			this.assemblyFile.AllowDrop = true;
			this.assemblyFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.assemblyFile.Location = new System.Drawing.Point(15, 33);
			this.assemblyFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.assemblyFile.Name = "assemblyFile";
			this.assemblyFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("assemblyFile.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
			this.assemblyFile.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.DotNetAssemblies);
			this.assemblyFile.Settings.CheckTargetCultureDirectories = true;
			this.assemblyFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.assemblyFile.Size = new System.Drawing.Size(496, 20);
			this.assemblyFile.TabIndex = 1;
			// 
			// ResignAssemblyPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.signAssemblyFromFileCheck);
			this.Controls.Add(this.signAssemblyFromContainerCheck);
			this.Controls.Add(this.labelNameHint);
			this.Controls.Add(this.signAssemblyFromCSPCheck);
			this.Controls.Add(this.signAssemblyCheck);
			this.Controls.Add(this.keyFile);
			this.Controls.Add(this.assemblyFile);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "ResignAssemblyUI";
			this.Size = new System.Drawing.Size(531, 199);
			((System.ComponentModel.ISupportInitialize)(this.signAssemblyFromFileCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.signAssemblyFromContainerCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.signAssemblyFromCSPCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.signAssemblyCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.keyFile.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.assemblyFile.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion Component Designer generated code

		public override string GetName()
		{
			return "Re-sign Assembly";
		}

		/// <summary>
		/// ActionSettings must be a ResignAssembly, because with any other type the as cast yields
		/// null and the first assignment throws.
		/// </summary>
		public override void UpdateSettingsFromUI()
		{
			ResignAssembly action = this.ActionSettings as ResignAssembly;
			action.assembly = CommonHelpers.GetValue(this.assemblyFile);
			action.keyFileOrContainer = CommonHelpers.GetValue(this.keyFile);
			action.quiet = CommonHelpers.GetValue(this.signAssemblyCheck);
			action.recomputeHashes = CommonHelpers.GetValue(this.signAssemblyFromCSPCheck);

			// The arrays pair by position: the first radio maps to KeySource.File and the second
			// to KeySource.Container. This order must match the one in UpdateUIFromSettings.
			action.keySource = CommonHelpers.GetValue<KeySource>(
				new CheckEdit[] { this.signAssemblyFromFileCheck, this.signAssemblyFromContainerCheck },
				new KeySource[] { KeySource.File, KeySource.Container });
		}

		public override void UpdateUIFromSettings()
		{
			ResignAssembly action = this.ActionSettings as ResignAssembly;
			CommonHelpers.SetValue(this.assemblyFile, action.assembly);
			CommonHelpers.SetValue(this.keyFile, action.keyFileOrContainer);
			CommonHelpers.SetValue(this.signAssemblyCheck, action.quiet);
			CommonHelpers.SetValue(this.signAssemblyFromCSPCheck, action.recomputeHashes);
			// This uses the same radio-to-KeySource pairing as UpdateSettingsFromUI, so a saved
			// key source is shown on the same radio.
			CommonHelpers.SetValue<KeySource>(
				new CheckEdit[] { this.signAssemblyFromFileCheck, this.signAssemblyFromContainerCheck },
				new KeySource[] { KeySource.File, KeySource.Container },
				action.keySource);
		}
	}
}
