namespace WelleNor.ActionSettingsUI2
{
	sealed partial class TextSearchAndReplaceEditor2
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
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			this.searchText = new WelleNor.ActionSettingsUI2.FileListEditor();
			this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
			this.replacementText = new WelleNor.ActionSettingsUI2.FileListEditor();
			this.regexFlags = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
			this.matchMode = new WelleNor.ActionSettingsUI2.EnumComboBox();
			this.ignoreCaseFlag = new DevExpress.XtraEditors.CheckEdit();
			this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.regexFlags.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.matchMode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ignoreCaseFlag.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer
			// 
			this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer.Horizontal = false;
			this.splitContainer.Location = new System.Drawing.Point(17, 17);
			this.splitContainer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.splitContainer.Name = "splitContainerControl1";
			this.splitContainer.Panel1.Controls.Add(this.connectionLabel);
			this.splitContainer.Panel1.Controls.Add(this.searchText);
			this.splitContainer.Panel1.Text = StringTable.ReadString(46);
			this.splitContainer.Panel2.Controls.Add(this.labelNameHint);
			this.splitContainer.Panel2.Controls.Add(this.replacementText);
			this.splitContainer.Panel2.Text = StringTable.ReadString(59);
			this.splitContainer.Size = new System.Drawing.Size(702, 221);
			this.splitContainer.SplitterPosition = 129;
			this.splitContainer.TabIndex = 0;
			this.splitContainer.Text = "splitContainerControl1";
			// 
			// connectionLabel
			// 
			this.connectionLabel.Location = new System.Drawing.Point(3, 2);
			this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionLabel.Name = "labelFile";
			this.connectionLabel.Size = new System.Drawing.Size(56, 13);
			this.connectionLabel.TabIndex = 0;
			this.connectionLabel.Text = "File filter:";
			// 
			// searchText
			// 
			this.searchText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.searchText.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.searchText.Location = new System.Drawing.Point(3, 20);
			this.searchText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.searchText.Name = "fileFilter";
			this.searchText.Size = new System.Drawing.Size(811, 129);
			this.searchText.TabIndex = 1;
			// 
			// labelNameHint
			// 
			this.labelNameHint.Location = new System.Drawing.Point(6, -3);
			this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelNameHint.Name = "labelExcludeFile";
			this.labelNameHint.Size = new System.Drawing.Size(67, 13);
			this.labelNameHint.TabIndex = 0;
			this.labelNameHint.Text = "Exclude filter:";
			// 
			// replacementText
			// 
			this.replacementText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.replacementText.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.replacementText.Location = new System.Drawing.Point(3, 15);
			this.replacementText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.replacementText.Name = "fileExcludeFilter";
			this.replacementText.Size = new System.Drawing.Size(811, 93);
			this.replacementText.TabIndex = 1;
			// 
			// regexFlags
			// 
			this.regexFlags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.regexFlags.EditValue = "";
			this.regexFlags.Location = new System.Drawing.Point(113, 266);
			this.regexFlags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.regexFlags.Name = "comboBoxRegexOptions";
			this.regexFlags.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.regexFlags.Size = new System.Drawing.Size(147, 20);
			this.regexFlags.TabIndex = 4;
			// 
			// connectionSelectorLabel
			// 
			this.connectionSelectorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.connectionSelectorLabel.Location = new System.Drawing.Point(17, 269);
			this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionSelectorLabel.Name = "labelRegexOptions";
			this.connectionSelectorLabel.Size = new System.Drawing.Size(75, 13);
			this.connectionSelectorLabel.TabIndex = 2;
			this.connectionSelectorLabel.Text = "Regex options:";
			// 
			// matchMode
			// 
			this.matchMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.matchMode.Location = new System.Drawing.Point(113, 243);
			this.matchMode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.matchMode.Name = "comboMatchMode";
			this.matchMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.matchMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.matchMode.Size = new System.Drawing.Size(147, 20);
			this.matchMode.TabIndex = 3;
			this.matchMode.SelectedIndexChanged += new System.EventHandler(this.OnMatchModeChanged);
			// 
			// ignoreCaseFlag
			// 
			this.ignoreCaseFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ignoreCaseFlag.Location = new System.Drawing.Point(274, 243);
			this.ignoreCaseFlag.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ignoreCaseFlag.Name = "textMaxSizeMB";
			this.ignoreCaseFlag.Properties.Caption = StringTable.ReadString(9506);
			this.ignoreCaseFlag.Size = new System.Drawing.Size(160, 19);
			this.ignoreCaseFlag.TabIndex = 5;
			// 
			// labelDirectory
			// 
			this.labelDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelDirectory.Location = new System.Drawing.Point(17, 246);
			this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelDirectory.Name = "labelMatchMode";
			this.labelDirectory.Size = new System.Drawing.Size(66, 13);
			this.labelDirectory.TabIndex = 1;
			this.labelDirectory.Text = "Match mode:";
			// 
			// TextSearchAndReplaceEditor2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.regexFlags);
			this.Controls.Add(this.connectionSelectorLabel);
			this.Controls.Add(this.matchMode);
			this.Controls.Add(this.ignoreCaseFlag);
			this.Controls.Add(this.labelDirectory);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = StringTable.ReadString(120382);
			this.Size = new System.Drawing.Size(737, 306);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.regexFlags.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.matchMode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ignoreCaseFlag.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.SplitContainerControl splitContainer;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private FileListEditor searchText;
		private DevExpress.XtraEditors.LabelControl labelNameHint;
		private FileListEditor replacementText;
		private DevExpress.XtraEditors.LabelControl labelDirectory;
		private DevExpress.XtraEditors.CheckEdit ignoreCaseFlag;
		private EnumComboBox matchMode;
		private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
		private DevExpress.XtraEditors.CheckedComboBoxEdit regexFlags;
	}
}
