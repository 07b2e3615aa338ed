namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// The loop variable and the numbers a For Loop counts with; the numbers may hold variables.
	/// </summary>
	internal sealed class ForLoopSettingsPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl variableNameLabel;
		private PathPopupEditor variableNameEdit;
		private DevExpress.XtraEditors.LabelControl fromLabel;
		private PathPopupEditor fromEdit;
		private DevExpress.XtraEditors.LabelControl toLabel;
		private PathPopupEditor toEdit;
		private DevExpress.XtraEditors.LabelControl stepLabel;
		private PathPopupEditor stepEdit;

		public ForLoopSettingsPage()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a ForLoop; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.ForLoop action = ActionSettings as WelleNor.Actions.ForLoop;
			variableNameEdit.Text = action.VariableName;
			fromEdit.Text = System.Convert.ToString(action.From);
			toEdit.Text = System.Convert.ToString(action.To);
			stepEdit.Text = System.Convert.ToString(action.Step);
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.ForLoop action = ActionSettings as WelleNor.Actions.ForLoop;
			action.VariableName = variableNameEdit.Text;
			action.From = fromEdit.Text;
			action.To = toEdit.Text;
			action.Step = stepEdit.Text;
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
			this.variableNameLabel = new DevExpress.XtraEditors.LabelControl();
			this.variableNameEdit = new PathPopupEditor();
			this.fromLabel = new DevExpress.XtraEditors.LabelControl();
			this.fromEdit = new PathPopupEditor();
			this.toLabel = new DevExpress.XtraEditors.LabelControl();
			this.toEdit = new PathPopupEditor();
			this.stepLabel = new DevExpress.XtraEditors.LabelControl();
			this.stepEdit = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.variableNameEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fromEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stepEdit.Settings)).BeginInit();
			this.SuspendLayout();
			this.variableNameLabel.Location = new System.Drawing.Point(12, 12);
			this.variableNameLabel.Name = "variableNameLabel";
			this.variableNameLabel.TabIndex = 0;
			this.variableNameLabel.Text = "Loop variable:";
			this.variableNameEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.variableNameEdit.Location = new System.Drawing.Point(12, 30);
			this.variableNameEdit.Name = "variableNameEdit";
			this.variableNameEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.variableNameEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.variableNameEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.variableNameEdit.Size = new System.Drawing.Size(470, 20);
			this.variableNameEdit.TabIndex = 1;
			this.fromLabel.Location = new System.Drawing.Point(12, 60);
			this.fromLabel.Name = "fromLabel";
			this.fromLabel.TabIndex = 2;
			this.fromLabel.Text = "From:";
			this.fromEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.fromEdit.Location = new System.Drawing.Point(12, 78);
			this.fromEdit.Name = "fromEdit";
			this.fromEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fromEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.fromEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.fromEdit.Size = new System.Drawing.Size(470, 20);
			this.fromEdit.TabIndex = 3;
			this.toLabel.Location = new System.Drawing.Point(12, 108);
			this.toLabel.Name = "toLabel";
			this.toLabel.TabIndex = 4;
			this.toLabel.Text = "To:";
			this.toEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.toEdit.Location = new System.Drawing.Point(12, 126);
			this.toEdit.Name = "toEdit";
			this.toEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.toEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.toEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.toEdit.Size = new System.Drawing.Size(470, 20);
			this.toEdit.TabIndex = 5;
			this.stepLabel.Location = new System.Drawing.Point(12, 156);
			this.stepLabel.Name = "stepLabel";
			this.stepLabel.TabIndex = 6;
			this.stepLabel.Text = "Step:";
			this.stepEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.stepEdit.Location = new System.Drawing.Point(12, 174);
			this.stepEdit.Name = "stepEdit";
			this.stepEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.stepEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.stepEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.stepEdit.Size = new System.Drawing.Size(470, 20);
			this.stepEdit.TabIndex = 7;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.variableNameLabel);
			this.Controls.Add(this.variableNameEdit);
			this.Controls.Add(this.fromLabel);
			this.Controls.Add(this.fromEdit);
			this.Controls.Add(this.toLabel);
			this.Controls.Add(this.toEdit);
			this.Controls.Add(this.stepLabel);
			this.Controls.Add(this.stepEdit);
			this.Name = "ForLoopSettingsPage";
			this.Size = new System.Drawing.Size(494, 210);
			((System.ComponentModel.ISupportInitialize)(this.variableNameEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fromEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stepEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
