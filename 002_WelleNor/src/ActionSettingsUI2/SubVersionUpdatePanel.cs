/*
 * Edits a SubVersionUpdate action. A file-list editor holds its paths, and a path popup editor
 * below it holds ExportTargetPath. UpdateUIFromSettings copies both values into the controls and
 * UpdateSettingsFromUI reads both back, each first casting ActionSettings to SubVersionUpdate. The
 * constructor builds the layout once. The list stretches with the panel, while the caption and the
 * popup editor stay pinned to the bottom-left beneath it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor.ActionSettingsUI;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class SubVersionUpdatePanel : ActionSettingsControl
    {
        private IContainer components;
        private LabelControl connectionLabel;
        private FileListEditor m_Working;
        /// <summary>
        /// This popup path editor is bound to ExportTargetPath. Its value passes through the
        /// CommonHelpers SetValue/GetValue pair instead of being set on the control directly.
        /// </summary>
        private PathPopupEditor m_txtRev;
        private LabelControl labelDirectory;

        public SubVersionUpdatePanel()
        {
            InitLayout();
        }

        public override string GetName()
        {
            return StringTable.ReadString(31070);
        }

        public override void UpdateUIFromSettings()
        {
            // The as cast yields null for any other action type, and the next line would then
            // throw, so only a SubVersionUpdate may be bound here.
            SubVersionUpdate action = ActionSettings as SubVersionUpdate;

            m_Working.SetText(action.paths);
            // The export path goes in through CommonHelpers.SetValue, matching the GetValue call
            // that reads it back in UpdateSettingsFromUI.
            CommonHelpers.SetValue(m_txtRev, action.ExportTargetPath);
        }

        public override void UpdateSettingsFromUI()
        {
            SubVersionUpdate action = ActionSettings as SubVersionUpdate;

            // The action's paths object is passed to ReadLines rather than reassigned. The field
            // keeps its identity, and the editor's lines are read into it.
            m_Working.ReadLines(action.paths);
            action.ExportTargetPath = CommonHelpers.GetValue(m_txtRev);
        }

        /// <summary>
        /// Only the managed path (disposing true) releases the container, and the base Dispose
        /// always runs last.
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
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.m_txtRev = new PathPopupEditor();
            this.m_Working = new FileListEditor();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtRev.Properties)).BeginInit();

            this.SuspendLayout();

            // The Bottom|Left anchor keeps this caption a fixed distance above the panel's bottom
            // edge: 305 − (273 + 13) = 19 px. It therefore stays under the list as the list grows.
            this.labelDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDirectory.Location = new System.Drawing.Point(13, 273);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(133, 13);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = StringTable.ReadString(31083);

            this.connectionLabel.Location = new System.Drawing.Point(13, 13);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(31, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(30995);

            // AllowDrop is enabled at the control level, so the editor can be a drag-and-drop
            // target.
            this.m_txtRev.AllowDrop = true;
            this.m_txtRev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // The editor spans y 270 to 290, below the list's bottom at 31 + 221 = 252. With the
            // Bottom anchor it keeps its 15 px gap to the 305 px panel edge.
            this.m_txtRev.Location = new System.Drawing.Point(168, 270);
            this.m_txtRev.Name = StringTable.ReadString(31140);
            // A single predefined Combo button is the editor's only button. With
            // TextEditStyle.Standard set below, the path can also be typed directly.
            this.m_txtRev.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_txtRev.Settings.SetFileFilter(FileFilterType.AllFiles);
            this.m_txtRev.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.m_txtRev.Size = new System.Drawing.Size(164, 20);
            this.m_txtRev.TabIndex = 3;

            // The four-side anchor lets the list absorb all resizing. This is what leaves room for
            // the bottom-anchored caption and editor: 305 − 252 = 53 px at design size.
            this.m_Working.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_Working.SetFileFilter(FileFilterType.AllFiles);
            this.m_Working.Location = new System.Drawing.Point(13, 31);
            this.m_Working.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.m_Working.Name = StringTable.ReadString(31008);
            this.m_Working.Size = new System.Drawing.Size(578, 221);
            this.m_Working.TabIndex = 1;

            // Font-based scaling against 6×13 rescales every position above, including the
            // bottom-row offsets, when the runtime font differs.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_txtRev);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.m_Working);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(31157);
            this.Size = new System.Drawing.Size(607, 305);
            ((System.ComponentModel.ISupportInitialize)(this.m_txtRev.Properties)).EndInit();
            // EndInit has already closed the properties' initialization. ResumeLayout(false)
            // followed by PerformLayout then runs a single layout pass over the completed
            // controls.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
