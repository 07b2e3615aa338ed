using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;

namespace WelleNor.ActionSettingsUI2 {
	internal sealed class PasswordPromptForm : DevExpress.XtraEditors.XtraForm {

		private WelleNor.Actions.PromptForPassword action;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl lbl_prompt;
		private DevExpress.XtraEditors.SimpleButton cancel_button;
		private DevExpress.XtraEditors.SimpleButton ok_button;
		private DevExpress.XtraEditors.LabelControl username_lbl;
		internal DevExpress.XtraEditors.TextEdit passwordTextBox;
		internal DevExpress.XtraEditors.TextEdit confirmTextBox;

		// Initializes PromptWindow
		public PasswordPromptForm(WelleNor.Actions.PromptForPassword action) {
			this.action = action; InitializeComponent();
		}

		private void FormLoad(object sender, EventArgs e) {

			this.Text = action.CaptionText;
			this.lbl_prompt.Text = action.Message;

			if (!action.ValidateInput) {
				this.confirmTextBox.Visible = false;
				this.username_lbl.Visible = false;
			}

			if (action.RequireWindow) {
				this.ok_button.Enabled = false;
			}

			this.MinimumSize = this.Size;
		}

		private void OkClick(object sender, EventArgs e) {
			this.Close();
		}

		private void CancelClick(object sender, EventArgs e) {
			this.Close();
		}

		private void FormClosingHandler(object sender, FormClosingEventArgs e) {

		}

		private bool IsInputValid() {

			if (action.RequireWindow) {

				// If password is blank then disable the OK button
				if (string.IsNullOrEmpty(this.passwordTextBox.Text)) {
					return false;
				}

				if (action.ValidateInput) {

					if (string.IsNullOrEmpty(this.confirmTextBox.Text)) {
						return false;
					}
				}
			}
			return true;
		}


		private void PasswordChanged(object sender, EventArgs e) {

			// if a required value is blank then disable the ok button
			if (this.IsInputValid() == true) {
				this.ok_button.Enabled = true;
			}
			else {
				this.ok_button.Enabled = false;
			}
		}

		private void ConfirmChanged(object sender, EventArgs e) {

			// if a required value is blank then disable the ok button
			if (this.IsInputValid() == true) {
				this.ok_button.Enabled = true;
			}
			else {
				this.ok_button.Enabled = false;
			}
		}

		// Clean up any resources being used.
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {

			this.passwordTextBox = new DevExpress.XtraEditors.TextEdit();
			this.lbl_prompt = new DevExpress.XtraEditors.LabelControl();
			this.cancel_button = new DevExpress.XtraEditors.SimpleButton();
			this.ok_button = new DevExpress.XtraEditors.SimpleButton();
			this.confirmTextBox = new DevExpress.XtraEditors.TextEdit();
			this.username_lbl = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.passwordTextBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.confirmTextBox.Properties)).BeginInit();
			this.SuspendLayout();

			// password
			this.passwordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.passwordTextBox.Location = new System.Drawing.Point(13, 50);
			this.passwordTextBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.passwordTextBox.Name = StringTable.ReadString(93266);
			this.passwordTextBox.Properties.PasswordChar = '_';
			this.passwordTextBox.Properties.UseSystemPasswordChar = true;
			this.passwordTextBox.Size = new System.Drawing.Size(437, 20);
			this.passwordTextBox.TabIndex = 1;
			this.passwordTextBox.EditValueChanged += new System.EventHandler(PasswordChanged);

			// lbl_prompt
			this.lbl_prompt.AutoSizeMode = LabelAutoSizeMode.Horizontal;
			this.lbl_prompt.Location = new System.Drawing.Point(13, 9);
			this.lbl_prompt.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lbl_prompt.Name = StringTable.ReadString(93289);
			this.lbl_prompt.Size = new System.Drawing.Size(393, 36);
			this.lbl_prompt.TabIndex = 0;
			this.lbl_prompt.Text = StringTable.ReadString(24017);

			// cancel_button
			this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel_button.Location = new System.Drawing.Point(383, 122);
			this.cancel_button.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cancel_button.Name = StringTable.ReadString(138);
			this.cancel_button.Size = new System.Drawing.Size(64, 19);
			this.cancel_button.TabIndex = 5;
			this.cancel_button.Text = "Cancel";
			this.cancel_button.Click += new System.EventHandler(this.CancelClick);

			// ok_button
			this.ok_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ok_button.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ok_button.Location = new System.Drawing.Point(314, 122);
			this.ok_button.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ok_button.Name = StringTable.ReadString(122);
			this.ok_button.Size = new System.Drawing.Size(64, 19);
			this.ok_button.TabIndex = 4;
			this.ok_button.Text = "OK";
			this.ok_button.Click += new System.EventHandler(this.OkClick);

			// confirm
			this.confirmTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.confirmTextBox.Location = new System.Drawing.Point(13, 90);
			this.confirmTextBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.confirmTextBox.Name = StringTable.ReadString(93308);
			this.confirmTextBox.Properties.PasswordChar = '_';
			this.confirmTextBox.Properties.UseSystemPasswordChar = true;
			this.confirmTextBox.Size = new System.Drawing.Size(437, 20);
			this.confirmTextBox.TabIndex = 3;
			this.confirmTextBox.EditValueChanged += new System.EventHandler(ConfirmChanged);

			// username_lbl
			this.username_lbl.Location = new System.Drawing.Point(13, 72);
			this.username_lbl.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.username_lbl.Name = StringTable.ReadString(93333);
			this.username_lbl.Size = new System.Drawing.Size(115, 13);
			this.username_lbl.TabIndex = 2;
			this.username_lbl.Text = "Enter your username";

			// PromptWindow
			this.AcceptButton = ok_button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancel_button;
			this.ClientSize = new System.Drawing.Size(461, 154);
			this.Controls.Add(this.username_lbl);
			this.Controls.Add(this.ok_button);
			this.Controls.Add(this.cancel_button);
			this.Controls.Add(this.lbl_prompt);
			this.Controls.Add(this.confirmTextBox);
			this.Controls.Add(this.passwordTextBox);
			this.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Credentials Required";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Credentials Required";
			this.FormClosing += new FormClosingEventHandler(this.FormClosingHandler);
			this.Load += new EventHandler(this.FormLoad);

			((System.ComponentModel.ISupportInitialize)(this.passwordTextBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.confirmTextBox.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
