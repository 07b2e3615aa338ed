/*
 * Edits the settings of a FileFolderSetDelete action: a combo selects the file/folder set and two
 * check boxes hold the ignore-error and contents-only flags. UpdateUIFromSettings copies the
 * action held in ActionSettings into these controls, and UpdateSettingsFromUI writes the control
 * values back to it. Both methods cast ActionSettings with "as", so it must hold a
 * FileFolderSetDelete before either one is called.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class FileFolderSetDeleteEditor : ActionSettingsControl
    {
        private System.ComponentModel.IContainer components;

        public FileFolderSetDeleteEditor()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only during managed disposal, but base.Dispose
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.comboFileFolderSet = new ActionComboBoxEdit();
            this.checkDeleteContents = new DevExpress.XtraEditors.CheckEdit();
            this.checkIgnoreException = new DevExpress.XtraEditors.CheckEdit();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboFileFolderSet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeleteContents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIgnoreException.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboFileFolderSet
            // 
            this.comboFileFolderSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comboFileFolderSet.Location = new System.Drawing.Point(106, 11);
            this.comboFileFolderSet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboFileFolderSet.Name = "comboFileFolderSet";
            this.comboFileFolderSet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboFileFolderSet.Properties.DropDownItemHeight = 20;
            this.comboFileFolderSet.Size = new System.Drawing.Size(318, 20);
            this.comboFileFolderSet.TabIndex = 1;
            // 
            // checkDeleteContents
            // 
            this.checkDeleteContents.Location = new System.Drawing.Point(14, 69);
            this.checkDeleteContents.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkDeleteContents.Name = "checkDeleteContents";
            this.checkDeleteContents.Properties.Caption = "1.  If target is a folder, don\'t delete the folder itself, only the contents of i" +
                "t.";
            this.checkDeleteContents.Size = new System.Drawing.Size(399, 19);
            this.checkDeleteContents.TabIndex = 3;
            // 
            // checkIgnoreException
            // 
            this.checkIgnoreException.Location = new System.Drawing.Point(15, 47);
            this.checkIgnoreException.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIgnoreException.Name = "checkIgnoreException";
            this.checkIgnoreException.Properties.Caption = "2.  If file doesn\'t exit, then do not report an error.";
            this.checkIgnoreException.Size = new System.Drawing.Size(271, 19);
            this.checkIgnoreException.TabIndex = 2;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 14);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl1";
            this.connectionLabel.Size = new System.Drawing.Size(73, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "File/Folder List";
            // 
            // FileFolderSetDeleteEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboFileFolderSet);
            this.Controls.Add(this.checkDeleteContents);
            this.Controls.Add(this.checkIgnoreException);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FileFolderSetDeleteEditor";
            this.Size = new System.Drawing.Size(443, 132);
            ((System.ComponentModel.ISupportInitialize)(this.comboFileFolderSet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeleteContents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIgnoreException.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.CheckEdit checkDeleteContents;
        private ActionComboBoxEdit comboFileFolderSet;
        private CheckEdit checkIgnoreException;

        #region util

        public override void UpdateSettingsFromUI()
        {
            // All three properties are overwritten from the controls, so a value the UI never
            // loaded is replaced by the controls' defaults.
            FileFolderSetDelete actionFileFolderSetDelete = this.ActionSettings as FileFolderSetDelete;

            // UI -> setting object.
            actionFileFolderSetDelete.SetName = this.comboFileFolderSet.GetValue();
            actionFileFolderSetDelete.IgnoreException = this.checkIgnoreException.Checked;
            actionFileFolderSetDelete.DeleteContents = CommonHelpers.GetValue(this.checkDeleteContents);
        }

        public override void UpdateUIFromSettings()
        {
            FileFolderSetDelete actionFileFolderSetDelete = this.ActionSettings as FileFolderSetDelete;

            // setting object -> UI
            this.comboFileFolderSet.SetValue(typeof(FileFolderSetDefine), actionFileFolderSetDelete.SetName);
            this.checkIgnoreException.Checked = actionFileFolderSetDelete.IgnoreException;
            CommonHelpers.SetValue(this.checkDeleteContents, actionFileFolderSetDelete.DeleteContents);
        }

        #endregion
    }
}
