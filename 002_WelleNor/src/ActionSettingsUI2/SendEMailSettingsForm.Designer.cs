using WelleNor.ActionSettingsUI;
using System.ComponentModel;

namespace WelleNor.ActionSettingsUI2
{
	partial class SendEMailSettingsForm
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null; 
 
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.txt_Host = new PathPopupEditor();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
			this.txt_Port = new PathPopupEditor();
			this.txt_Login = new PathPopupEditor();
			this.txt_Password = new PathPopupEditor();
			this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
			this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
			this.label8 = new DevExpress.XtraEditors.LabelControl();
			this.txt_SMTPSecurity = new EnumComboBox();
			((System.ComponentModel.ISupportInitialize)(this.txt_Host.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Port.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Login.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Password.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SMTPSecurity.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txt_Host
			// 
			this.txt_Host.TabStop = true;
			this.txt_Host.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.txt_Host.Location = new System.Drawing.Point(85, 10);
			this.txt_Host.Name = "txt_Host";
			this.txt_Host.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txt_Host.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.txt_Host.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txt_Host.Size = new System.Drawing.Size(314, 20);
			this.txt_Host.TabIndex = 1;
			// 
			// connectionLabel
			// 
			this.connectionLabel.Location = new System.Drawing.Point(12, 13);
			this.connectionLabel.Name = "label6";
			this.connectionLabel.Size = new System.Drawing.Size(26, 13);
			this.connectionLabel.TabIndex = 0;
			this.connectionLabel.Text = "SMTP Server:";
			// 
			// labelNameHint
			// 
			this.labelNameHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelNameHint.Location = new System.Drawing.Point(421, 13);
			this.labelNameHint.Name = "label3";
			this.labelNameHint.Size = new System.Drawing.Size(24, 13);
			this.labelNameHint.TabIndex = 2;
			this.labelNameHint.Text = "Port:";
			// 
			// txt_Port
			// 
			this.txt_Port.TabStop = true;
			this.txt_Port.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_Port.Location = new System.Drawing.Point(465, 10);
			this.txt_Port.Name = "txt_Port";
			this.txt_Port.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txt_Port.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.txt_Port.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txt_Port.Size = new System.Drawing.Size(191, 20);
			this.txt_Port.TabIndex = 3;
			// 
			// txt_Login
			// 
			this.txt_Login.TabStop = true;
			this.txt_Login.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.txt_Login.Location = new System.Drawing.Point(85, 51);
			this.txt_Login.Name = "txt_Login";
			this.txt_Login.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txt_Login.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.txt_Login.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txt_Login.Size = new System.Drawing.Size(314, 20);
			this.txt_Login.TabIndex = 5;
			// 
			// txt_Password
			// 
			this.txt_Password.TabStop = true;
			this.txt_Password.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_Password.Location = new System.Drawing.Point(465, 51);
			this.txt_Password.Name = "txt_Password";
			this.txt_Password.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txt_Password.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.txt_Password.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txt_Password.Size = new System.Drawing.Size(191, 20);
			this.txt_Password.TabIndex = 7;
			// 
			// labelDirectory
			// 
			this.labelDirectory.Location = new System.Drawing.Point(12, 54);
			this.labelDirectory.Name = "label4";
			this.labelDirectory.Size = new System.Drawing.Size(56, 13);
			this.labelDirectory.TabIndex = 4;
			this.labelDirectory.Text = "Username:";
			// 
			// connectionSelectorLabel
			// 
			this.connectionSelectorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.connectionSelectorLabel.Location = new System.Drawing.Point(409, 54);
			this.connectionSelectorLabel.Name = "label5";
			this.connectionSelectorLabel.Size = new System.Drawing.Size(50, 13);
			this.connectionSelectorLabel.TabIndex = 6;
			this.connectionSelectorLabel.Text = "Password: ";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(12, 92);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(43, 13);
			this.label8.TabIndex = 8;
			this.label8.Text = "Security:";
			// 
			// txt_SMTPSecurity
			// 
			this.txt_SMTPSecurity.Location = new System.Drawing.Point(85, 89);
			this.txt_SMTPSecurity.Name = "txt_SMTPSecurity";
			this.txt_SMTPSecurity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txt_SMTPSecurity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.txt_SMTPSecurity.Size = new System.Drawing.Size(191, 20);
			this.txt_SMTPSecurity.TabIndex = 9;
			// 
			// SendEMailSettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.txt_SMTPSecurity);
			this.Controls.Add(this.connectionSelectorLabel);
			this.Controls.Add(this.labelNameHint);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.labelDirectory);
			this.Controls.Add(this.connectionLabel);
			this.Controls.Add(this.txt_Password);
			this.Controls.Add(this.txt_Port);
			this.Controls.Add(this.txt_Login);
			this.Controls.Add(this.txt_Host);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "SendEMail";
			this.Size = new System.Drawing.Size(673, 132);
			((System.ComponentModel.ISupportInitialize)(this.txt_Host.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Port.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Login.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Password.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SMTPSecurity.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		private PathPopupEditor txt_Host;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private DevExpress.XtraEditors.LabelControl labelNameHint;
		private PathPopupEditor txt_Port;
		private PathPopupEditor txt_Login;
		private PathPopupEditor txt_Password;
		private DevExpress.XtraEditors.LabelControl labelDirectory;
		private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
		private DevExpress.XtraEditors.LabelControl label8;
		private EnumComboBox txt_SMTPSecurity;
		#endregion
	}
}
