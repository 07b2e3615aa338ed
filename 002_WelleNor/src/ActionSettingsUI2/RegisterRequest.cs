using System;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// The registration dialog that ComRegistryStore.Register shows: this machine's code, the
	/// order page, and either a licence key to activate (with the user's name) or, while the
	/// evaluation runs, Continue. OK means registered or continued; Cancel refuses.
	/// </summary>
	public sealed class RegisterRequest : Form
	{
		private readonly ComRegistryStore store;

		private RegisterContext context = RegisterContext.Default;

		private Label expiredLabel;
		private LinkLabel messageLink;
		private Label nameLabel;
		private TextBox nameBox;
		private Label codeLabel;
		private TextBox codeBox;
		private Label detailsLabel;
		private TextBox detailsBox;
		private Button registerButton;
		private Button continueButton;
		private Button cancelButton;

		internal RegisterRequest(ComRegistryStore store)
		{
			this.store = store;
			InitializeComponent();
		}

		/// <summary>
		/// The store registered.
		/// </summary>
		internal ComRegistryStore Store
		{
			get
			{
				return store;
			}
		}

		/// <summary>
		/// A registration always checks the licence's expiry; no caller turns it off.
		/// </summary>
		internal bool CheckExpiry
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// This machine's code, for the vendor.
		/// </summary>
		internal string Details
		{
			set
			{
				detailsBox.Text = value;
			}
		}

		/// <summary>
		/// An evaluation that has run out shows so and cannot be continued.
		/// </summary>
		internal bool Expired
		{
			set
			{
				expiredLabel.Visible = value;
				continueButton.Enabled = !value;
			}
		}

		internal void SetCaption(string caption)
		{
			Text = caption;
		}

		/// <summary>
		/// The order page, shown as a link.
		/// </summary>
		internal void SetMessage(string url)
		{
			messageLink.Text = url;
		}

		internal void SetCode(string code)
		{
			codeBox.Text = code;
		}

		internal void SetName(string name)
		{
			nameBox.Text = name;
		}

		internal void SetContext(RegisterContext value)
		{
			context = value;
		}

		/// <summary>
		/// 0 (Default) shows the dialog only when the licence needs it; 1 (AboutBox) always.
		/// </summary>
		internal int GetMode()
		{
			return (int)context;
		}

		private void InitializeComponent()
		{
			expiredLabel = new Label();
			messageLink = new LinkLabel();
			nameLabel = new Label();
			nameBox = new TextBox();
			codeLabel = new Label();
			codeBox = new TextBox();
			detailsLabel = new Label();
			detailsBox = new TextBox();
			registerButton = new Button();
			continueButton = new Button();
			cancelButton = new Button();
			SuspendLayout();

			expiredLabel.Location = new System.Drawing.Point(12, 12);
			expiredLabel.Size = new System.Drawing.Size(420, 20);
			expiredLabel.Text = "The evaluation period has ended.";
			expiredLabel.Visible = false;

			messageLink.Location = new System.Drawing.Point(12, 36);
			messageLink.Size = new System.Drawing.Size(420, 20);
			messageLink.LinkClicked += OnMessageLinkClicked;

			nameLabel.Location = new System.Drawing.Point(12, 66);
			nameLabel.Size = new System.Drawing.Size(100, 20);
			nameLabel.Text = "Name:";
			nameBox.Location = new System.Drawing.Point(116, 64);
			nameBox.Size = new System.Drawing.Size(316, 20);

			codeLabel.Location = new System.Drawing.Point(12, 94);
			codeLabel.Size = new System.Drawing.Size(100, 20);
			codeLabel.Text = "Licence key:";
			codeBox.Location = new System.Drawing.Point(116, 92);
			codeBox.Size = new System.Drawing.Size(316, 20);

			detailsLabel.Location = new System.Drawing.Point(12, 122);
			detailsLabel.Size = new System.Drawing.Size(100, 20);
			detailsLabel.Text = "Machine code:";
			detailsBox.Location = new System.Drawing.Point(116, 120);
			detailsBox.Size = new System.Drawing.Size(316, 20);
			detailsBox.ReadOnly = true;

			registerButton.Location = new System.Drawing.Point(116, 156);
			registerButton.Size = new System.Drawing.Size(100, 24);
			registerButton.Text = "Register";
			registerButton.Click += OnRegisterClick;

			continueButton.Location = new System.Drawing.Point(222, 156);
			continueButton.Size = new System.Drawing.Size(120, 24);
			continueButton.Text = "Continue evaluation";
			continueButton.DialogResult = DialogResult.OK;

			cancelButton.Location = new System.Drawing.Point(348, 156);
			cancelButton.Size = new System.Drawing.Size(84, 24);
			cancelButton.Text = "Cancel";
			cancelButton.DialogResult = DialogResult.Cancel;

			AcceptButton = continueButton;
			CancelButton = cancelButton;
			ClientSize = new System.Drawing.Size(444, 192);
			Controls.Add(expiredLabel);
			Controls.Add(messageLink);
			Controls.Add(nameLabel);
			Controls.Add(nameBox);
			Controls.Add(codeLabel);
			Controls.Add(codeBox);
			Controls.Add(detailsLabel);
			Controls.Add(detailsBox);
			Controls.Add(registerButton);
			Controls.Add(continueButton);
			Controls.Add(cancelButton);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ResumeLayout(false);
		}

		private void OnMessageLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				CommonHelpers.OpenLink(messageLink.Text);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Activates the key with the licence service; the licence it sends is taken by the store
		/// and the dialog closes with OK. A key that is not accepted keeps the dialog open.
		/// </summary>
		private void OnRegisterClick(object sender, EventArgs e)
		{
			if (store.ActivateOnline(codeBox.Text.Trim(), nameBox.Text.Trim()))
			{
				DialogResult = DialogResult.OK;
				return;
			}

			MessageBox.Show(this, "The licence key was not accepted.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}
