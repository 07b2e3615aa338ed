/*
 * Maps two check boxes for a registry key deletion action to and from that action's settings
 * object. The base panel handles its own fields first. UpdateUIFromSettings fills the boxes from
 * the settings, and UpdateSettingsFromUI writes them back.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class RegistryDeleteKeyEditor : RegistryActionPanel
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit failIfMissing;
        private DevExpress.XtraEditors.CheckEdit recursive;

        public RegistryDeleteKeyEditor()
        {
            InitializeComponent();            
        }

        public override void UpdateSettingsFromUI()
        {
            // The base panel saves its fields before this action's two flags are set.
            base.UpdateSettingsFromUI();

            // ActionSettings must be a RegistryDeleteKey, or the cast gives null.
            WelleNor.Actions.RegistryDeleteKey settings = this.ActionSettings as WelleNor.Actions.RegistryDeleteKey;

            settings.failIfMissing = failIfMissing.Checked;
            settings.recursive = recursive.Checked;
        }

        public override void UpdateUIFromSettings()
        {
            base.UpdateUIFromSettings();

            WelleNor.Actions.RegistryDeleteKey settings = this.ActionSettings as WelleNor.Actions.RegistryDeleteKey;

            this.failIfMissing.Checked = settings.failIfMissing;
            this.recursive.Checked = settings.recursive;
        }

        /// <summary>
        /// Components are released only on explicit disposal, not from a finalizer.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if(disposing)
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
            this.failIfMissing = new DevExpress.XtraEditors.CheckEdit();
            this.recursive = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.failIfMissing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recursive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // failIfMissing
            // 
            this.failIfMissing.Location = new System.Drawing.Point(12, 174);
            this.failIfMissing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.failIfMissing.Name = "failIfMissing";
            this.failIfMissing.Properties.Caption = "Fail if missing";
            this.failIfMissing.Size = new System.Drawing.Size(231, 19);
            this.failIfMissing.TabIndex = 7;
            // 
            // recursive
            // 
            this.recursive.Location = new System.Drawing.Point(12, 152);
            this.recursive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.recursive.Name = "recursive";
            this.recursive.Properties.Caption = "Recursive";
            this.recursive.Size = new System.Drawing.Size(231, 19);
            this.recursive.TabIndex = 6;
            // 
            // RegistryDeleteKeyCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.recursive);
            this.Controls.Add(this.failIfMissing);
            this.Name = "RegistryDeleteKeyCtrl";
            this.Size = new System.Drawing.Size(490, 224);
            this.Controls.SetChildIndex(this.failIfMissing, 0);
            this.Controls.SetChildIndex(this.recursive, 0);
            ((System.ComponentModel.ISupportInitialize)(this.failIfMissing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recursive.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
