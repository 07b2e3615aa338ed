using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor.ActionSettingsUI;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Panel for the drive info action: a single editor holding the drive to inspect.
    /// </summary>
    internal sealed class DriveInfoSettingsPanel : ActionSettingsControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor driveEditor;

        public DriveInfoSettingsPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    Holder43.Invoke(components);
                }
            }
            Holder38.Call(this, disposing);
        }

        private void InitializeComponent()
        {
            connectionLabel = LabelFactory.Call();
            driveEditor = new PathPopupEditor();
            ContextMenuBuilder.Invoke(driveEditor.Settings);
            InstanceHolder058.Call(this);
            LocationSetter.Invoke(connectionLabel, new System.Drawing.Point(17, 20));
            StaticHolder099.Invoke(connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(connectionLabel, StringTable.ReadString(24017));
            Holder12.Invoke(connectionLabel, new System.Drawing.Size(61, 13));
            Token002.Invoke(connectionLabel, 0);
            StaticHolder076.Invoke(connectionLabel, StringTable.ReadString(33524));
            TabStopSetter.Invoke(driveEditor, true);
            HazelRegistry.Invoke(driveEditor, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Invoke(driveEditor, new System.Drawing.Point(17, 37));
            StaticHolder099.Invoke(driveEditor, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(driveEditor, StringTable.ReadString(33551));
            DevExpress.XtraEditors.Controls.EditorButtonCollection buttons = SingletonHolder0293.Invoke(driveEditor.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] buttonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            buttonArray[0] = ProviderHolder09.Call(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)));
            EditorButtonsAdder.Invoke(buttons, buttonArray);
            driveEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(driveEditor.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Invoke(driveEditor, new System.Drawing.Size(315, 20));
            Token002.Invoke(driveEditor, 1);
            InstanceHolder012.Call(this, new System.Drawing.SizeF(6f, 13f));
            AutoScaleModeSetter.Call(this, System.Windows.Forms.AutoScaleMode.Font);
            FallbackHolder17.Invoke(Token063.Call(this), driveEditor);
            FallbackHolder17.Invoke(Token063.Call(this), connectionLabel);
            StaticHolder099.Call(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Call(this, StringTable.ReadString(33562));
            Holder12.Call(this, new System.Drawing.Size(350, 168));
            FallbackHolder41.Invoke(driveEditor.Settings);
            StaticHolder027.Call(this, false);
            SingletonHolder0353.Call(this);
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.GetDriveInfo action = this.ActionSettings as WelleNor.Actions.GetDriveInfo;
            // The drive text is stored as entered, with no check that it names a drive.
            action.drive = CommonHelpers.GetValue((DevExpress.XtraEditors.TextEdit)driveEditor);
        }

        public override void UpdateUIFromSettings()
        {
            // The "as" cast yields null for any other action type, and the next line would then
            // throw.
            WelleNor.Actions.GetDriveInfo action = this.ActionSettings as WelleNor.Actions.GetDriveInfo;
            CommonHelpers.SetValue((DevExpress.XtraEditors.TextEdit)driveEditor, action.drive);
        }
    }
}
