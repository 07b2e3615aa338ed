/*
 * Edits a SubstAdd action: two radio-style options choose between a given drive and the next
 * available one, and two path editors hold the drive and target path. UpdateUIFromSettings loads
 * the action into the controls, and UpdateSettingsFromUI writes them back; both need
 * ActionSettings to hold a SubstAdd.
 */
using System.ComponentModel;
using System.Windows.Forms;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI;

namespace WelleNor.ActionSettingsUI2
{
    sealed class SubstAddSettingsControl : ActionSettingsControl
    {
        #region Controls

        private IContainer components;
        private PathPopupEditor pathValue;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.CheckEdit mapToNextAvailableDriveValue;
        private DevExpress.XtraEditors.CheckEdit useSpecifiedDriveValue;
        private PathPopupEditor driveValue;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubstAddSettingsControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.mapToNextAvailableDriveValue = new DevExpress.XtraEditors.CheckEdit();
            this.useSpecifiedDriveValue = new DevExpress.XtraEditors.CheckEdit();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.driveValue = new PathPopupEditor();
            this.pathValue = new PathPopupEditor();
            ((System.ComponentModel.ISupportInitialize)(this.mapToNextAvailableDriveValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useSpecifiedDriveValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driveValue.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathValue.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // mapToNextAvailableDriveValue
            // 
            this.mapToNextAvailableDriveValue.Location = new System.Drawing.Point(14, 34);
            this.mapToNextAvailableDriveValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mapToNextAvailableDriveValue.Name = "checkEdit1";
            this.mapToNextAvailableDriveValue.Properties.Caption = "Subst drive by Win32 API";
            this.mapToNextAvailableDriveValue.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mapToNextAvailableDriveValue.Properties.RadioGroupIndex = 0;
            this.mapToNextAvailableDriveValue.Size = new System.Drawing.Size(215, 19);
            this.mapToNextAvailableDriveValue.TabIndex = 2;
            this.mapToNextAvailableDriveValue.TabStop = false;
            // 
            // useSpecifiedDriveValue
            // 
            this.useSpecifiedDriveValue.Location = new System.Drawing.Point(14, 12);
            this.useSpecifiedDriveValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.useSpecifiedDriveValue.Name = "checkEdit2";
            this.useSpecifiedDriveValue.Properties.Caption = "Subst drive by syscall";
            this.useSpecifiedDriveValue.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.useSpecifiedDriveValue.Properties.RadioGroupIndex = 0;
            this.useSpecifiedDriveValue.Size = new System.Drawing.Size(166, 19);
            this.useSpecifiedDriveValue.TabIndex = 0;
            this.useSpecifiedDriveValue.TabStop = false;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(15, 69);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelControl1";
            this.labelNameHint.Size = new System.Drawing.Size(26, 13);
            this.labelNameHint.TabIndex = 6;
            this.labelNameHint.Text = "Drive";
            // 
            // driveValue
            // 
            this.driveValue.AllowDrop = true;
            this.driveValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.driveValue.Location = new System.Drawing.Point(185, 12);
            this.driveValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.driveValue.Name = "buttonEdit3";
            this.driveValue.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.driveValue.Settings.SetFileFilter(FileFilterType.AllFiles);
            this.driveValue.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.driveValue.Size = new System.Drawing.Size(403, 20);
            this.driveValue.TabIndex = 1;
            // 
            // pathValue
            // 
            this.pathValue.AllowDrop = true;
            this.pathValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pathValue.Location = new System.Drawing.Point(14, 87);
            this.pathValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pathValue.Name = "buttonEdit2";
            this.pathValue.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEdit2.Properties.Buttons1.Image"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "pathBrowseButton", null, true)});
            this.pathValue.Settings.SetFileFilter(FileFilterType.AllFiles);
            this.pathValue.Settings.CheckFileExists = true;
            this.pathValue.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pathValue.Size = new System.Drawing.Size(574, 20);
            this.pathValue.TabIndex = 7;
            // 
            // SubstAddSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mapToNextAvailableDriveValue);
            this.Controls.Add(this.useSpecifiedDriveValue);
            this.Controls.Add(this.driveValue);
            this.Controls.Add(this.pathValue);
            this.Controls.Add(this.labelNameHint);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SubstAddUI";
            this.Size = new System.Drawing.Size(608, 262);
            ((System.ComponentModel.ISupportInitialize)(this.mapToNextAvailableDriveValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useSpecifiedDriveValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driveValue.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathValue.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void UpdateSettingsFromUI()
        {
            SubstAdd action = ActionSettings as SubstAdd;

            action.driveValue = driveValue.Text;
            // Only this box's state is stored; both boxes share radio group 0, so unchecked here
            // means the specified drive is chosen.
            action.mapToNextAvailableDriveValue = mapToNextAvailableDriveValue.Checked;
            action.pathValue = pathValue.Text;
        }

        public override void UpdateUIFromSettings()
        {
            SubstAdd action = ActionSettings as SubstAdd;

            // Checking one box in the shared radio group clears the other, so one assignment sets
            // both.
            if (action.mapToNextAvailableDriveValue) mapToNextAvailableDriveValue.Checked = true;
            else useSpecifiedDriveValue.Checked = true;

            driveValue.Text = action.driveValue;
            pathValue.Text = action.pathValue;
        }

        public SubstAddSettingsControl()
        {
            InitializeComponent();
        }
    }
}
