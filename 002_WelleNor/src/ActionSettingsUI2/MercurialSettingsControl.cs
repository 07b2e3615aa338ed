/*
 * Edits the settings of a Mercurial action through three check boxes, a working-directory path
 * editor and a file-name combo box. UpdateUIFromSettings pushes each field of the MercurialAction
 * held in ActionSettings into its editor. UpdateSettingsFromUI reads the same five editors back
 * into the same five fields, so the two methods must stay in step whenever a field is added. Both
 * go through CommonHelpers, which supplies SetValue and GetValue for each editor kind.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Mask;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI;

#endregion

namespace WelleNor.ActionSettingsUI2 {
    internal sealed class MercurialSettingsControl : ActionSettingsControl {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit cb_ClearScreenBeforeAction;
        private DevExpress.XtraEditors.CheckEdit cb_ShowDebug;
        private DevExpress.XtraEditors.CheckEdit cb_PauseAfterAction;
        private PathPopupEditor BrowseEdit_WorkingDirectory;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        /// <summary>
        /// Offers an empty entry plus three preset program names; UpdateSettingsFromUI writes its
        /// value to the action's FileName.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboFileName;

        /// <summary>
        /// Initializes a new instance of the <see cref="MercurialSettingsControl"/> class.
        /// </summary>
        public MercurialSettingsControl() {
            // Builds and places the editors only; no settings are loaded until
            // UpdateUIFromSettings is called.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Contained components are released only on explicit disposal, while the base class is
            // disposed in both cases.
            if( disposing )
                if( components != null )
                    components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.cb_ClearScreenBeforeAction = new DevExpress.XtraEditors.CheckEdit();
            this.cb_ShowDebug = new DevExpress.XtraEditors.CheckEdit();
            this.cb_PauseAfterAction = new DevExpress.XtraEditors.CheckEdit();
            this.BrowseEdit_WorkingDirectory = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.comboFileName = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ClearScreenBeforeAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ShowDebug.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PauseAfterAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrowseEdit_WorkingDirectory.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFileName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cb_ClearScreenBeforeAction
            // 
            this.cb_ClearScreenBeforeAction.Location = new System.Drawing.Point(14, 15);
            this.cb_ClearScreenBeforeAction.Name = "cb_ClearScreenBeforeAction";
            this.cb_ClearScreenBeforeAction.Properties.Caption = "Clear console before executing action";
            this.cb_ClearScreenBeforeAction.Size = new System.Drawing.Size(178, 19);
            this.cb_ClearScreenBeforeAction.TabIndex = 0;
            // 
            // cb_ShowDebug
            // 
            this.cb_ShowDebug.Location = new System.Drawing.Point(14, 40);
            this.cb_ShowDebug.Name = "cb_ShowDebug";
            this.cb_ShowDebug.Properties.Caption = "Show debugging information";
            this.cb_ShowDebug.Size = new System.Drawing.Size(178, 19);
            this.cb_ShowDebug.TabIndex = 1;
            // 
            // cb_PauseAfterAction
            // 
            this.cb_PauseAfterAction.Location = new System.Drawing.Point(14, 65);
            this.cb_PauseAfterAction.Name = "cb_PauseAfterAction";
            this.cb_PauseAfterAction.Properties.Caption = "Pause for 5 seconds after action to see output";
            this.cb_PauseAfterAction.Size = new System.Drawing.Size(178, 19);
            this.cb_PauseAfterAction.TabIndex = 2;
            // 
            // BrowseEdit_WorkingDirectory
            // 
            this.BrowseEdit_WorkingDirectory.TabStop = true;
            this.BrowseEdit_WorkingDirectory.Location = new System.Drawing.Point(14, 120);
            this.BrowseEdit_WorkingDirectory.Name = "BrowseEdit_WorkingDirectory";
            this.BrowseEdit_WorkingDirectory.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BrowseEdit_WorkingDirectory.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.BrowseEdit_WorkingDirectory.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.BrowseEdit_WorkingDirectory.Size = new System.Drawing.Size(181, 20);
            this.BrowseEdit_WorkingDirectory.TabIndex = 4;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(14, 101);
            this.connectionLabel.Name = "label7";
            this.connectionLabel.Size = new System.Drawing.Size(47, 13);
            this.connectionLabel.TabIndex = 3;
            this.connectionLabel.Text = "Directory";
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(14, 146);
            this.labelNameHint.Name = "label8";
            this.labelNameHint.Size = new System.Drawing.Size(76, 13);
            this.labelNameHint.TabIndex = 5;
            this.labelNameHint.Text = "File Name/Path";
            // 
            // comboFileName
            // 
            this.comboFileName.Location = new System.Drawing.Point(14, 165);
            this.comboFileName.Name = "comboFileName";
            this.comboFileName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboFileName.Properties.Items.AddRange(new object[] {
            "",
            "hg",
            "thg",
            "TortoiseHgWorkbench.exe"});
            this.comboFileName.Size = new System.Drawing.Size(176, 20);
            this.comboFileName.TabIndex = 6;
            // 
            // MercurialSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboFileName);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.BrowseEdit_WorkingDirectory);
            this.Controls.Add(this.cb_PauseAfterAction);
            this.Controls.Add(this.cb_ShowDebug);
            this.Controls.Add(this.cb_ClearScreenBeforeAction);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MercurialUI";
            this.Size = new System.Drawing.Size(262, 227);
            ((System.ComponentModel.ISupportInitialize)(this.cb_ClearScreenBeforeAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ShowDebug.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PauseAfterAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrowseEdit_WorkingDirectory.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFileName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Gets the name of the action.
        /// </summary>
        /// <returns>Name of the action</returns>
        public override string GetName() {
            return "Mercurial";
        }

        /// <summary>
        /// Update UI From Action Settings Object
        /// </summary>
        public override void UpdateUIFromSettings() {
            // ActionSettings must hold a MercurialAction: the as-cast gives null for any other
            // type, and the first property read below then throws NullReferenceException.
            var settings = ActionSettings as WelleNor.Actions.MercurialAction;

            CommonHelpers.SetValue(cb_ClearScreenBeforeAction, settings.ClearScreenBeforeAction);
            CommonHelpers.SetValue(cb_ShowDebug, settings.ShowDebug);
            CommonHelpers.SetValue(cb_PauseAfterAction, settings.PauseAfterAction);
            CommonHelpers.SetValue(BrowseEdit_WorkingDirectory, settings.WorkingDirectory);
            CommonHelpers.SetValue(comboFileName, settings.FileName);
        }

        /// <summary>
        /// Updates the settings from UI.
        /// </summary>
        public override void UpdateSettingsFromUI() {
            // Same cast and precondition as UpdateUIFromSettings; each of the five fields is then
            // overwritten with its editor's current value.
            var settings = ActionSettings as WelleNor.Actions.MercurialAction;
            settings.ClearScreenBeforeAction = CommonHelpers.GetValue(cb_ClearScreenBeforeAction);
            settings.ShowDebug = CommonHelpers.GetValue(cb_ShowDebug);
            settings.PauseAfterAction = CommonHelpers.GetValue(cb_PauseAfterAction);
            settings.WorkingDirectory = CommonHelpers.GetValue(BrowseEdit_WorkingDirectory);
            settings.FileName = CommonHelpers.GetValue(comboFileName);
        }


    }
}
