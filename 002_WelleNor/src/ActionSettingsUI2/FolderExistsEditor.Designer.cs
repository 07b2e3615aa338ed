using System.Collections.Generic;

namespace WelleNor.ActionSettingsUI2
{
    partial class FolderExistsEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PathPopupEditor tbHtmlPath;
        private DevExpress.XtraEditors.LabelControl label1;


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderExistsEditor));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();

            this.tbHtmlPath = new PathPopupEditor();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tbHtmlPath.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // tbHtmlPath
            // 
            this.tbHtmlPath.AllowDrop = true;
            this.tbHtmlPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHtmlPath.Location = new System.Drawing.Point(13, 58);
            this.tbHtmlPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbHtmlPath.Name = Properties.Resources.PublishedFilesSizeUI_Html;
            this.tbHtmlPath.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("tbHtmlPath.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", StringTable.ReadString(48758), null, true)});
            this.tbHtmlPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.tbHtmlPath.Settings.UseFileDialog = true;
            this.tbHtmlPath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.tbHtmlPath.Size = new System.Drawing.Size(446, 20);
            this.tbHtmlPath.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 41);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.label1.Name = Properties.Resources.PublishedFilesSizeUI_Html;
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = StringTable.ReadString(48771);
            // 
            // FolderExistsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tbHtmlPath);
            this.Controls.Add(this.label1);
            this.Name = Properties.Resources.Actions_PublishedFilesSizeUI_Name;
            this.Size = new System.Drawing.Size(472, 149);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tbHtmlPath, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tbHtmlPath.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion



        /// <summary> 
        /// Clean up any resources being used.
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

    }
}
