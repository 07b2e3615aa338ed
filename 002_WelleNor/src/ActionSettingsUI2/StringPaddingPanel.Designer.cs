#pragma warning disable 1591

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class StringPaddingPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.checkRightPad = new DevExpress.XtraEditors.CheckEdit();
            this.checkLeftPad = new DevExpress.XtraEditors.CheckEdit();
            this.editPadCharacter = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.editTargetLength = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.editInputText = new WelleNor.ActionSettingsUI2.FileListEditor();
            ((System.ComponentModel.ISupportInitialize)(this.checkLeftPad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRightPad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPadCharacter.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTargetLength.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionLabel
            // 
            this.connectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.connectionLabel.Location = new System.Drawing.Point(11, 168);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(93, 13);
            this.connectionLabel.TabIndex = 4;
            this.connectionLabel.Text = "Length of the string:";
            // 
            // labelNameHint
            // 
            this.labelNameHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelNameHint.Location = new System.Drawing.Point(11, 188);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelNameHint";
            this.labelNameHint.Size = new System.Drawing.Size(168, 13);
            this.labelNameHint.TabIndex = 5;
            this.labelNameHint.Text = "Character to use for padding (enter a #):";
            // 
            // checkRightPad
            // 
            this.checkRightPad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkRightPad.Location = new System.Drawing.Point(11, 132);
            this.checkRightPad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkRightPad.Name = "checkRightPad";
            this.checkRightPad.Properties.Caption = "Right pad (to length)";
            this.checkRightPad.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkRightPad.Properties.RadioGroupIndex = 0;
            this.checkRightPad.Size = new System.Drawing.Size(91, 19);
            this.checkRightPad.TabIndex = 2;
            this.checkRightPad.TabStop = false;
            // 
            // checkLeftPad
            // 
            this.checkLeftPad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkLeftPad.Location = new System.Drawing.Point(107, 132);
            this.checkLeftPad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkLeftPad.Name = "checkLeftPad";
            this.checkLeftPad.Properties.Caption = "Left pad (to length)";
            this.checkLeftPad.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkLeftPad.Properties.RadioGroupIndex = 0;
            this.checkLeftPad.Size = new System.Drawing.Size(91, 19);
            this.checkLeftPad.TabIndex = 3;
            this.checkLeftPad.TabStop = false;
            // 
            // editPadCharacter
            // 
            this.editPadCharacter.TabStop = true;
            this.editPadCharacter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.editPadCharacter.Location = new System.Drawing.Point(213, 186);
            this.editPadCharacter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editPadCharacter.Name = "editPadCharacter";
            this.editPadCharacter.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editPadCharacter.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editPadCharacter.Settings.MaxLength = 1;
            this.editPadCharacter.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editPadCharacter.Size = new System.Drawing.Size(51, 20);
            this.editPadCharacter.TabIndex = 6;
            // 
            // editTargetLength
            // 
            this.editTargetLength.TabStop = true;
            this.editTargetLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.editTargetLength.Location = new System.Drawing.Point(213, 163);
            this.editTargetLength.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editTargetLength.Name = "editTargetLength";
            this.editTargetLength.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editTargetLength.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editTargetLength.Settings.Mask.EditMask = "Sample.ShaddowedItem";
            this.editTargetLength.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editTargetLength.Size = new System.Drawing.Size(51, 20);
            this.editTargetLength.TabIndex = 7;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(13, 7);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelDirectory";
            this.labelDirectory.Size = new System.Drawing.Size(61, 13);
            this.labelDirectory.TabIndex = 0;
            this.labelDirectory.Text = "What to pad:";
            // 
            // editInputText
            // 
            this.editInputText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.editInputText.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editInputText.Location = new System.Drawing.Point(13, 25);
            this.editInputText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editInputText.Name = "editInputText";
            this.editInputText.Size = new System.Drawing.Size(443, 94);
            this.editInputText.TabIndex = 1;
            // 
            // StringPaddingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.editInputText);
            this.Controls.Add(this.checkLeftPad);
            this.Controls.Add(this.checkRightPad);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.editPadCharacter);
            this.Controls.Add(this.editTargetLength);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "StringPaddingPanel";
            this.Size = new System.Drawing.Size(472, 236);
            ((System.ComponentModel.ISupportInitialize)(this.checkLeftPad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRightPad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPadCharacter.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTargetLength.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.CheckEdit checkRightPad;
        private DevExpress.XtraEditors.CheckEdit checkLeftPad;
        private PathPopupEditor editPadCharacter;
        private PathPopupEditor editTargetLength;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private FileListEditor editInputText;
    }
}

#pragma warning restore 1591
