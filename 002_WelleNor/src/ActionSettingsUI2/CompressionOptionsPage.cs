namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Files that are stored in the zip archive without compression.
	/// </summary>
	internal sealed class CompressionOptionsPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl noCompressListLabel;
		private FileListEditor noCompressListEdit;

		public CompressionOptionsPage()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a CreateZipFile; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.CreateZipFile action = ActionSettings as WelleNor.Actions.CreateZipFile;
			noCompressListEdit.SetText(action.NoCompressList);
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.CreateZipFile action = ActionSettings as WelleNor.Actions.CreateZipFile;
			noCompressListEdit.ReadLines(action.NoCompressList);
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
			this.noCompressListLabel = new DevExpress.XtraEditors.LabelControl();
			this.noCompressListEdit = new FileListEditor();
			this.SuspendLayout();
			this.noCompressListLabel.Location = new System.Drawing.Point(12, 12);
			this.noCompressListLabel.Name = "noCompressListLabel";
			this.noCompressListLabel.TabIndex = 0;
			this.noCompressListLabel.Text = "Store without compression (one path or wildcard per line):";
			this.noCompressListEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.noCompressListEdit.Location = new System.Drawing.Point(12, 30);
			this.noCompressListEdit.Name = "noCompressListEdit";
			this.noCompressListEdit.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.noCompressListEdit.Size = new System.Drawing.Size(470, 80);
			this.noCompressListEdit.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.noCompressListLabel);
			this.Controls.Add(this.noCompressListEdit);
			this.Name = "CompressionOptionsPage";
			this.Size = new System.Drawing.Size(494, 132);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
