/*
 * A settings page that edits the folder set of a FileFolderSetDefine through one embedded
 * FolderSetView, loading the set into the view and writing the view's set back on save.
 */
namespace WelleNor.ActionSettingsUI2{
    using WelleNor.Actions;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    internal sealed class FileFolderSetPanel : ActionSettingsControl {
        private System.ComponentModel.IContainer components;
        private FolderSetView folderSetView;
        /// <summary>
        /// How the page lays out its properties, as named by the designer.
        /// </summary>
        internal string PropertyDisplayStyle;
        public FileFolderSetPanel() {
            InitializeComponent();
        }
        public override void UpdateUIFromSettings() {
            // ActionSettings must already hold a FileFolderSetDefine, because any other type makes
            // this cast null and the next line throws.
            FileFolderSetDefine cfSet = ActionSettings as FileFolderSetDefine;
            folderSetView.SetFolderSet(cfSet.FolderSet);
        }
        public override void UpdateSettingsFromUI() {
            FileFolderSetDefine cfSet = ActionSettings as FileFolderSetDefine;
            // Replaces the whole stored folder set with the view's current one.
            cfSet.FolderSet = folderSetView.GetFolderSet();
        }
        public override String GetName() {
            return "Files & Folders";
        }
        protected override void Dispose(Boolean disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout stays suspended while the view is sized and added.
        /// </summary>
        private void InitializeComponent() {
            this.folderSetView = new FolderSetView();
            this.SuspendLayout();
            this.folderSetView.Location = new Point(0, 2);
            this.folderSetView.Padding = new Padding(3, 2, 3, 2);
            this.folderSetView.PropertyDisplayStyle = "List";
            this.folderSetView.Size = new Size(586, 313);
            this.folderSetView.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.folderSetView);
            this.Padding = new Padding(3, 2, 3, 2);
            this.PropertyDisplayStyle = StringTable.ReadString(86227);
            this.Size = new Size(589, 317);
            this.ResumeLayout(false);
        }
    }
}
