namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Options of the recently used actions.
	/// </summary>
	internal sealed class DefaultActionHandler : OptionsEditorControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl maxRecentCountLabel;
		private DevExpress.XtraEditors.SpinEdit maxRecentCountEdit;
		private DevExpress.XtraEditors.LabelControl priorityLabel;
		private DevExpress.XtraEditors.SpinEdit priorityEdit;
		private DevExpress.XtraEditors.LabelControl scopeLabel;
		private EnumComboBox scopeEdit;
		private DevExpress.XtraEditors.CheckEdit keepOpenEdit;

		public DefaultActionHandler()
		{
			InitializeComponent();
		}

		public override void Reset()
		{
			base.Reset();
			// Options must be a RecentActionOptions; any other type makes
			// the cast yield null and the next line throw.
			RecentActionOptions recentOptions = Options as RecentActionOptions;
			maxRecentCountEdit.Value = recentOptions.MaxRecentCount;
			priorityEdit.Value = recentOptions.Priority;
			scopeEdit.SetValue<SearchScope>(recentOptions.Scope);
			keepOpenEdit.Checked = recentOptions.KeepOpen;
		}

		public override void Refresh()
		{
			base.Refresh();
			RecentActionOptions recentOptions = Options as RecentActionOptions;
			recentOptions.MaxRecentCount = (int)maxRecentCountEdit.Value;
			recentOptions.Priority = (int)priorityEdit.Value;
			recentOptions.Scope = scopeEdit.GetValue<SearchScope>();
			recentOptions.KeepOpen = keepOpenEdit.Checked;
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
			this.maxRecentCountLabel = new DevExpress.XtraEditors.LabelControl();
			this.maxRecentCountEdit = new DevExpress.XtraEditors.SpinEdit();
			this.priorityLabel = new DevExpress.XtraEditors.LabelControl();
			this.priorityEdit = new DevExpress.XtraEditors.SpinEdit();
			this.scopeLabel = new DevExpress.XtraEditors.LabelControl();
			this.scopeEdit = new EnumComboBox();
			this.keepOpenEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.maxRecentCountEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.priorityEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scopeEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.keepOpenEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.maxRecentCountLabel.Location = new System.Drawing.Point(12, 12);
			this.maxRecentCountLabel.Name = "maxRecentCountLabel";
			this.maxRecentCountLabel.TabIndex = 0;
			this.maxRecentCountLabel.Text = "Number of recent actions kept:";
			this.maxRecentCountEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.maxRecentCountEdit.Location = new System.Drawing.Point(12, 30);
			this.maxRecentCountEdit.Name = "maxRecentCountEdit";
			this.maxRecentCountEdit.Size = new System.Drawing.Size(470, 20);
			this.maxRecentCountEdit.TabIndex = 1;
			this.priorityLabel.Location = new System.Drawing.Point(12, 60);
			this.priorityLabel.Name = "priorityLabel";
			this.priorityLabel.TabIndex = 2;
			this.priorityLabel.Text = "Priority:";
			this.priorityEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.priorityEdit.Location = new System.Drawing.Point(12, 78);
			this.priorityEdit.Name = "priorityEdit";
			this.priorityEdit.Size = new System.Drawing.Size(470, 20);
			this.priorityEdit.TabIndex = 3;
			this.scopeLabel.Location = new System.Drawing.Point(12, 108);
			this.scopeLabel.Name = "scopeLabel";
			this.scopeLabel.TabIndex = 4;
			this.scopeLabel.Text = "Show the build alert:";
			this.scopeEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.scopeEdit.Location = new System.Drawing.Point(12, 126);
			this.scopeEdit.Name = "scopeEdit";
			this.scopeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.scopeEdit.Size = new System.Drawing.Size(470, 20);
			this.scopeEdit.TabIndex = 5;
			this.keepOpenEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.keepOpenEdit.Location = new System.Drawing.Point(12, 156);
			this.keepOpenEdit.Name = "keepOpenEdit";
			this.keepOpenEdit.Properties.Caption = "Keep the action list open";
			this.keepOpenEdit.Size = new System.Drawing.Size(470, 20);
			this.keepOpenEdit.TabIndex = 6;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.maxRecentCountLabel);
			this.Controls.Add(this.maxRecentCountEdit);
			this.Controls.Add(this.priorityLabel);
			this.Controls.Add(this.priorityEdit);
			this.Controls.Add(this.scopeLabel);
			this.Controls.Add(this.scopeEdit);
			this.Controls.Add(this.keepOpenEdit);
			this.Name = "DefaultActionHandler";
			this.Size = new System.Drawing.Size(494, 194);
			((System.ComponentModel.ISupportInitialize)(this.maxRecentCountEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.priorityEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.scopeEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.keepOpenEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
