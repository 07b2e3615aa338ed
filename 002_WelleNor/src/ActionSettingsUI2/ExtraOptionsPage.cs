namespace WelleNor.ActionSettingsUI2
{
	using System.Collections.Generic;
	using System.Windows.Forms;
	using WelleNor.Actions;

	/// <summary>
	/// The filters that leave files out of a zip archive (CreateZipFile.ExcludedItems): file
	/// attributes, file size and file date, each used when its box is checked, and how the used
	/// filters combine.
	/// </summary>
	internal sealed class ExtraOptionsPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl matchModeLabel;
		private EnumComboBox matchModeEdit;
		private DevExpress.XtraEditors.CheckEdit useAttributesEdit;
		private MainForm attributesView;
		private DevExpress.XtraEditors.CheckEdit useSizeEdit;
		private DualCheckOptionsPanel sizeView;
		private DevExpress.XtraEditors.CheckEdit useDateEdit;
		private FileDateSettingsControl dateView;

		public ExtraOptionsPage()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a CreateZipFile; any other type makes
			// the cast yield null and the next line throw.
			FileMatchFilter filter = (ActionSettings as CreateZipFile).ExcludedItems;
			matchModeEdit.SetValue<MultiMatchMode>(filter.MatchMode);
			useAttributesEdit.Checked = Show<PageState>(filter, attributesView);
			useSizeEdit.Checked = Show<DualCheckSettings>(filter, sizeView);
			useDateEdit.Checked = Show<FileDateSettings>(filter, dateView);
		}

		/// <summary>
		/// The filter keeps the checked tests only.
		/// </summary>
		public override void UpdateSettingsFromUI()
		{
			FileMatchFilter filter = (ActionSettings as CreateZipFile).ExcludedItems;
			filter.MatchMode = matchModeEdit.GetValue<MultiMatchMode>();
			List<ActionSettingsModel> matchers = new List<ActionSettingsModel>();
			Keep(matchers, useAttributesEdit, attributesView);
			Keep(matchers, useSizeEdit, sizeView);
			Keep(matchers, useDateEdit, dateView);
			filter.Matchers = matchers;
		}

		/// <summary>
		/// Shows the filter's test of type T in view, or a new test when it has none; true when
		/// the filter has one.
		/// </summary>
		private static bool Show<T>(FileMatchFilter filter, FtpSettingsPanel view) where T : ActionSettingsModel, new()
		{
			ActionSettingsModel test = filter.Matchers.Find(m => m is T);
			bool used = test != null;
			if (!used)
				test = new T();
			((IActionSettingsView)view).SetSettings(test);
			view.LoadFromSettings();
			return used;
		}

		private static void Keep(List<ActionSettingsModel> matchers, DevExpress.XtraEditors.CheckEdit use, FtpSettingsPanel view)
		{
			if (!use.Checked)
				return;
			view.SaveToSettings();
			matchers.Add(((IActionSettingsView)view).GetSettings());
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
			this.matchModeLabel = new DevExpress.XtraEditors.LabelControl();
			this.matchModeEdit = new EnumComboBox();
			this.useAttributesEdit = new DevExpress.XtraEditors.CheckEdit();
			this.attributesView = new MainForm();
			this.useSizeEdit = new DevExpress.XtraEditors.CheckEdit();
			this.sizeView = new DualCheckOptionsPanel();
			this.useDateEdit = new DevExpress.XtraEditors.CheckEdit();
			this.dateView = new FileDateSettingsControl();
			((System.ComponentModel.ISupportInitialize)(this.matchModeEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.useAttributesEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.useSizeEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.useDateEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.matchModeLabel.Location = new System.Drawing.Point(12, 12);
			this.matchModeLabel.Name = "matchModeLabel";
			this.matchModeLabel.TabIndex = 0;
			this.matchModeLabel.Text = "Leave out a file when it matches:";
			this.matchModeEdit.Location = new System.Drawing.Point(12, 30);
			this.matchModeEdit.Name = "matchModeEdit";
			this.matchModeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.matchModeEdit.Size = new System.Drawing.Size(150, 20);
			this.matchModeEdit.TabIndex = 1;
			this.useAttributesEdit.Location = new System.Drawing.Point(12, 62);
			this.useAttributesEdit.Name = "useAttributesEdit";
			this.useAttributesEdit.Properties.Caption = "File attributes";
			this.useAttributesEdit.Size = new System.Drawing.Size(300, 20);
			this.useAttributesEdit.TabIndex = 2;
			this.attributesView.Location = new System.Drawing.Point(12, 84);
			this.attributesView.Name = "attributesView";
			this.attributesView.TabIndex = 3;
			this.useSizeEdit.Location = new System.Drawing.Point(12, 300);
			this.useSizeEdit.Name = "useSizeEdit";
			this.useSizeEdit.Properties.Caption = "File size";
			this.useSizeEdit.Size = new System.Drawing.Size(300, 20);
			this.useSizeEdit.TabIndex = 4;
			this.sizeView.Location = new System.Drawing.Point(12, 322);
			this.sizeView.Name = "sizeView";
			this.sizeView.TabIndex = 5;
			this.useDateEdit.Location = new System.Drawing.Point(12, 466);
			this.useDateEdit.Name = "useDateEdit";
			this.useDateEdit.Properties.Caption = "File date";
			this.useDateEdit.Size = new System.Drawing.Size(300, 20);
			this.useDateEdit.TabIndex = 6;
			this.dateView.Location = new System.Drawing.Point(12, 488);
			this.dateView.Name = "dateView";
			this.dateView.TabIndex = 7;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.matchModeLabel);
			this.Controls.Add(this.matchModeEdit);
			this.Controls.Add(this.useAttributesEdit);
			this.Controls.Add(this.attributesView);
			this.Controls.Add(this.useSizeEdit);
			this.Controls.Add(this.sizeView);
			this.Controls.Add(this.useDateEdit);
			this.Controls.Add(this.dateView);
			this.Name = "ExtraOptionsPage";
			this.Size = new System.Drawing.Size(540, 300);
			((System.ComponentModel.ISupportInitialize)(this.matchModeEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.useAttributesEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.useSizeEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.useDateEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
