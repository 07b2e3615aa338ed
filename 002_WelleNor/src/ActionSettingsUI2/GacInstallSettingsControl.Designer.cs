using System;

namespace WelleNor.ActionSettingsUI2 {
	sealed partial class GacInstallSettingsControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GacInstallSettingsControl));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.checkUseGlobal = new DevExpress.XtraEditors.CheckEdit();
			this.checkUseLocal = new DevExpress.XtraEditors.CheckEdit();
			this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
			this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			this.checkAllowOverwrite = new DevExpress.XtraEditors.CheckEdit();
			this.checkRequireStrongName = new DevExpress.XtraEditors.CheckEdit();
			this.checkRequireVersion = new DevExpress.XtraEditors.CheckEdit();
			this.checkSourceName = new DevExpress.XtraEditors.CheckEdit();
			this.checkSourceList = new DevExpress.XtraEditors.CheckEdit();
			this.checkSourceFile = new DevExpress.XtraEditors.CheckEdit();
			this.textFilePattern = new PathPopupEditor();
			this.textDestinationPath = new PathPopupEditor();
			this.textNamePattern = new PathPopupEditor();
			this.textAssemblyPath = new PathPopupEditor();

			((System.ComponentModel.ISupportInitialize)(this.checkUseGlobal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUseLocal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAllowOverwrite.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkRequireStrongName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkRequireVersion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkSourceName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkSourceList.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkSourceFile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textFilePattern.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDestinationPath.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textNamePattern.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textAssemblyPath.Settings)).BeginInit();
			this.SuspendLayout();
			//
			// checkUseGlobal
			//
			this.checkUseGlobal.Location = new System.Drawing.Point(154, 11);
			this.checkUseGlobal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkUseGlobal.Name = "c89059034d8d8c843bc80958f7f73bdd0";
			this.checkUseGlobal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.checkUseGlobal.Properties.Appearance.Options.UseFont = true;
			this.checkUseGlobal.Properties.Caption = resources.GetString("c89059034d8d8c843bc80958f7f73bdd0.Properties.Caption");
			this.checkUseGlobal.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkUseGlobal.Properties.RadioGroupIndex = 1;
			this.checkUseGlobal.Size = new System.Drawing.Size(64, 19);
			this.checkUseGlobal.TabIndex = 1;
			this.checkUseGlobal.TabStop = false;
			this.checkUseGlobal.CheckedChanged += new System.EventHandler(this.OnGlobalCheckChanged);
			//
			// checkUseLocal
			//
			this.checkUseLocal.Location = new System.Drawing.Point(12, 11);
			this.checkUseLocal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkUseLocal.Name = "cc52b4cab4587c2b1adfa2c5941417f34";
			this.checkUseLocal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
			this.checkUseLocal.Properties.Appearance.Options.UseFont = true;
			this.checkUseLocal.Properties.Caption = resources.GetString("cc52b4cab4587c2b1adfa2c5941417f34.Properties.Caption");
			this.checkUseLocal.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkUseLocal.Properties.RadioGroupIndex = 1;
			this.checkUseLocal.Size = new System.Drawing.Size(64, 19);
			this.checkUseLocal.TabIndex = 0;
			this.checkUseLocal.TabStop = false;
			this.checkUseLocal.CheckedChanged += new System.EventHandler(this.OnLocalCheckChanged);
			//
			// labelDirectory
			//
			this.labelDirectory.Location = new System.Drawing.Point(30, 235);
			this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelDirectory.Name = "cc712d088365b2676fa709f71637529b7";
			this.labelDirectory.Size = new System.Drawing.Size(57, 13);
			this.labelDirectory.TabIndex = 13;
			this.labelDirectory.Text = resources.GetString("cc712d088365b2676fa709f71637529b7.Text");
			//
			// labelNameHint
			//
			this.labelNameHint.Location = new System.Drawing.Point(30, 194);
			this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelNameHint.Name = "ce5b983ff2866d82848b3d64afac07dfb";
			this.labelNameHint.Size = new System.Drawing.Size(15, 13);
			this.labelNameHint.TabIndex = 11;
			this.labelNameHint.Text = resources.GetString("ce5b983ff2866d82848b3d64afac07dfb.Text");
			//
			// connectionLabel
			//
			this.connectionLabel.Location = new System.Drawing.Point(30, 154);
			this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionLabel.Name = "c2d6e97286c2589eb2b9150538b2e8184";
			this.connectionLabel.Size = new System.Drawing.Size(41, 13);
			this.connectionLabel.TabIndex = 9;
			this.connectionLabel.Text = resources.GetString("c2d6e97286c2589eb2b9150538b2e8184.Text");
			//
			// checkAllowOverwrite
			//
			this.checkAllowOverwrite.Location = new System.Drawing.Point(12, 133);
			this.checkAllowOverwrite.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkAllowOverwrite.Name = "c6e0b7edc00d96dfff130b5e8c2fec689";
			this.checkAllowOverwrite.Properties.Caption = resources.GetString("c6e0b7edc00d96dfff130b5e8c2fec689.Properties.Caption");
			this.checkAllowOverwrite.Size = new System.Drawing.Size(185, 19);
			this.checkAllowOverwrite.TabIndex = 8;
			this.checkAllowOverwrite.CheckedChanged += new System.EventHandler(this.OnAllowOverwriteCheckChanged);
			//
			// checkRequireStrongName
			//
			this.checkRequireStrongName.Location = new System.Drawing.Point(12, 111);
			this.checkRequireStrongName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkRequireStrongName.Name = "c2c1cf8b613f3ddd2f9b4450765ad4786";
			this.checkRequireStrongName.Properties.Caption = resources.GetString("c2c1cf8b613f3ddd2f9b4450765ad4786.Properties.Caption");
			this.checkRequireStrongName.Size = new System.Drawing.Size(64, 19);
			this.checkRequireStrongName.TabIndex = 7;
			//
			// checkRequireVersion
			//
			this.checkRequireVersion.Location = new System.Drawing.Point(12, 89);
			this.checkRequireVersion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkRequireVersion.Name = "cee8da09257fa11e5a84a678f7517f29f";
			this.checkRequireVersion.Properties.Caption = resources.GetString("cee8da09257fa11e5a84a678f7517f29f.Properties.Caption");
			this.checkRequireVersion.Size = new System.Drawing.Size(207, 19);
			this.checkRequireVersion.TabIndex = 6;
			//
			// checkSourceName
			//
			this.checkSourceName.Location = new System.Drawing.Point(154, 45);
			this.checkSourceName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkSourceName.Name = "c6e6baad82eecd9dffb4d2042054178dc";
			this.checkSourceName.Properties.Caption = resources.GetString("c6e6baad82eecd9dffb4d2042054178dc.Properties.Caption");
			this.checkSourceName.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkSourceName.Properties.RadioGroupIndex = 0;
			this.checkSourceName.Size = new System.Drawing.Size(118, 19);
			this.checkSourceName.TabIndex = 3;
			this.checkSourceName.TabStop = false;
			//
			// checkSourceList
			//
			this.checkSourceList.Location = new System.Drawing.Point(321, 45);
			this.checkSourceList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkSourceList.Name = "c0b1b16a7f021068eab1e8232e9173eb8";
			this.checkSourceList.Properties.Caption = resources.GetString("c0b1b16a7f021068eab1e8232e9173eb8.Properties.Caption");
			this.checkSourceList.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkSourceList.Properties.RadioGroupIndex = 0;
			this.checkSourceList.Size = new System.Drawing.Size(130, 19);
			this.checkSourceList.TabIndex = 4;
			this.checkSourceList.TabStop = false;
			//
			// checkSourceFile
			//
			this.checkSourceFile.Location = new System.Drawing.Point(12, 45);
			this.checkSourceFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkSourceFile.Name = "cb1bd796b40ae79f3bc7f406752c0583e";
			this.checkSourceFile.Properties.Caption = resources.GetString("cb1bd796b40ae79f3bc7f406752c0583e.Properties.Caption");
			this.checkSourceFile.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkSourceFile.Properties.RadioGroupIndex = 0;
			this.checkSourceFile.Size = new System.Drawing.Size(110, 19);
			this.checkSourceFile.TabIndex = 2;
			this.checkSourceFile.TabStop = false;
			//
			// textFilePattern
			//
			this.textFilePattern.AllowDrop = true;
			this.textFilePattern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textFilePattern.Location = new System.Drawing.Point(30, 253);
			this.textFilePattern.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textFilePattern.Name = "c219261535490eaed66e5d7f2f3d47707";
			this.textFilePattern.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.textFilePattern.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.textFilePattern.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.textFilePattern.Size = new System.Drawing.Size(470, 20);
			this.textFilePattern.TabIndex = 14;
			//
			// textDestinationPath
			//
			this.textDestinationPath.AllowDrop = true;
			this.textDestinationPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textDestinationPath.Location = new System.Drawing.Point(30, 212);
			this.textDestinationPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textDestinationPath.Name = "cac9aa22343bab8e3061df13d376b8c5a";
			this.textDestinationPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.textDestinationPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.textDestinationPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.textDestinationPath.Size = new System.Drawing.Size(470, 20);
			this.textDestinationPath.TabIndex = 12;
			//
			// textNamePattern
			//
			this.textNamePattern.AllowDrop = true;
			this.textNamePattern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textNamePattern.Location = new System.Drawing.Point(30, 171);
			this.textNamePattern.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textNamePattern.Name = "c87c7f4df2d8b094239b3b97a00b617b7";
			this.textNamePattern.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.textNamePattern.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.textNamePattern.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.textNamePattern.Size = new System.Drawing.Size(470, 20);
			this.textNamePattern.TabIndex = 10;
			//
			// textAssemblyPath
			//
			this.textAssemblyPath.AllowDrop = true;
			this.textAssemblyPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textAssemblyPath.Location = new System.Drawing.Point(12, 67);
			this.textAssemblyPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textAssemblyPath.Name = "c218694fa022d871c53cbd788f11cca69";
			this.textAssemblyPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("null"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", ((object)(resources.GetObject("c218694fa022d871c53cbd788f11cca69.Properties.Buttons.AddRange"))), null, true)});
			this.textAssemblyPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.DotNetAssemblies);
			this.textAssemblyPath.Settings.TypeFilterLock = true;
			this.textAssemblyPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.textAssemblyPath.Size = new System.Drawing.Size(488, 20);
			this.textAssemblyPath.TabIndex = 5;
			//
			// GacInstallSettingsControl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkUseGlobal);
			this.Controls.Add(this.checkUseLocal);
			this.Controls.Add(this.labelDirectory);
			this.Controls.Add(this.labelNameHint);
			this.Controls.Add(this.connectionLabel);
			this.Controls.Add(this.checkAllowOverwrite);
			this.Controls.Add(this.checkRequireStrongName);
			this.Controls.Add(this.checkRequireVersion);
			this.Controls.Add(this.textFilePattern);
			this.Controls.Add(this.textDestinationPath);
			this.Controls.Add(this.textNamePattern);
			this.Controls.Add(this.textAssemblyPath);
			this.Controls.Add(this.checkSourceName);
			this.Controls.Add(this.checkSourceList);
			this.Controls.Add(this.checkSourceFile);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "c59aceae3db1789e0486c6e34c004b157";
			this.Size = new System.Drawing.Size(517, 295);

			((System.ComponentModel.ISupportInitialize)(this.checkUseGlobal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUseLocal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAllowOverwrite.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkRequireStrongName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkRequireVersion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkSourceName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkSourceList.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkSourceFile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textFilePattern.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDestinationPath.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textNamePattern.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textAssemblyPath.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		DevExpress.XtraEditors.CheckEdit checkSourceFile;
		DevExpress.XtraEditors.CheckEdit checkSourceList;
		DevExpress.XtraEditors.CheckEdit checkSourceName;
		PathPopupEditor textAssemblyPath;
		DevExpress.XtraEditors.CheckEdit checkRequireVersion;
		DevExpress.XtraEditors.CheckEdit checkRequireStrongName;
		DevExpress.XtraEditors.CheckEdit checkAllowOverwrite;
		PathPopupEditor textNamePattern;
		PathPopupEditor textDestinationPath;
		PathPopupEditor textFilePattern;
		DevExpress.XtraEditors.LabelControl connectionLabel;
		DevExpress.XtraEditors.LabelControl labelNameHint;
		DevExpress.XtraEditors.LabelControl labelDirectory;
		DevExpress.XtraEditors.CheckEdit checkUseLocal;
		DevExpress.XtraEditors.CheckEdit checkUseGlobal;
	}
}
