/*
 * Shows the settings of a Mercurial revert action as a panel of three path editors and three check
 * boxes. The host sets ActionSettings, calls UpdateUIFromSettings to fill the controls, and calls
 * UpdateSettingsFromUI to write edits back. Both methods map the same six properties one to one.
 * GetName supplies the panel's title.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using WelleNor.ActionSettingsUI;
using WelleNor.Actions;


namespace WelleNor.ActionSettingsUI2
{
	internal sealed class MercurialRevertSettingsPanel : ActionSettingsControl
	{
		private IContainer components = null;

		private DevExpress.XtraEditors.LabelControl           connectionLabel;
		private DevExpress.XtraEditors.CheckEdit              _chbSpecial;
		private DevExpress.XtraEditors.CheckEdit              _chbIncludeExclude;
		private WelleNor.ActionSettingsUI2.PathPopupEditor  _txtFilesToRevert;
		private DevExpress.XtraEditors.LabelControl           labelNameHint;
		private DevExpress.XtraEditors.LabelControl           labelDirectory;
		private WelleNor.ActionSettingsUI2.PathPopupEditor  _txtRepository;
		private WelleNor.ActionSettingsUI2.PathPopupEditor  _txtQuiet;
        private DevExpress.XtraEditors.CheckEdit _chbExecutableName;

		#region constructor, destructor
		public MercurialRevertSettingsPanel()
		{
			InitializeComponent();
		}

		public override string GetName()
		{
			return "Revert";
		}

		/// <summary>
		/// ActionSettings must be a MercurialRevert, because the as cast gives null otherwise and
		/// the first property access throws.
		/// </summary>
		public override void UpdateUIFromSettings()
		{
			var action = ActionSettings as WelleNor.Actions.MercurialRevert;

			CommonHelpers.SetValue(_txtFilesToRevert,  action.FilesToRevert);
			CommonHelpers.SetValue(_chbSpecial,        action.Special);
			CommonHelpers.SetValue(_txtRepository,      action.Repository);
            CommonHelpers.SetValue(_txtQuiet, action.Quiet);
			CommonHelpers.SetValue(_chbIncludeExclude, action.IncludeExclude);
			CommonHelpers.SetValue(_chbExecutableName, action.ExecutableName);
		}

		/// <summary>
		/// Reassigns all six properties, even ones the user left unchanged.
		/// </summary>
		public override void UpdateSettingsFromUI()
		{
			var action = ActionSettings as WelleNor.Actions.MercurialRevert;

			action.FilesToRevert   = CommonHelpers.GetValue(_txtFilesToRevert);
			action.Special         = CommonHelpers.GetValue(_chbSpecial);
			action.Repository = CommonHelpers.GetValue(_txtRepository);
			action.Quiet = CommonHelpers.GetValue(_txtQuiet);
			action.IncludeExclude  = CommonHelpers.GetValue(_chbIncludeExclude);
			action.ExecutableName  = CommonHelpers.GetValue(_chbExecutableName);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Designer generated code
		/// <summary>
		/// Editor settings are applied between BeginInit and EndInit, and layout stays suspended
		/// until every control is added. TabIndex runs 0 to 8, each label before its editor and
		/// then the check boxes, so keyboard order follows the vertical layout.
		/// </summary>
		private void InitializeComponent()
		{
            this._txtFilesToRevert = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this._chbSpecial = new DevExpress.XtraEditors.CheckEdit();
            this._chbIncludeExclude = new DevExpress.XtraEditors.CheckEdit();
            this._txtRepository = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this._txtQuiet = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this._chbExecutableName = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFilesToRevert.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chbSpecial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chbIncludeExclude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRepository.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtQuiet.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chbExecutableName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _txtFilesToRevert
            // 
            this._txtFilesToRevert.TabStop = true;
            this._txtFilesToRevert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txtFilesToRevert.Location = new System.Drawing.Point(11, 32);
            this._txtFilesToRevert.Name = "_txtFilesToRevert";
            this._txtFilesToRevert.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this._txtFilesToRevert.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this._txtFilesToRevert.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this._txtFilesToRevert.Size = new System.Drawing.Size(435, 20);
            this._txtFilesToRevert.TabIndex = 1;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(11, 13);
            this.connectionLabel.Name = "_lblFilesToRevert";
            this.connectionLabel.Size = new System.Drawing.Size(56, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "FILES TO REVERT:";
            // 
            // _chbSpecial
            // 
            this._chbSpecial.Location = new System.Drawing.Point(11, 169);
            this._chbSpecial.Name = "_chbSpecial";
            this._chbSpecial.Properties.Caption = "SPECIAL (IGNORE LOCK AND PWD)";
            this._chbSpecial.Size = new System.Drawing.Size(162, 19);
            this._chbSpecial.TabIndex = 6;
            // 
            // _chbIncludeExclude
            // 
            this._chbIncludeExclude.Location = new System.Drawing.Point(11, 194);
            this._chbIncludeExclude.Name = "_chbIncludeExclude";
            this._chbIncludeExclude.Properties.Caption = "INCLUDE/EXCLUDE REVERTED ITEMS FROM MESSAGE";
            this._chbIncludeExclude.Size = new System.Drawing.Size(201, 19);
            this._chbIncludeExclude.TabIndex = 7;
            // 
            // _txtRepository
            // 
            this._txtRepository.TabStop = true;
            this._txtRepository.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txtRepository.Location = new System.Drawing.Point(11, 77);
            this._txtRepository.Name = "_txtRepository";
            this._txtRepository.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this._txtRepository.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this._txtRepository.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this._txtRepository.Size = new System.Drawing.Size(435, 20);
            this._txtRepository.TabIndex = 3;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(11, 58);
            this.labelNameHint.Name = "_lblRepository";
            this.labelNameHint.Size = new System.Drawing.Size(44, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = "REPOSITORY:";
            // 
            // _txtQuiet
            // 
            this._txtQuiet.TabStop = true;
            this._txtQuiet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txtQuiet.Location = new System.Drawing.Point(11, 122);
            this._txtQuiet.Name = "_txtQuiet";
            this._txtQuiet.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this._txtQuiet.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this._txtQuiet.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this._txtQuiet.Size = new System.Drawing.Size(435, 20);
            this._txtQuiet.TabIndex = 5;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(11, 103);
            this.labelDirectory.Name = "_lblQuiet";
            this.labelDirectory.Size = new System.Drawing.Size(27, 13);
            this.labelDirectory.TabIndex = 4;
            this.labelDirectory.Text = "QUIET:";
            // 
            // _chbExecutableName
            // 
            this._chbExecutableName.Location = new System.Drawing.Point(11, 219);
            this._chbExecutableName.Name = "_chbExecutableName";
            this._chbExecutableName.Properties.Caption = "EXECUTABLE NAME (LIKE MERCURIAL.EXE)";
            this._chbExecutableName.Size = new System.Drawing.Size(201, 19);
            this._chbExecutableName.TabIndex = 8;
            // 
            // MercurialRevertSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._chbExecutableName);
            this.Controls.Add(this._chbIncludeExclude);
            this.Controls.Add(this._chbSpecial);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this._txtQuiet);
            this.Controls.Add(this._txtRepository);
            this.Controls.Add(this._txtFilesToRevert);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MercurialRevert";
            this.Size = new System.Drawing.Size(470, 252);
            ((System.ComponentModel.ISupportInitialize)(this._txtFilesToRevert.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chbSpecial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chbIncludeExclude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRepository.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtQuiet.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chbExecutableName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
