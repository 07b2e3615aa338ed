/*
 * Settings panel for a drive-info action. The constructor builds a label and a path editor once,
 * and the two Update methods copy the drive value between that editor and the action held in
 * ActionSettings.
 */
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor.ActionSettingsUI;

namespace WelleNor.ActionSettingsUI2
{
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
            BaseDisposeCaller.Call(this, disposing);
        }

        /// <summary>
        /// The editor's settings are put in begin-init and layout is suspended before any property
        /// is set, then both are ended so layout runs once with the final sizes.
        /// </summary>
        private void InitializeComponent()
        {
            connectionLabel = LabelFactory.Call();
            driveEditor = new PathPopupEditor();
            BeginInitCaller.Invoke(driveEditor.Settings);
            LayoutSuspender.Call(this);
            LocationSetter.Invoke(connectionLabel, new System.Drawing.Point(17, 20));
            ControlMarginSetter.Invoke(connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(connectionLabel, StringTable.ReadString(24017));
            ControlSizeSetter.Invoke(connectionLabel, new System.Drawing.Size(61, 13));
            TabIndexSetter.Invoke(connectionLabel, 0);
            ControlTextSetter.Invoke(connectionLabel, StringTable.ReadString(33524));
            TabStopSetter.Invoke(driveEditor, true);
            AnchorSetter.Invoke(driveEditor, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Invoke(driveEditor, new System.Drawing.Point(17, 37));
            ControlMarginSetter.Invoke(driveEditor, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(driveEditor, StringTable.ReadString(33551));
            DevExpress.XtraEditors.Controls.EditorButtonCollection buttons = ButtonEditButtonsGetter.Invoke(driveEditor.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] buttonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            buttonArray[0] = EditorButtonFactory.Call(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)));
            EditorButtonsAdder.Invoke(buttons, buttonArray);
            driveEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(driveEditor.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Invoke(driveEditor, new System.Drawing.Size(315, 20));
            TabIndexSetter.Invoke(driveEditor, 1);
            AutoScaleDimensionsSetter.Call(this, new System.Drawing.SizeF(6f, 13f));
            AutoScaleModeSetter.Call(this, System.Windows.Forms.AutoScaleMode.Font);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), driveEditor);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), connectionLabel);
            ControlMarginSetter.Call(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Call(this, StringTable.ReadString(33562));
            ControlSizeSetter.Call(this, new System.Drawing.Size(350, 168));
            EndInitCaller.Invoke(driveEditor.Settings);
            ResumeLayoutCaller.Call(this, false);
            PerformLayoutCaller.Call(this);
        }

        public override void UpdateSettingsFromUI()
        {
            // ActionSettings must be a GetDriveInfo, because any other type makes this cast null.
            WelleNor.Actions.GetDriveInfo action = this.ActionSettings as WelleNor.Actions.GetDriveInfo;
            action.drive = CommonHelpers.GetValue(driveEditor);
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.GetDriveInfo action = this.ActionSettings as WelleNor.Actions.GetDriveInfo;
            CommonHelpers.SetValue(driveEditor, action.drive);
        }
    }
}
