/*
 * Edits the ConfigDirectory of a SubVersionAction through one file-list editor, with two labels
 * above it. The constructor builds the layout once. After that, UpdateUIFromSettings copies
 * ConfigDirectory into the editor and UpdateSettingsFromUI writes the editor's text back. Both
 * methods need ActionSettings to already hold a SubVersionAction. Every caption, font name and
 * control name comes from StringTable by numeric index instead of a literal.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelleNor.ActionSettingsUI;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class SubVersionActionPanel : ActionSettingsControl
    {
        private IContainer components;
        private LabelControl connectionLabel;
        /// <summary>
        /// This is the panel's only input control. It holds the ConfigDirectory text in both
        /// directions.
        /// </summary>
        private FileListEditor m_Working;
        private LabelControl labelNameHint;

        public SubVersionActionPanel()
        {
            InitLayout();
        }

        /// <summary>
        /// Only the managed path (disposing true) touches the container. The base call runs in both
        /// cases and must stay last.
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

        public override string GetName()
        {
            return StringTable.ReadString(30959);
        }

        public override void UpdateUIFromSettings()
        {
            // The as cast yields null when ActionSettings is some other action type, and the next
            // line would then throw, so this panel must only be bound to a SubVersionAction.
            SubVersionAction action = ActionSettings as SubVersionAction;

            m_Working.SetText(action.ConfigDirectory);
        }

        public override void UpdateSettingsFromUI()
        {
            SubVersionAction action = ActionSettings as SubVersionAction;

            // Whatever ReadText returns replaces ConfigDirectory outright; nothing is merged with
            // the earlier value.
            action.ConfigDirectory = m_Working.ReadText();
        }

        private void InitLayout()
        {
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.m_Working = new FileListEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();

            // Layout is suspended so that the bounds and anchors set below do not trigger a
            // relayout after each property.
            this.SuspendLayout();

            this.connectionLabel.Location = new System.Drawing.Point(15, 14);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(84, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(30753);

            // Anchoring on all four sides makes the list stretch with the panel. Its right and
            // bottom margins stay fixed: 503 − (15 + 471) = 17 px and 327 − (32 + 277) = 18 px.
            this.m_Working.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_Working.SetFileFilter(FileFilterType.AllFiles);
            this.m_Working.Location = new System.Drawing.Point(15, 32);
            this.m_Working.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.m_Working.Name = StringTable.ReadString(30784);
            this.m_Working.Size = new System.Drawing.Size(471, 277);
            this.m_Working.TabIndex = 2;

            // Right anchoring keeps the hint level with the list's right edge (256 + 230 = 486 =
            // 15 + 471) when the panel widens.
            this.labelNameHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNameHint.Appearance.Font = new System.Drawing.Font(StringTable.ReadString(13347), 8.25F, System.Drawing.FontStyle.Bold);
            this.labelNameHint.Location = new System.Drawing.Point(256, 14);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new System.Drawing.Size(230, 13);
            this.labelNameHint.TabIndex = 1;
            this.labelNameHint.Text = StringTable.ReadString(30811);

            // Font scaling against the 6×13 design metric resizes every bound set above when the
            // runtime font differs.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_Working);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(30888);
            this.Size = new System.Drawing.Size(503, 327);
            // ResumeLayout(false) does not force the pending layout, so PerformLayout then runs
            // exactly one pass with the finished settings.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
