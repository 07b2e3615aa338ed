/*
 * Panel for editing the file filter lines of a VerifyFileTime action in a single FileListEditor.
 * UpdateUIFromSettings loads the action's FileFilter into the editor, and UpdateSettingsFromUI
 * writes the editor's lines back into that same collection.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using WelleNor.ActionSettingsUI;
using WelleNor.Actions;

#endregion

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Settings panel for the verify file time action.
    /// </summary>
    internal sealed class VerifyFileTimeSettings : ActionSettingsControl
    {
        private IContainer components;
        private FileListEditor fileFilter;
        private LabelControl connectionLabel;
        private CenteredLabel infoLabel;

        public VerifyFileTimeSettings()
        {
            InitializeComponent();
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

        /// <summary>
        /// The filter editor is anchored on all sides, so it stretches with the panel. The grey
        /// info label stays pinned to the top right corner.
        /// </summary>
        private void InitializeComponent()
        {
            connectionLabel = new LabelControl();
            infoLabel = new CenteredLabel();
            fileFilter = new FileListEditor();
            SuspendLayout();
            connectionLabel.Location = new Point(12, 7);
            connectionLabel.Margin = new Padding(3, 2, 3, 2);
            connectionLabel.Name = StringTable.ReadString(24017);
            connectionLabel.Size = new Size(25, 13);
            connectionLabel.TabIndex = 0;
            connectionLabel.Text = StringTable.ReadString(55704);
            infoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            infoLabel.Appearance.ForeColor = Color.Gray;
            infoLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            infoLabel.AutoSizeMode = LabelAutoSizeMode.None;
            infoLabel.Location = new Point(366, 12);
            infoLabel.Margin = new Padding(3, 2, 3, 2);
            infoLabel.Name = StringTable.ReadString(47197);
            infoLabel.Size = new Size(199, 8);
            infoLabel.TabIndex = 1;
            infoLabel.Text = StringTable.ReadString(55717);
            fileFilter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            fileFilter.SetFileFilter(FileFilterType.AllFiles);
            fileFilter.Location = new Point(12, 25);
            fileFilter.Margin = new Padding(3, 2, 3, 2);
            fileFilter.Name = StringTable.ReadString(26216);
            fileFilter.Size = new Size(553, 249);
            fileFilter.TabIndex = 2;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(connectionLabel);
            Controls.Add(infoLabel);
            Controls.Add(fileFilter);
            Margin = new Padding(3, 2, 3, 2);
            Name = StringTable.ReadString(55764);
            Size = new Size(578, 288);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Updates the UI from action settings.
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            // ActionSettings must hold a VerifyFileTime, because the as cast yields null for any
            // other type.
            var settings = ActionSettings as VerifyFileTime;
            fileFilter.SetText(settings.FileFilter);
        }

        /// <summary>
        /// Updates the action settings from UI.
        /// </summary>
        public override void UpdateSettingsFromUI()
        {
            var settings = ActionSettings as VerifyFileTime;
            fileFilter.ReadLines(settings.FileFilter);
        }
    }
}
