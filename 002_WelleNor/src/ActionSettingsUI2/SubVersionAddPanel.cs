/*
 * Edits the paths of a SubVersionAdd action in a single file-list editor under a caption label.
 * UpdateUIFromSettings loads the paths into the editor and UpdateSettingsFromUI reads them back.
 * Both cast ActionSettings to SubVersionAdd, so that type must be bound before either is called.
 * The constructor builds the layout once, taking texts and control names from StringTable by
 * index.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelleNor.ActionSettingsUI;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class SubVersionAddPanel : ActionSettingsControl
    {
        private IContainer components;
        private LabelControl connectionLabel;
        /// <summary>
        /// This is the only input control. It carries the action's paths in both directions.
        /// </summary>
        private FileListEditor m_Working;

        public SubVersionAddPanel()
        {
            InitLayout();
        }

        public override string GetName()
        {
            return StringTable.ReadString(30988);
        }

        public override void UpdateUIFromSettings()
        {
            // The as cast gives null for any other action type, and the following line would then
            // throw, so this panel expects a SubVersionAdd.
            SubVersionAdd action = ActionSettings as SubVersionAdd;

            m_Working.SetText(action.paths);
        }

        public override void UpdateSettingsFromUI()
        {
            SubVersionAdd action = ActionSettings as SubVersionAdd;

            // The editor is handed the action's paths object itself instead of assigning a new
            // value. The field is never replaced here; ReadLines works on whatever the action
            // already holds.
            m_Working.ReadLines(action.paths);
        }

        /// <summary>
        /// Only the managed path (disposing true) disposes the container, and the base class is
        /// always called afterwards.
        /// </summary>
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

        private void InitLayout()
        {
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.m_Working = new FileListEditor();

            // Layout is suspended while bounds and anchors are set, so no intermediate relayout
            // happens.
            this.SuspendLayout();

            this.connectionLabel.Location = new System.Drawing.Point(14, 12);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(31, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(30995);

            // The four-side anchor stretches the list with the panel. It keeps the 14 px right
            // margin (606 − 14 − 578) and bottom margin (316 − 30 − 272) from the design size.
            this.m_Working.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_Working.SetFileFilter(FileFilterType.AllFiles);
            this.m_Working.Location = new System.Drawing.Point(14, 30);
            this.m_Working.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.m_Working.Name = StringTable.ReadString(31008);
            this.m_Working.Size = new System.Drawing.Size(578, 272);
            this.m_Working.TabIndex = 1;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_Working);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(31019);
            this.Size = new System.Drawing.Size(606, 316);
            // ResumeLayout(false) skips the immediate pass, and PerformLayout then lays everything
            // out once.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
