namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings of the step that generates a strong name key.
	/// </summary>
	internal sealed class StrongNameKeySettingsPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl keyfileLabel;
		private PathPopupEditor keyfileEdit;
		private DevExpress.XtraEditors.LabelControl keySizeLabel;
		private DevExpress.XtraEditors.SpinEdit keySizeEdit;
		private DevExpress.XtraEditors.CheckEdit quietEdit;

		public StrongNameKeySettingsPage()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a GenerateStrongNameKey; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.GenerateStrongNameKey action = ActionSettings as WelleNor.Actions.GenerateStrongNameKey;
			keyfileEdit.Text = action.keyfile;
			keySizeEdit.Value = action.keySize;
			quietEdit.Checked = action.quiet;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.GenerateStrongNameKey action = ActionSettings as WelleNor.Actions.GenerateStrongNameKey;
			action.keyfile = keyfileEdit.Text;
			action.keySize = (int)keySizeEdit.Value;
			action.quiet = quietEdit.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.keyfileLabel = new DevExpress.XtraEditors.LabelControl();
			this.keyfileEdit = new PathPopupEditor();
			this.keySizeLabel = new DevExpress.XtraEditors.LabelControl();
			this.keySizeEdit = new DevExpress.XtraEditors.SpinEdit();
			this.quietEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.keyfileEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.keySizeEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.quietEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.keyfileLabel.Location = new System.Drawing.Point(12, 12);
			this.keyfileLabel.Name = "keyfileLabel";
			this.keyfileLabel.TabIndex = 0;
			this.keyfileLabel.Text = "Key file:";
			this.keyfileEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.keyfileEdit.Location = new System.Drawing.Point(12, 30);
			this.keyfileEdit.Name = "keyfileEdit";
			this.keyfileEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.keyfileEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.keyfileEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.keyfileEdit.Size = new System.Drawing.Size(470, 20);
			this.keyfileEdit.TabIndex = 1;
			this.keySizeLabel.Location = new System.Drawing.Point(12, 60);
			this.keySizeLabel.Name = "keySizeLabel";
			this.keySizeLabel.TabIndex = 2;
			this.keySizeLabel.Text = "Key size:";
			this.keySizeEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.keySizeEdit.Location = new System.Drawing.Point(12, 78);
			this.keySizeEdit.Name = "keySizeEdit";
			this.keySizeEdit.Size = new System.Drawing.Size(470, 20);
			this.keySizeEdit.TabIndex = 3;
			this.quietEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.quietEdit.Location = new System.Drawing.Point(12, 108);
			this.quietEdit.Name = "quietEdit";
			this.quietEdit.Properties.Caption = "Quiet";
			this.quietEdit.Size = new System.Drawing.Size(470, 20);
			this.quietEdit.TabIndex = 4;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.keyfileLabel);
			this.Controls.Add(this.keyfileEdit);
			this.Controls.Add(this.keySizeLabel);
			this.Controls.Add(this.keySizeEdit);
			this.Controls.Add(this.quietEdit);
			this.Name = "StrongNameKeySettingsPage";
			this.Size = new System.Drawing.Size(494, 146);
			((System.ComponentModel.ISupportInitialize)(this.keyfileEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.keySizeEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.quietEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
