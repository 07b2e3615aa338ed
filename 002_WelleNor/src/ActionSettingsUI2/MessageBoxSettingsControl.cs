/*
 * Lays out the message box settings: enum combos for buttons, icon and default button, a string
 * combo for options, title and message editors, and a checkbox whose CheckedChanged handler
 * toggles the delay editor. Editor properties are initialised between BeginInit and EndInit with
 * layout suspended, so they apply together. The bottom row is anchored bottom-left while the
 * message editor stretches with the control.
 */
namespace WelleNor.ActionSettingsUI2
{
    sealed partial class MessageBoxSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose, not from a finalizer;
            // base.Dispose then releases child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboDefaultButton = new EnumComboBox();
            this.cboIcon = new EnumComboBox();
            this.cboButtons = new EnumComboBox();
            this.lblResults = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_BlockAction = new DevExpress.XtraEditors.CheckEdit();
            this.Options = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOptions = new DevExpress.XtraEditors.LabelControl();
            this.lblIcon = new DevExpress.XtraEditors.LabelControl();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.txtPrompt = new FileListEditor();
            this.txtTitle = new PathPopupEditor();
            this.txtClickResult = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(cboDefaultButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboButtons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_BlockAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Options.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTitle.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtClickResult.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // cboDefaultButton
            // 
            this.cboDefaultButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cboDefaultButton.Location = new System.Drawing.Point(122, 251);
            this.cboDefaultButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboDefaultButton.Name = "cboDefaultButton";
            this.cboDefaultButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDefaultButton.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDefaultButton.Size = new System.Drawing.Size(189, 20);
            this.cboDefaultButton.TabIndex = 9;
            // 
            // cboIcon
            // 
            this.cboIcon.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cboIcon.Location = new System.Drawing.Point(395, 228);
            this.cboIcon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboIcon.Name = "cboIcon";
            this.cboIcon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIcon.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboIcon.Size = new System.Drawing.Size(179, 20);
            this.cboIcon.TabIndex = 7;
            // 
            // cboButtons
            // 
            this.cboButtons.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cboButtons.Location = new System.Drawing.Point(122, 228);
            this.cboButtons.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboButtons.Name = "cboButtons";
            this.cboButtons.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboButtons.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboButtons.Size = new System.Drawing.Size(191, 20);
            this.cboButtons.TabIndex = 5;
            // 
            // lblResults
            // 
            this.lblResults.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblResults.Location = new System.Drawing.Point(582, 291);
            this.lblResults.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblResults.Name = "lblResults";
            this.lblResults.Size = new System.Drawing.Size(55, 13);
            this.lblResults.TabIndex = 14;
            this.lblResults.Text = "Results:";
            // 
            // checkEdit_BlockAction
            // 
            this.checkEdit_BlockAction.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkEdit_BlockAction.Location = new System.Drawing.Point(14, 289);
            this.checkEdit_BlockAction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_BlockAction.Name = "checkEdit_BlockAction";
            this.checkEdit_BlockAction.Properties.Caption = "Block Action";
            this.checkEdit_BlockAction.Size = new System.Drawing.Size(399, 19);
            this.checkEdit_BlockAction.TabIndex = 12;
            this.checkEdit_BlockAction.CheckedChanged += new System.EventHandler(this.checkEdit_BlockAction_CheckedChanged);
            // 
            // Options
            // 
            this.Options.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Options.Location = new System.Drawing.Point(395, 251);
            this.Options.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Options.Name = "Options";
            this.Options.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Options.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Options.Size = new System.Drawing.Size(179, 20);
            this.Options.TabIndex = 11;
            // 
            // lblOptions
            // 
            this.lblOptions.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblOptions.Location = new System.Drawing.Point(329, 253);
            this.lblOptions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(41, 13);
            this.lblOptions.TabIndex = 10;
            this.lblOptions.Text = "Options";
            // 
            // lblIcon
            // 
            this.lblIcon.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblIcon.Location = new System.Drawing.Point(329, 231);
            this.lblIcon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(25, 13);
            this.lblIcon.TabIndex = 6;
            this.lblIcon.Text = "Icon:";
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.connectionSelectorLabel.Location = new System.Drawing.Point(13, 251);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = "connectionSelectorLabel";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(74, 13);
            this.connectionSelectorLabel.TabIndex = 8;
            this.connectionSelectorLabel.Text = "Default button";
            // 
            // labelDirectory
            // 
            this.labelDirectory.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelDirectory.Location = new System.Drawing.Point(15, 231);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelDirectory";
            this.labelDirectory.Size = new System.Drawing.Size(41, 13);
            this.labelDirectory.TabIndex = 4;
            this.labelDirectory.Text = "Buttons:";
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(13, 63);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelNameHint";
            this.labelNameHint.Size = new System.Drawing.Size(22, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = "Message";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(12, 10);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(37, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Title:";
            // 
            // txtPrompt
            // 
            this.txtPrompt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtPrompt.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtPrompt.Location = new System.Drawing.Point(12, 80);
            this.txtPrompt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPrompt.Name = "txtPrompt";
            this.txtPrompt.Size = new System.Drawing.Size(650, 134);
            this.txtPrompt.TabIndex = 3;
            // 
            // txtTitle
            // 
            this.txtTitle.TabStop = true;
            this.txtTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTitle.Location = new System.Drawing.Point(12, 28);
            this.txtTitle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTitle.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtTitle.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtTitle.Size = new System.Drawing.Size(650, 20);
            this.txtTitle.TabIndex = 1;
            // 
            // txtClickResult
            // 
            this.txtClickResult.TabStop = true;
            this.txtClickResult.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtClickResult.Location = new System.Drawing.Point(417, 288);
            this.txtClickResult.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtClickResult.Name = "txtClickResult";
            this.txtClickResult.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtClickResult.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtClickResult.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtClickResult.Size = new System.Drawing.Size(157, 20);
            this.txtClickResult.TabIndex = 13;
            // 
            // MessageBoxSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboDefaultButton);
            this.Controls.Add(this.cboIcon);
            this.Controls.Add(this.cboButtons);
            this.Controls.Add(this.lblResults);
            this.Controls.Add(this.checkEdit_BlockAction);
            this.Controls.Add(this.Options);
            this.Controls.Add(this.lblOptions);
            this.Controls.Add(this.lblIcon);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.txtPrompt);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.txtClickResult);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MessageBoxSettingsControl";
            this.Size = new System.Drawing.Size(677, 323);
            ((System.ComponentModel.ISupportInitialize)(cboDefaultButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboButtons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_BlockAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Options.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTitle.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtClickResult.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PathPopupEditor txtTitle;
        private FileListEditor txtPrompt;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private DevExpress.XtraEditors.LabelControl lblIcon;
        private DevExpress.XtraEditors.LabelControl lblOptions;
        /// <summary>
        /// Holds MessageBoxOptions names as plain strings, parsed back with Enum.Parse on save.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit Options;
        private DevExpress.XtraEditors.CheckEdit checkEdit_BlockAction;
        private DevExpress.XtraEditors.LabelControl lblResults;
        /// <summary>
        /// Enabled only while checkEdit_BlockAction is checked.
        /// </summary>
        private PathPopupEditor txtClickResult;
        private EnumComboBox cboButtons;
        private EnumComboBox cboIcon;
        private EnumComboBox cboDefaultButton;

    }
}
