namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Sender and recipients of the e-mail step. A recipient is written "address" or "name <address>".
	/// </summary>
	internal sealed class SendEMailSettingsControl : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl fromAddressLabel;
		private PathPopupEditor fromAddressEdit;
		private DevExpress.XtraEditors.LabelControl fromNameLabel;
		private PathPopupEditor fromNameEdit;
		private DevExpress.XtraEditors.LabelControl toLabel;
		private FileListEditor toEdit;
		private DevExpress.XtraEditors.LabelControl ccLabel;
		private FileListEditor ccEdit;
		private DevExpress.XtraEditors.LabelControl bccLabel;
		private FileListEditor bccEdit;
		private DevExpress.XtraEditors.LabelControl replyToLabel;
		private FileListEditor replyToEdit;

		public SendEMailSettingsControl()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a SendEMail; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.SendEMail action = ActionSettings as WelleNor.Actions.SendEMail;
			fromAddressEdit.Text = action.fromAddress;
			fromNameEdit.Text = action.fromName;
			toEdit.SetText(JoinRecipients(action.toAddresses, action.toNames));
			ccEdit.SetText(JoinRecipients(action.ccAddresses, action.ccNames));
			bccEdit.SetText(JoinRecipients(action.bccAddresses, action.bccNames));
			replyToEdit.SetText(JoinRecipients(action.replyToAddresses, action.replyToNames));
		}

		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.SendEMail action = ActionSettings as WelleNor.Actions.SendEMail;
			action.fromAddress = fromAddressEdit.Text;
			action.fromName = fromNameEdit.Text;
			SplitRecipients(toEdit, action.toAddresses, action.toNames);
			SplitRecipients(ccEdit, action.ccAddresses, action.ccNames);
			SplitRecipients(bccEdit, action.bccAddresses, action.bccNames);
			SplitRecipients(replyToEdit, action.replyToAddresses, action.replyToNames);
		}

		/// <summary>
		/// One line per address, written "name &lt;address&gt;" when the address has a name.
		/// </summary>
		private static System.Collections.Generic.List<string> JoinRecipients(System.Collections.Generic.List<string> addresses, System.Collections.Generic.List<string> names)
		{
			System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
			for (int i = 0; i < addresses.Count; i++)
			{
				string name = i < names.Count ? names[i] : "";
				lines.Add(CommonHelpers.IsNullOrEmpty(name) ? addresses[i] : name + " <" + addresses[i] + ">");
			}
			return lines;
		}

		/// <summary>
		/// Refills the address and name lists from the editor's non-empty lines.
		/// </summary>
		private static void SplitRecipients(FileListEditor editor, System.Collections.Generic.List<string> addresses, System.Collections.Generic.List<string> names)
		{
			System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
			editor.ReadLines(lines);
			addresses.Clear();
			names.Clear();
			foreach (string line in lines)
			{
				string text = line.Trim();
				if (text.Length == 0)
					continue;

				int open = text.LastIndexOf('<');
				if (open >= 0 && text.EndsWith(">"))
				{
					names.Add(text.Substring(0, open).Trim());
					addresses.Add(text.Substring(open + 1, text.Length - open - 2).Trim());
				}
				else
				{
					names.Add("");
					addresses.Add(text);
				}
			}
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
			this.fromAddressLabel = new DevExpress.XtraEditors.LabelControl();
			this.fromAddressEdit = new PathPopupEditor();
			this.fromNameLabel = new DevExpress.XtraEditors.LabelControl();
			this.fromNameEdit = new PathPopupEditor();
			this.toLabel = new DevExpress.XtraEditors.LabelControl();
			this.toEdit = new FileListEditor();
			this.ccLabel = new DevExpress.XtraEditors.LabelControl();
			this.ccEdit = new FileListEditor();
			this.bccLabel = new DevExpress.XtraEditors.LabelControl();
			this.bccEdit = new FileListEditor();
			this.replyToLabel = new DevExpress.XtraEditors.LabelControl();
			this.replyToEdit = new FileListEditor();
			((System.ComponentModel.ISupportInitialize)(this.fromAddressEdit.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fromNameEdit.Settings)).BeginInit();
			this.SuspendLayout();
			this.fromAddressLabel.Location = new System.Drawing.Point(12, 12);
			this.fromAddressLabel.Name = "fromAddressLabel";
			this.fromAddressLabel.TabIndex = 0;
			this.fromAddressLabel.Text = "From address:";
			this.fromAddressEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.fromAddressEdit.Location = new System.Drawing.Point(12, 30);
			this.fromAddressEdit.Name = "fromAddressEdit";
			this.fromAddressEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fromAddressEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.fromAddressEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.fromAddressEdit.Size = new System.Drawing.Size(470, 20);
			this.fromAddressEdit.TabIndex = 1;
			this.fromNameLabel.Location = new System.Drawing.Point(12, 60);
			this.fromNameLabel.Name = "fromNameLabel";
			this.fromNameLabel.TabIndex = 2;
			this.fromNameLabel.Text = "From name:";
			this.fromNameEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.fromNameEdit.Location = new System.Drawing.Point(12, 78);
			this.fromNameEdit.Name = "fromNameEdit";
			this.fromNameEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fromNameEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.fromNameEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.fromNameEdit.Size = new System.Drawing.Size(470, 20);
			this.fromNameEdit.TabIndex = 3;
			this.toLabel.Location = new System.Drawing.Point(12, 108);
			this.toLabel.Name = "toLabel";
			this.toLabel.TabIndex = 4;
			this.toLabel.Text = "To (one per line):";
			this.toEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.toEdit.Location = new System.Drawing.Point(12, 126);
			this.toEdit.Name = "toEdit";
			this.toEdit.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.toEdit.Size = new System.Drawing.Size(470, 80);
			this.toEdit.TabIndex = 5;
			this.ccLabel.Location = new System.Drawing.Point(12, 216);
			this.ccLabel.Name = "ccLabel";
			this.ccLabel.TabIndex = 6;
			this.ccLabel.Text = "Cc (one per line):";
			this.ccEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ccEdit.Location = new System.Drawing.Point(12, 234);
			this.ccEdit.Name = "ccEdit";
			this.ccEdit.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.ccEdit.Size = new System.Drawing.Size(470, 80);
			this.ccEdit.TabIndex = 7;
			this.bccLabel.Location = new System.Drawing.Point(12, 324);
			this.bccLabel.Name = "bccLabel";
			this.bccLabel.TabIndex = 8;
			this.bccLabel.Text = "Bcc (one per line):";
			this.bccEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.bccEdit.Location = new System.Drawing.Point(12, 342);
			this.bccEdit.Name = "bccEdit";
			this.bccEdit.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.bccEdit.Size = new System.Drawing.Size(470, 80);
			this.bccEdit.TabIndex = 9;
			this.replyToLabel.Location = new System.Drawing.Point(12, 432);
			this.replyToLabel.Name = "replyToLabel";
			this.replyToLabel.TabIndex = 10;
			this.replyToLabel.Text = "Reply to (one per line):";
			this.replyToEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.replyToEdit.Location = new System.Drawing.Point(12, 450);
			this.replyToEdit.Name = "replyToEdit";
			this.replyToEdit.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.replyToEdit.Size = new System.Drawing.Size(470, 80);
			this.replyToEdit.TabIndex = 11;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.fromAddressLabel);
			this.Controls.Add(this.fromAddressEdit);
			this.Controls.Add(this.fromNameLabel);
			this.Controls.Add(this.fromNameEdit);
			this.Controls.Add(this.toLabel);
			this.Controls.Add(this.toEdit);
			this.Controls.Add(this.ccLabel);
			this.Controls.Add(this.ccEdit);
			this.Controls.Add(this.bccLabel);
			this.Controls.Add(this.bccEdit);
			this.Controls.Add(this.replyToLabel);
			this.Controls.Add(this.replyToEdit);
			this.Name = "SendEMailSettingsControl";
			this.Size = new System.Drawing.Size(494, 552);
			((System.ComponentModel.ISupportInitialize)(this.fromAddressEdit.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fromNameEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
