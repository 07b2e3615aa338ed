/*
 * Lets the user edit a MercurialRollback action through a path editor for its Repository and two
 * check boxes for its Clean and DryRun flags. UpdateUIFromSettings copies the three values into
 * the controls, and UpdateSettingsFromUI copies them back. Each copy goes through the
 * CommonHelpers SetValue or GetValue overload for that control type. Both methods reach the action
 * through ActionSettings, so ActionSettings must hold a MercurialRollback before either is called.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class MercurialRollbackSettingsControl : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components = null;
		private PathPopupEditor workingDirectoryTextEdit;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private DevExpress.XtraEditors.CheckEdit cleanCheckEdit;
		private DevExpress.XtraEditors.CheckEdit dryRunCheckEdit;

		public MercurialRollbackSettingsControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public override string GetName()
		{
            return StringTable.ReadString(90195);
		}

        public override void UpdateUIFromSettings() 
        {
            // Here op is dereferenced at once, so a null from the as cast throws
            // NullReferenceException at the first SetValue.
            WelleNor.Actions.MercurialRollback op = ActionSettings as WelleNor.Actions.MercurialRollback;

            CommonHelpers.SetValue(this.workingDirectoryTextEdit, op.Repository);

            CommonHelpers.SetValue(this.cleanCheckEdit, op.Clean);
            CommonHelpers.SetValue(this.dryRunCheckEdit, op.DryRun);    
        }

        public override void UpdateSettingsFromUI() 
        {
            WelleNor.Actions.MercurialRollback op = ActionSettings as WelleNor.Actions.MercurialRollback;
            // Each value read from a control replaces the matching action property outright.
            op.Repository = CommonHelpers.GetValue(this.workingDirectoryTextEdit);

            op.Clean = CommonHelpers.GetValue(this.cleanCheckEdit);
            op.DryRun = CommonHelpers.GetValue(this.dryRunCheckEdit);
        }

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose call, not on the
			// finalizer path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.cleanCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.dryRunCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.workingDirectoryTextEdit = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.cleanCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryRunCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workingDirectoryTextEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(11, 14);
            this.connectionLabel.Name = "workingDirectoryLabel";
            this.connectionLabel.Size = new System.Drawing.Size(56, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Repository";
            // 
            // cleanCheckEdit
            // 
            this.cleanCheckEdit.Location = new System.Drawing.Point(11, 74);
            this.cleanCheckEdit.Name = "cleanCheckEdit";
            this.cleanCheckEdit.Properties.Caption = "Overwrite files rather than merging them with local changes";
            this.cleanCheckEdit.Size = new System.Drawing.Size(162, 19);
            this.cleanCheckEdit.TabIndex = 2;
            // 
            // dryRunCheckEdit
            // 
            this.dryRunCheckEdit.Location = new System.Drawing.Point(11, 99);
            this.dryRunCheckEdit.Name = "dryRunCheckEdit";
            this.dryRunCheckEdit.Properties.Caption = "Perform a dry run without actually doing anything";
            this.dryRunCheckEdit.Size = new System.Drawing.Size(162, 19);
            this.dryRunCheckEdit.TabIndex = 3;
            // 
            // workingDirectoryTextEdit
            // 
            this.workingDirectoryTextEdit.TabStop = true;
            this.workingDirectoryTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.workingDirectoryTextEdit.Location = new System.Drawing.Point(11, 34);
            this.workingDirectoryTextEdit.Name = "workingDirectoryTextEdit";
            this.workingDirectoryTextEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.workingDirectoryTextEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.workingDirectoryTextEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.workingDirectoryTextEdit.Size = new System.Drawing.Size(393, 20);
            this.workingDirectoryTextEdit.TabIndex = 1;
            // 
            // MercurialRollback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dryRunCheckEdit);
            this.Controls.Add(this.cleanCheckEdit);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.workingDirectoryTextEdit);
            this.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MercurialRollback";
            this.Size = new System.Drawing.Size(421, 139);
            ((System.ComponentModel.ISupportInitialize)(this.cleanCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dryRunCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workingDirectoryTextEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
