/*
 * Shows one checkbox for an action settings model and exposes the panel through
 * IActionSettingsView, whose explicit members return the panel, its action name and the model it
 * was given. The model must be attached with SetSettings before LoadFromSettings or SaveToSettings
 * runs, since both use its isPositiveTest field.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace WelleNor.ActionSettingsUI2
{
    [ToolboxItem(false)]
    internal class FtpSettingsPanel : XtraUserControl, IActionSettingsView
    {
        private IContainer components;
        private CheckEdit chLeaveOldFile;
        /// <summary>
        /// Null until SetSettings assigns it; GetActionName, the load and the save all dereference
        /// it.
        /// </summary>
        internal ActionSettingsModel Settings;

        public FtpSettingsPanel()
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

        private void InitializeComponent()
        {
            this.chLeaveOldFile = new CheckEdit();
            ((ISupportInitialize)(this.chLeaveOldFile.Properties)).BeginInit();
            this.SuspendLayout();
            this.chLeaveOldFile.Location = new Point(18, 15);
            this.chLeaveOldFile.Margin = new Padding(3, 2, 3, 2);
            this.chLeaveOldFile.Name = StringTable.ReadString(49123);
            this.chLeaveOldFile.Properties.Caption = StringTable.ReadString(20819);
            this.chLeaveOldFile.Size = new Size(64, 19);
            this.chLeaveOldFile.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.chLeaveOldFile);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(49142);
            this.Size = new Size(421, 121);
            ((ISupportInitialize)(this.chLeaveOldFile.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        string IActionSettingsView.GetActionName()
        {
            return Settings.GetActionName();
        }

        Control IActionSettingsView.GetControl()
        {
            return this;
        }

        void IActionSettingsView.SetSettings(ActionSettingsModel settings)
        {
            Settings = settings;
        }

        ActionSettingsModel IActionSettingsView.GetSettings()
        {
            return Settings;
        }

        /// <summary>
        /// Copies the checkbox state into isPositiveTest; LoadFromSettings does the reverse.
        /// </summary>
        public virtual void SaveToSettings()
        {
            Settings.isPositiveTest = chLeaveOldFile.Checked;
        }
        public virtual void LoadFromSettings()
        {
            chLeaveOldFile.Checked = Settings.isPositiveTest;
        }
    }
}
