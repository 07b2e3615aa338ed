/*
 * A settings page that edits the excluded-files list of a CreateZipFile action through one file
 * list editor covering the page. UpdateUIFromSettings loads that list into the editor, and
 * UpdateSettingsFromUI reads the editor's lines back into the same list.
 */
using System.Drawing;
using System.Windows.Forms;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class CreateZipFileSettingsPage : ActionSettingsControl
    {
        private System.ComponentModel.IContainer components;
        private FileListEditor excludedListEditor;

        public CreateZipFileSettingsPage()
        {
            InitializeComponent();
        }

        public override void UpdateUIFromSettings()
        {
            CreateZipFile settings = ActionSettings as CreateZipFile;
            excludedListEditor.SetText(settings.ExcludedList);
        }

        public override void UpdateSettingsFromUI()
        {
            CreateZipFile settings = ActionSettings as CreateZipFile;
            // The editor writes into the list object the action already holds, and the action's
            // reference to that list is not replaced here.
            excludedListEditor.ReadLines(settings.ExcludedList);
        }

        public override string GetName()
        {
            return StringTable.ReadString(55553);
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
        /// The editor is anchored on all four sides, so it grows and shrinks with the page, and
        /// layout is suspended while the controls are set up.
        /// </summary>
        private void InitializeComponent()
        {
            this.excludedListEditor = new FileListEditor();
            this.SuspendLayout();
            // 
            // excludedListEditor
            // 
            this.excludedListEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.excludedListEditor.SetFileFilter(FileFilterType.AllFiles);
            this.excludedListEditor.Location = new Point(15, 11);
            this.excludedListEditor.Margin = new Padding(3, 2, 3, 2);
            this.excludedListEditor.Name = StringTable.ReadString(55582);
            this.excludedListEditor.Size = new Size(669, 295);
            this.excludedListEditor.TabIndex = 0;
            // 
            // CreateZipFileSettingsPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.excludedListEditor);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(55627);
            this.Size = new Size(702, 321);
            this.ResumeLayout(false);
        }
    }
}
