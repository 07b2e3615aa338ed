/*
 * A settings panel with a label and a path editor that edits the output file of a
 * FileFolderSetDefine action. InitializeComponent builds the layout. UpdateUIFromSettings copies
 * the action's txOutputFile into the editor text, and UpdateSettingsFromUI copies it back. Both
 * cast ActionSettings with "as", so it must already hold a FileFolderSetDefine, or the access
 * throws a NullReferenceException.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor;
using WelleNor.ActionSettingsUI;
using DevExpress.XtraEditors.DXErrorProvider;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Summary description for FileFolderSet.
    /// </summary>
    internal sealed class FileFolderSetEditor : ActionSettingsControl
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Accepts dropped paths and multiple selections. Its Text is the stored value.
        /// </summary>
        private PathPopupEditor txOutputFile;
        private DevExpress.XtraEditors.LabelControl connectionLabel;

        public FileFolderSetEditor()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit Dispose call, not from a
            // finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileFolderSetEditor));
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.txOutputFile = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txOutputFile.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(11, 14);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl5";
            this.connectionLabel.Size = new System.Drawing.Size(74, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Output File:";
            // 
            // txOutputFile
            // 
            this.txOutputFile.AllowDrop = true;
            this.txOutputFile.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txOutputFile.Location = new System.Drawing.Point(11, 32);
            this.txOutputFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txOutputFile.Name = "txOutputFile";
            this.txOutputFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txOutputFile.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "browse", null, true)});
            this.txOutputFile.Settings.SetFileFilter(FileFilterType.AllFiles);
            this.txOutputFile.Settings.MultiSelect = true;
            this.txOutputFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txOutputFile.Size = new System.Drawing.Size(512, 20);
            this.txOutputFile.TabIndex = 1;

            // 
            // FileFolderSetEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.txOutputFile);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FileFolderSetSettings";
            this.Size = new System.Drawing.Size(539, 133);
            ((System.ComponentModel.ISupportInitialize)(this.txOutputFile.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.FileFolderSetDefine action 
                = this.ActionSettings as WelleNor.Actions.FileFolderSetDefine;

            // The text is stored as typed, with no trimming or validation.
            action.txOutputFile = this.txOutputFile.Text;
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.FileFolderSetDefine action
                = this.ActionSettings as WelleNor.Actions.FileFolderSetDefine;

            this.txOutputFile.Text = action.txOutputFile;
        }
    }
}
