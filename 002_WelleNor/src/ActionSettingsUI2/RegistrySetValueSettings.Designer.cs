namespace WelleNor.ActionSettingsUI2
{
	internal sealed class RegistrySetValueSettings : RegistryActionPanel
	{
		private System.ComponentModel.IContainer components = null;

		private PathPopupEditor valueName;
		private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
		private PathPopupEditor key;
		private DevExpress.XtraEditors.LabelControl labelDirectory;
		private DevExpress.XtraEditors.LabelControl label3;
		private EnumComboBox valueType;
		private DevExpress.XtraEditors.CheckEdit doTest;
		
		public RegistrySetValueSettings()
		{
			InitializeComponent();
		}

		public override void UpdateSettingsFromUI()
		{
			base.UpdateSettingsFromUI();

			var action = ActionSettings as Actions.RegistrySetValue;
			action.SubKey = key.Text;
			action.valueName = valueName.Text;
			action.valueKind = valueType.GetValue<Microsoft.Win32.RegistryValueKind>();
			action.createRegistryKey = doTest.Checked;
		}

		public override void UpdateUIFromSettings()
		{
			base.UpdateUIFromSettings();

			var action = ActionSettings as Actions.RegistrySetValue;
			valueName.Text = action.valueName;
			key.Text = action.SubKey;
			valueType.SetValue(action.valueKind, new Microsoft.Win32.RegistryValueKind[] { Microsoft.Win32.RegistryValueKind.None, Microsoft.Win32.RegistryValueKind.Unknown });
			doTest.Checked = action.createRegistryKey;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.key = new PathPopupEditor();
			this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
			this.valueName = new PathPopupEditor();
			this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.valueType = new EnumComboBox();
			this.doTest = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.key.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueName.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.doTest.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// key
			// 
			this.key.AllowDrop = true;
			this.key.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.key.Location = new System.Drawing.Point(14, 224);
			this.key.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.key.Name = "key";
			this.key.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.key.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.key.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.key.Settings.UseRegistryPaths = true;
			this.key.Size = new System.Drawing.Size(544, 20);
			this.key.TabIndex = 10;
			// 
			// labelDirectory
			// 
			this.labelDirectory.Location = new System.Drawing.Point(14, 206);
			this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelDirectory.Name = "label2";
			this.labelDirectory.Size = new System.Drawing.Size(30, 13);
			this.labelDirectory.TabIndex = 9;
			this.labelDirectory.Text = "Key:";
			// 
			// valueName
			// 
			this.valueName.AllowDrop = true;
			this.valueName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.valueName.Location = new System.Drawing.Point(14, 184);
			this.valueName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.valueName.Name = "valueName";
			this.valueName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.valueName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.valueName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.valueName.Size = new System.Drawing.Size(544, 20);
			this.valueName.TabIndex = 8;
			// 
			// connectionSelectorLabel
			// 
			this.connectionSelectorLabel.Location = new System.Drawing.Point(14, 166);
			this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionSelectorLabel.Name = "label1";
			this.connectionSelectorLabel.Size = new System.Drawing.Size(60, 13);
			this.connectionSelectorLabel.TabIndex = 7;
			this.connectionSelectorLabel.Text = "Value name:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(14, 247);
			this.label3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "Value type:";
			// 
			// valueType
			// 
			this.valueType.Location = new System.Drawing.Point(14, 265);
			this.valueType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.valueType.Name = "valueType";
			this.valueType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.valueType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.valueType.Size = new System.Drawing.Size(211, 20);
			this.valueType.TabIndex = 12;
			// 
			// doTest
			// 
			this.doTest.Location = new System.Drawing.Point(12, 141);
			this.doTest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.doTest.Name = "doTest";
			this.doTest.Properties.Caption = "Create the key if it does not exist";
			this.doTest.Size = new System.Drawing.Size(296, 19);
			this.doTest.TabIndex = 6;
			// 
			// RegistrySetValueSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.doTest);
			this.Controls.Add(this.valueType);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.valueName);
			this.Controls.Add(this.connectionSelectorLabel);
			this.Controls.Add(this.labelDirectory);
			this.Controls.Add(this.key);
			this.Name = "RegistrySetValueUI";
			this.Size = new System.Drawing.Size(575, 326);
			this.Controls.SetChildIndex(this.key, 0);
			this.Controls.SetChildIndex(this.labelDirectory, 0);
			this.Controls.SetChildIndex(this.connectionSelectorLabel, 0);
			this.Controls.SetChildIndex(this.valueName, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.valueType, 0);
			this.Controls.SetChildIndex(this.doTest, 0);
			((System.ComponentModel.ISupportInitialize)(this.key.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueName.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.doTest.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
