using System;
using System.Collections.Generic;
using System.Drawing;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class TagSettingsPage : ActionSettingsControl
	{
        private System.ComponentModel.IContainer components;
        private PathPopupEditor editWorkingDir;
        private DevExpress.XtraEditors.LabelControl labelWorkingDir;
        private DevExpress.XtraEditors.CheckEdit checkForce;
        private DevExpress.XtraEditors.CheckEdit checkLocal;
        private PathPopupEditor editTagName;
        private DevExpress.XtraEditors.LabelControl labelTagName;
        private PathPopupEditor editRevision;
        private DevExpress.XtraEditors.LabelControl labelRevision;
        private PathPopupEditor editUser;
        private DevExpress.XtraEditors.LabelControl labelUser;
        private PathPopupEditor editDate;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private PathPopupEditor editMessage;
        private DevExpress.XtraEditors.LabelControl labelMessage;
        private DevExpress.XtraEditors.CheckEdit checkRemove;

        public TagSettingsPage()
        {
            InitializeComponent();
        }

        public override string GetName()
        {
            return "Mercurial: Create Tag";
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.MercurialTag handler = ActionSettings as WelleNor.Actions.MercurialTag;

            CommonHelpers.SetValue(editWorkingDir, handler.Repository);
            CommonHelpers.SetValue(checkForce, handler.Force);
            CommonHelpers.SetValue(checkLocal, handler.Local);
            CommonHelpers.SetValue(editRevision, handler.Revision);
            CommonHelpers.SetValue(checkRemove, handler.Remove);
            CommonHelpers.SetValue(editUser, handler.User);
            CommonHelpers.SetValue(editDate, handler.Date);
            CommonHelpers.SetValue(editMessage, handler.Message);
            CommonHelpers.SetValue(editTagName, handler.TagName);
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.MercurialTag handler = ActionSettings as WelleNor.Actions.MercurialTag;

            handler.Repository = CommonHelpers.GetValue(editWorkingDir);
            handler.Force = CommonHelpers.GetValue(checkForce);
            handler.Local = CommonHelpers.GetValue(checkLocal);
            handler.Revision = CommonHelpers.GetValue(editRevision);
            handler.Remove = CommonHelpers.GetValue(checkRemove);
            handler.User = CommonHelpers.GetValue(editUser);
            handler.Date = CommonHelpers.GetValue(editDate);
            handler.Message = CommonHelpers.GetValue(editMessage);
            handler.TagName = CommonHelpers.GetValue(editTagName);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelWorkingDir = new DevExpress.XtraEditors.LabelControl();
            this.editWorkingDir = new PathPopupEditor();
            this.checkForce = new DevExpress.XtraEditors.CheckEdit();
            this.checkLocal = new DevExpress.XtraEditors.CheckEdit();
            this.editTagName = new PathPopupEditor();
            this.labelTagName = new DevExpress.XtraEditors.LabelControl();
            this.editRevision = new PathPopupEditor();
            this.labelRevision = new DevExpress.XtraEditors.LabelControl();
            this.editUser = new PathPopupEditor();
            this.labelUser = new DevExpress.XtraEditors.LabelControl();
            this.editDate = new PathPopupEditor();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.editMessage = new PathPopupEditor();
            this.labelMessage = new DevExpress.XtraEditors.LabelControl();
            this.checkRemove = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.editWorkingDir.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkForce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTagName.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editRevision.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editUser.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDate.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editMessage.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRemove.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelWorkingDir
            // 
            this.labelWorkingDir.Location = new System.Drawing.Point(12, 14);
            this.labelWorkingDir.Name = "labelWorkingDir";
            this.labelWorkingDir.Size = new System.Drawing.Size(56, 13);
            this.labelWorkingDir.TabIndex = 0;
            this.labelWorkingDir.Text = "Working Dir";
            // 
            // editWorkingDir
            // 
            this.editWorkingDir.AllowDrop = true;
            this.editWorkingDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editWorkingDir.Location = new System.Drawing.Point(12, 33);
            this.editWorkingDir.Name = "editWorkingDir";
            this.editWorkingDir.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.editWorkingDir.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editWorkingDir.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editWorkingDir.Size = new System.Drawing.Size(466, 20);
            this.editWorkingDir.TabIndex = 1;
            // 
            // checkForce
            // 
            this.checkForce.Location = new System.Drawing.Point(12, 294);
            this.checkForce.Name = "checkForce";
            this.checkForce.Properties.Caption = "Tag locally (do not commit)";
            this.checkForce.Size = new System.Drawing.Size(162, 19);
            this.checkForce.TabIndex = 12;
            // 
            // checkLocal
            // 
            this.checkLocal.Location = new System.Drawing.Point(12, 319);
            this.checkLocal.Name = "checkLocal";
            this.checkLocal.Properties.Caption = "Allow moving of non-fastforward tags";
            this.checkLocal.Size = new System.Drawing.Size(162, 19);
            this.checkLocal.TabIndex = 14;
            // 
            // editTagName
            // 
            this.editTagName.AllowDrop = true;
            this.editTagName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editTagName.Location = new System.Drawing.Point(12, 78);
            this.editTagName.Name = "editTagName";
            this.editTagName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.editTagName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editTagName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editTagName.Size = new System.Drawing.Size(466, 20);
            this.editTagName.TabIndex = 3;
            // 
            // labelTagName
            // 
            this.labelTagName.Location = new System.Drawing.Point(12, 59);
            this.labelTagName.Name = "labelTagName";
            this.labelTagName.Size = new System.Drawing.Size(52, 13);
            this.labelTagName.TabIndex = 2;
            this.labelTagName.Text = "Repository";
            // 
            // editRevision
            // 
            this.editRevision.AllowDrop = true;
            this.editRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editRevision.Location = new System.Drawing.Point(12, 123);
            this.editRevision.Name = "editRevision";
            this.editRevision.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.editRevision.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editRevision.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editRevision.Size = new System.Drawing.Size(466, 20);
            this.editRevision.TabIndex = 5;
            // 
            // labelRevision
            // 
            this.labelRevision.Location = new System.Drawing.Point(12, 104);
            this.labelRevision.Name = "labelRevision";
            this.labelRevision.Size = new System.Drawing.Size(44, 13);
            this.labelRevision.TabIndex = 4;
            this.labelRevision.Text = "Rev ID #";
            // 
            // editUser
            // 
            this.editUser.AllowDrop = true;
            this.editUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editUser.Location = new System.Drawing.Point(12, 168);
            this.editUser.Name = "editUser";
            this.editUser.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.editUser.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editUser.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editUser.Size = new System.Drawing.Size(466, 20);
            this.editUser.TabIndex = 7;
            // 
            // labelUser
            // 
            this.labelUser.Location = new System.Drawing.Point(12, 149);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(84, 13);
            this.labelUser.TabIndex = 6;
            this.labelUser.Text = "Files to changeset";
            // 
            // editDate
            // 
            this.editDate.AllowDrop = true;
            this.editDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editDate.Location = new System.Drawing.Point(12, 213);
            this.editDate.Name = "editDate";
            this.editDate.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.editDate.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editDate.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editDate.Size = new System.Drawing.Size(466, 20);
            this.editDate.TabIndex = 9;
            // 
            // labelDate
            // 
            this.labelDate.Location = new System.Drawing.Point(12, 194);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(27, 13);
            this.labelDate.TabIndex = 8;
            this.labelDate.Text = "User:";
            // 
            // editMessage
            // 
            this.editMessage.AllowDrop = true;
            this.editMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editMessage.Location = new System.Drawing.Point(12, 258);
            this.editMessage.Name = "editMessage";
            this.editMessage.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.editMessage.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editMessage.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editMessage.Size = new System.Drawing.Size(466, 20);
            this.editMessage.TabIndex = 11;
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 239);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(26, 13);
            this.labelMessage.TabIndex = 10;
            this.labelMessage.Text = "Tag:";
            // 
            // checkRemove
            // 
            this.checkRemove.Location = new System.Drawing.Point(180, 294);
            this.checkRemove.Name = "checkRemove";
            this.checkRemove.Properties.Caption = "Use current working-directory-parent revision";
            this.checkRemove.Size = new System.Drawing.Size(162, 19);
            this.checkRemove.TabIndex = 13;
            // 
            // TagSettingsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkRemove);
            this.Controls.Add(this.checkLocal);
            this.Controls.Add(this.checkForce);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.labelRevision);
            this.Controls.Add(this.labelTagName);
            this.Controls.Add(this.labelWorkingDir);
            this.Controls.Add(this.editMessage);
            this.Controls.Add(this.editDate);
            this.Controls.Add(this.editUser);
            this.Controls.Add(this.editRevision);
            this.Controls.Add(this.editTagName);
            this.Controls.Add(this.editWorkingDir);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "TagSettingsPage";
            this.Size = new System.Drawing.Size(498, 363);
            ((System.ComponentModel.ISupportInitialize)(this.editWorkingDir.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkForce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTagName.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editRevision.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editUser.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDate.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editMessage.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRemove.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
