namespace WelleNor.ActionSettingsUI2
{
    internal sealed class AboutDialog : System.Windows.Forms.Form
    {
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label licenseLabel;
		private System.Windows.Forms.Button registerButton;
        private System.Windows.Forms.PictureBox logoPictureBox;
		private System.Windows.Forms.LinkLabel homepageLinkLabel;
		private System.Windows.Forms.LinkLabel supportLinkLabel;
		private System.Windows.Forms.LinkLabel contactLinkLabel;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Button detailsButton;

        internal AboutDialog()
		{
            this.InitializeComponent();
		}

        protected override void Dispose(bool disposing)
		{
			if (disposing) 
			{
				if (this.components != null)
				{
                    this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
        private void InitializeComponent()
        {
			//Allocate objects
			this.titleLabel = new System.Windows.Forms.Label();
			this.licenseLabel = new System.Windows.Forms.Label();
			this.registerButton = new System.Windows.Forms.Button();
			this.logoPictureBox = new System.Windows.Forms.PictureBox();
			this.homepageLinkLabel = new System.Windows.Forms.LinkLabel();
			this.supportLinkLabel = new System.Windows.Forms.LinkLabel();
			this.contactLinkLabel = new System.Windows.Forms.LinkLabel();
			this.closeButton = new System.Windows.Forms.Button();
			this.versionLabel = new System.Windows.Forms.Label();
			this.detailsButton = new System.Windows.Forms.Button();

			((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
			this.SuspendLayout();
			
			//
			//titleLabel
			//
			this.titleLabel.Font = (new System.Drawing.Font(StringTable.ReadString(73005), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            this.titleLabel.Location = new System.Drawing.Point(154, 6);
            this.titleLabel.Name = StringTable.ReadString(111932);
            this.titleLabel.Size = new System.Drawing.Size(350, 27);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = StringTable.ReadString(73561);

			//
			//licenseLabel
			//
			this.licenseLabel.Location = new System.Drawing.Point(155, 57);
			this.licenseLabel.Name = StringTable.ReadString(111961);
			this.licenseLabel.Size = new System.Drawing.Size(350, 106);
			this.licenseLabel.TabIndex = 2;
			this.licenseLabel.Text = StringTable.ReadString(74017);
			//
			//registerButton
			//
			this.registerButton.Location = new System.Drawing.Point(7, 176);
			this.registerButton.Name =  StringTable.ReadString(72881);
			this.registerButton.Size = new System.Drawing.Size(147, 23);
			this.registerButton.TabIndex = 3;
            this.registerButton.Text = StringTable.ReadString(111982);
			this.registerButton.UseVisualStyleBackColor = true;
			this.registerButton.Click += new System.EventHandler(this.registerButton_Click);
            this.registerButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.registerButton_KeyDown);
			//
			//logoPictureBox
			//
			this.logoPictureBox.Image = global::WelleNor.Properties.Resources.AboutLogo;
			this.logoPictureBox.Location = new System.Drawing.Point(8, 9);
            this.logoPictureBox.Name = StringTable.ReadString(112025);
            this.logoPictureBox.Size = new System.Drawing.Size(121, 138);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoPictureBox.TabIndex = 4;
            this.logoPictureBox.TabStop = false;
			//
			//homepageLinkLabel
			//
			this.homepageLinkLabel.AutoSize = true;
			this.homepageLinkLabel.Font = (new System.Drawing.Font(StringTable.ReadString(73005), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
			this.homepageLinkLabel.Location = new System.Drawing.Point(18, 206);
            this.homepageLinkLabel.Name = StringTable.ReadString(112048);
			this.homepageLinkLabel.Size = new System.Drawing.Size(127, 17);
			this.homepageLinkLabel.TabIndex = 6;
			this.homepageLinkLabel.TabStop = true;
            this.homepageLinkLabel.Text = StringTable.ReadString(112071);
            this.homepageLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.homepageLinkLabel_LinkClicked);
			//
			//supportLinkLabel
			//
			this.supportLinkLabel.AutoSize = true;
			this.supportLinkLabel.Font = (new System.Drawing.Font(StringTable.ReadString(73005), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            this.supportLinkLabel.Location = new System.Drawing.Point(170, 206);
            this.supportLinkLabel.Name = StringTable.ReadString(112104);
			this.supportLinkLabel.Size = new System.Drawing.Size(175, 17);
			this.supportLinkLabel.TabIndex = 7;
			this.supportLinkLabel.TabStop = true;
			this.supportLinkLabel.Text = StringTable.ReadString(112127);
            this.supportLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.supportLinkLabel_LinkClicked);
			//
			//contactLinkLabel
			//
			this.contactLinkLabel.AutoSize = true;
			this.contactLinkLabel.Font = (new System.Drawing.Font(StringTable.ReadString(73005), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            this.contactLinkLabel.Location = new System.Drawing.Point(387, 206);
            this.contactLinkLabel.Name = StringTable.ReadString(112176);
			this.contactLinkLabel.Size = new System.Drawing.Size(123, 17);
			this.contactLinkLabel.TabIndex = 8;
			this.contactLinkLabel.TabStop = true;
			this.contactLinkLabel.Text = StringTable.ReadString(112215);
            this.contactLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.contactLinkLabel_LinkClicked);
			//
			//closeButton
			//
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(393, 176);
			this.closeButton.Name = StringTable.ReadString(112250);
			this.closeButton.Size = new System.Drawing.Size(93, 23);
			this.closeButton.TabIndex = 5;
			this.closeButton.TabStop = false;
            this.closeButton.Text = StringTable.ReadString(112267);
			this.closeButton.UseVisualStyleBackColor = true;
			//
			//versionLabel
			//
			this.versionLabel.AutoSize = true;
			this.versionLabel.Font = (new System.Drawing.Font(StringTable.ReadString(73005), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
			this.versionLabel.Location = new System.Drawing.Point(156, 32);
            this.versionLabel.Name = StringTable.ReadString(112278);
            this.versionLabel.Size = new System.Drawing.Size(39, 13);
			this.versionLabel.TabIndex = 1;
            this.versionLabel.Text = StringTable.ReadString(112295);
			//
			//detailsButton
			//
			this.detailsButton.Location = new System.Drawing.Point(159, 176);
			this.detailsButton.Margin = new System.Windows.Forms.Padding(2);
			this.detailsButton.Name = StringTable.ReadString(112308);
			this.detailsButton.Size = new System.Drawing.Size(168, 23);
			this.detailsButton.TabIndex = 4;
            this.detailsButton.Text = StringTable.ReadString(74216);
			this.detailsButton.UseVisualStyleBackColor = true;
			this.detailsButton.Click += new System.EventHandler(this.detailsButton_Click);
			//
			//AboutDialog
			//
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WelleNor.Properties.Resources.AboutBackground;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(515, 232);
            this.Controls.Add(this.detailsButton);
            this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.contactLinkLabel);
			this.Controls.Add(this.supportLinkLabel);
			this.Controls.Add(this.homepageLinkLabel);
			this.Controls.Add(this.logoPictureBox);
			this.Controls.Add(this.registerButton);
			this.Controls.Add(this.licenseLabel);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.titleLabel);
			this.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
			this.Name = StringTable.ReadString(112345);
            this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringTable.ReadString(112368);
			this.Load += new System.EventHandler(this.AboutDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        private void AboutDialog_Load(object sender, System.EventArgs e)
		{
			this.closeButton.Size = new System.Drawing.Size(0, 0);
            this.Text = CommonHelpers.GetStringResource();
            this.versionLabel.Text = StringTable.ReadString(112377);
            this.titleLabel.Text = CommonHelpers.GetStringResource();
		    if(ErrorReporter2.IsUnregistered())
                this.licenseLabel.Text = StringTable.ReadString(112404);
		    else
			    this.licenseLabel.Text = ErrorReporter2.GetLicenseInfo();
			FormIconSetter.Apply(this, AboutDialogIcon.Get());
		}

		private void registerButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				RegisterRequest request = new RegisterRequest(ErrorReporter2.Manager);
				request.SetCaption(StringTable.ReadString(438));
				request.SetMessage(StringTable.ReadString(2537));
				request.Details = ErrorReporter2.GetDetails();
				request.SetContext(RegisterContext.AboutBox);
				FormIconSetter.Apply(request, AboutDialogIcon.Get());
				bool sent = ErrorReporter2.Manager.Register(request);
			}
			catch
			{
			}
		}
		
        private void homepageLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				CommonHelpers.OpenLink(StringTable.ReadString(2537));
			}
			catch
			{
			}
		}
		
        private void supportLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				CommonHelpers.OpenLink(StringTable.ReadString(3587));
			}
			catch
			{
			}
		}

		private void contactLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				CommonHelpers.OpenLink(StringTable.ReadString(3684));
			}
			catch
			{
			}
		}
		
        private void detailsButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				ClipboardTextSetter.Invoke(ControlTextGetter.Invoke(this.licenseLabel));
			}
			catch 
			{
			}
		}

		private void registerButton_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.Control)
			{
				if(e.Alt)
				{
					if(e.Shift)
					{
						if (e.KeyCode == System.Windows.Forms.Keys.F10)
						{
							throw ExceptionFactory.Create(StringTable.ReadString(26188));
						}
					}
				}
			}
		}
    }
}
