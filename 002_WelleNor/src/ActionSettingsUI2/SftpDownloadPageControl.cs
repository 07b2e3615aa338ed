/*
 * A one-line settings editor: a caption label sits above a drop-down whose text cannot be typed,
 * only picked from its list. RestoreState fills the caption, the choices and the current value
 * from EditState, and SaveState writes the chosen text back to EditState.defaultValue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class SftpDownloadPageControl : BaseEditorControl
    {
        public SftpDownloadPageControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(Boolean disposing)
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
        private void InitializeComponent()
        {
            captionLabel = new LabelControl();
            valueComboBox = new ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(valueComboBox.Properties)).BeginInit();
            SuspendLayout();
            captionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            captionLabel.Location = new System.Drawing.Point(0, 3);
            captionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            captionLabel.Name = StringTable.ReadString(19347);
            captionLabel.Size = new System.Drawing.Size(20, 13);
            captionLabel.TabIndex = 1;
            captionLabel.Text = StringTable.ReadString(19354);
            valueComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            valueComboBox.Location = new System.Drawing.Point(0, 18);
            valueComboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            valueComboBox.Name = StringTable.ReadString(93446);
            DevExpress.XtraEditors.Controls.EditorButtonCollection buttons = valueComboBox.Properties.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] newButtons = new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            };
            buttons.AddRange(newButtons);
            valueComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            valueComboBox.Size = new System.Drawing.Size(432, 20);
            valueComboBox.TabIndex = 2;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(valueComboBox);
            Controls.Add(captionLabel);
            Name = StringTable.ReadString(93453);
            Size = new System.Drawing.Size(435, 41);
            ((System.ComponentModel.ISupportInitialize)(valueComboBox.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private LabelControl captionLabel;
        private ComboBoxEdit valueComboBox;
        private System.ComponentModel.IContainer components;

        override internal void SaveState()
        {
            EditState.defaultValue = valueComboBox.Text;
        }
        override internal void RestoreState()
        {
            valueComboBox.Properties.Items.Clear();
            // The choices come from the semicolon-separated description, so "a;b" gives two items;
            // clearing first keeps repeated restores from stacking duplicates.
            valueComboBox.Properties.Items.AddRange(CommonHelpers.SplitOnCharacter(EditState.description, ';'));
            // Set after the items are loaded; a defaultValue that is not a string becomes null
            // through 'as'.
            valueComboBox.Text = EditState.defaultValue as string;
            captionLabel.Text = EditState.variableName;
        }
    }
}
