namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Build file, targets and log file of the NAnt step.
	/// </summary>
	internal sealed class NAntGeneralPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl fileNameLabel;
		private PathPopupEditor fileNameEdit;
		private DevExpress.XtraEditors.LabelControl targetsLabel;
		private PathPopupEditor targetsEdit;
		private DevExpress.XtraEditors.LabelControl logFileLabel;
		private PathPopupEditor logFileEdit;

		public NAntGeneralPage()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a NAnt; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.NAnt action = ActionSettings as WelleNor.Actions.NAnt;
			fileNameEdit.Text = action.fileName;
			targetsEdit.Text = action.targets;
			logFileEdit.Text = action.logFile;
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.NAnt action = ActionSettings as WelleNor.Actions.NAnt;
			action.fileName = fileNameEdit.Text;
			action.targets = targetsEdit.Text;
			action.logFile = logFileEdit.Text;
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
			this.fileNameLabel = new DevExpress.XtraEditors.LabelControl();
			this.fileNameEdit = new PathPopupEditor();
			this.targetsLabel = new DevExpress.XtraEditors.LabelControl();
			this.targetsEdit = new PathPopupEditor();
			this.logFileLabel = new DevExpress.XtraEditors.LabelControl();
			this.logFileEdit = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.fileNameEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.targetsEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logFileEdit.Settings)).BeginInit();
			this.SuspendLayout();
			this.fileNameLabel.Location = new System.Drawing.Point(12, 12);
			this.fileNameLabel.Name = "fileNameLabel";
			this.fileNameLabel.TabIndex = 0;
			this.fileNameLabel.Text = "Build file:";
			this.fileNameEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.fileNameEdit.Location = new System.Drawing.Point(12, 30);
			this.fileNameEdit.Name = "fileNameEdit";
			this.fileNameEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fileNameEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.fileNameEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.fileNameEdit.Size = new System.Drawing.Size(470, 20);
			this.fileNameEdit.TabIndex = 1;
			this.targetsLabel.Location = new System.Drawing.Point(12, 60);
			this.targetsLabel.Name = "targetsLabel";
			this.targetsLabel.TabIndex = 2;
			this.targetsLabel.Text = "Targets:";
			this.targetsEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.targetsEdit.Location = new System.Drawing.Point(12, 78);
			this.targetsEdit.Name = "targetsEdit";
			this.targetsEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.targetsEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.targetsEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.targetsEdit.Size = new System.Drawing.Size(470, 20);
			this.targetsEdit.TabIndex = 3;
			this.logFileLabel.Location = new System.Drawing.Point(12, 108);
			this.logFileLabel.Name = "logFileLabel";
			this.logFileLabel.TabIndex = 4;
			this.logFileLabel.Text = "Log file:";
			this.logFileEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.logFileEdit.Location = new System.Drawing.Point(12, 126);
			this.logFileEdit.Name = "logFileEdit";
			this.logFileEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.logFileEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.logFileEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.logFileEdit.Size = new System.Drawing.Size(470, 20);
			this.logFileEdit.TabIndex = 5;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.fileNameLabel);
			this.Controls.Add(this.fileNameEdit);
			this.Controls.Add(this.targetsLabel);
			this.Controls.Add(this.targetsEdit);
			this.Controls.Add(this.logFileLabel);
			this.Controls.Add(this.logFileEdit);
			this.Name = "NAntGeneralPage";
			this.Size = new System.Drawing.Size(494, 168);
			((System.ComponentModel.ISupportInitialize)(this.fileNameEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.targetsEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logFileEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
