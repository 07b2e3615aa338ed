/*
 * A settings panel for an FTP upload action. UpdateUIFromSettings copies the action's connection
 * id, two file paths and three flags into the editors, and UpdateSettingsFromUI writes them back
 * using the same pairing. Both cast ActionSettings to FTPUploadFile with `as`, so a missing or
 * differently typed action gives a NullReferenceException.
 */
namespace WelleNor.ActionSettingsUI2 {
    internal sealed class FtpUploadSettingsControl : ActionSettingsControl {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private PathPopupEditor remotePathEdit;
        private PathPopupEditor localPathEdit;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
        private ActionComboBoxEdit connectionSelector;
        private DevExpress.XtraEditors.CheckEdit checkUseTempFile;
        private DevExpress.XtraEditors.CheckEdit checkVerifyFileSize;
        public FtpUploadSettingsControl() {
            InitializeComponent();
        }
        public override void UpdateUIFromSettings() {
            WelleNor.Actions.FTPUploadFile action = (object)ActionSettings as WelleNor.Actions.FTPUploadFile;
            // The selector gets the resolved type handle of FTPDefineConnection along with the
            // stored id.
            connectionSelector.SetValue(TypeHandleResolver.Execute(typeof(WelleNor.Actions.FTPDefineConnection).TypeHandle), action.ftpConnectionId);
            // remotePathEdit holds localFile and localPathEdit holds remoteFile, and
            // UpdateSettingsFromUI reads them back the same way, so a round trip keeps each value
            // in place.
            CommonHelpers.SetValue(remotePathEdit, action.localFile);
            CommonHelpers.SetValue(localPathEdit, action.remoteFile);
            // checkIncludeSubfolders is bound to loggingEnabled in both directions.
            CommonHelpers.SetValue(checkIncludeSubfolders, action.loggingEnabled);
            CommonHelpers.SetValue(checkUseTempFile, action.useTempFile);
            CommonHelpers.SetValue(checkVerifyFileSize, action.verifyFileSize);
        }
        public override void UpdateSettingsFromUI() {
            WelleNor.Actions.FTPUploadFile action = (object)ActionSettings as WelleNor.Actions.FTPUploadFile;
            action.ftpConnectionId = connectionSelector.GetValue();
            action.localFile = CommonHelpers.GetValue(remotePathEdit);
            action.remoteFile = CommonHelpers.GetValue(localPathEdit);
            action.loggingEnabled = CommonHelpers.GetValue(checkIncludeSubfolders);
            action.useTempFile = CommonHelpers.GetValue(checkUseTempFile);
            action.verifyFileSize = CommonHelpers.GetValue(checkVerifyFileSize);
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    // The components container is released only when disposing is true, but the
                    // base disposal runs in every case.
                    Holder43.Invoke(components);
                }
            }
            BaseDisposeCaller.Execute(this, disposing);
        }
        /// <summary>
        /// Every editor property is set between BeginInit and SuspendLayout on one side and
        /// EndInit, ResumeLayout(false) and PerformLayout on the other, so the layout is applied
        /// once at the end.
        /// </summary>
        private void InitializeComponent() {
            connectionSelector = new ActionComboBoxEdit();
            checkVerifyFileSize = CheckEditFactory.Execute();
            checkUseTempFile = CheckEditFactory.Execute();
            checkIncludeSubfolders = CheckEditFactory.Execute();
            localPathEdit = new PathPopupEditor();
            labelDirectory = LabelFactory.Execute();
            remotePathEdit = new PathPopupEditor();
            labelNameHint = LabelFactory.Execute();
            connectionLabel = LabelFactory.Execute();
            BeginInitCaller.Invoke(ImageComboBoxPropertiesGetter.Invoke(connectionSelector));
            BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkVerifyFileSize));
            BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkUseTempFile));
            BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkIncludeSubfolders));
            BeginInitCaller.Invoke(localPathEdit.Settings);
            BeginInitCaller.Invoke(remotePathEdit.Settings);
            LayoutSuspender.Execute(this);
            AnchorSetter.Invoke(connectionSelector, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Invoke(connectionSelector, new System.Drawing.Point(147, 15));
            ControlMarginSetter.Invoke(connectionSelector, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(connectionSelector, StringTable.ReadString(34213));
            DevExpress.XtraEditors.Controls.EditorButtonCollection connectionButtons = ButtonEditButtonsGetter.Invoke(ImageComboBoxPropertiesGetter.Invoke(connectionSelector));
            DevExpress.XtraEditors.Controls.EditorButton[] connectionButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            connectionButtonArray[0] = EditorButtonFactory.Execute(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)));
            EditorButtonsAdder.Invoke(connectionButtons, connectionButtonArray);
            DropDownRowsSetter.Invoke(ImageComboBoxPropertiesGetter.Invoke(connectionSelector), 20);
            ControlSizeSetter.Invoke(connectionSelector, new System.Drawing.Size(437, 20));
            TabIndexSetter.Invoke(connectionSelector, 1);
            LocationSetter.Invoke(checkVerifyFileSize, new System.Drawing.Point(17, 162));
            ControlMarginSetter.Invoke(checkVerifyFileSize, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(checkVerifyFileSize, StringTable.ReadString(31214));
            CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(checkVerifyFileSize), StringTable.ReadString(31243));
            ControlSizeSetter.Invoke(checkVerifyFileSize, new System.Drawing.Size(237, 19));
            TabIndexSetter.Invoke(checkVerifyFileSize, 6);
            LocationSetter.Invoke(checkUseTempFile, new System.Drawing.Point(17, 141));
            ControlMarginSetter.Invoke(checkUseTempFile, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(checkUseTempFile, StringTable.ReadString(31308));
            CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(checkUseTempFile), StringTable.ReadString(31331));
            ControlSizeSetter.Invoke(checkUseTempFile, new System.Drawing.Size(237, 19));
            TabIndexSetter.Invoke(checkUseTempFile, 6);
            LocationSetter.Invoke(checkIncludeSubfolders, new System.Drawing.Point(17, 184));
            ControlMarginSetter.Invoke(checkIncludeSubfolders, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(checkIncludeSubfolders, StringTable.ReadString(31470));
            CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(checkIncludeSubfolders), StringTable.ReadString(34287));
            ControlSizeSetter.Invoke(checkIncludeSubfolders, new System.Drawing.Size(237, 19));
            TabIndexSetter.Invoke(checkIncludeSubfolders, 7);
            TabStopSetter.Invoke(localPathEdit, true);
            AnchorSetter.Invoke(localPathEdit, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Invoke(localPathEdit, new System.Drawing.Point(17, 118));
            ControlMarginSetter.Invoke(localPathEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(localPathEdit, StringTable.ReadString(31540));
            DevExpress.XtraEditors.Controls.EditorButtonCollection localPathButtons = ButtonEditButtonsGetter.Invoke(localPathEdit.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] localPathButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            localPathButtonArray[0] = EditorButtonFactory.Execute(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)));
            EditorButtonsAdder.Invoke(localPathButtons, localPathButtonArray);
            localPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(localPathEdit.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Invoke(localPathEdit, new System.Drawing.Size(568, 20));
            TabIndexSetter.Invoke(localPathEdit, 5);
            LocationSetter.Invoke(labelDirectory, new System.Drawing.Point(17, 100));
            ControlMarginSetter.Invoke(labelDirectory, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(labelDirectory, StringTable.ReadString(24541));
            ControlSizeSetter.Invoke(labelDirectory, new System.Drawing.Size(85, 13));
            TabIndexSetter.Invoke(labelDirectory, 4);
            ControlTextSetter.Invoke(labelDirectory, StringTable.ReadString(31561));
            TabStopSetter.Invoke(remotePathEdit, true);
            AnchorSetter.Invoke(remotePathEdit, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Invoke(remotePathEdit, new System.Drawing.Point(17, 67));
            ControlMarginSetter.Invoke(remotePathEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(remotePathEdit, StringTable.ReadString(31596));
            DevExpress.XtraEditors.Controls.EditorButtonCollection remotePathButtons = ButtonEditButtonsGetter.Invoke(remotePathEdit.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] remotePathButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            remotePathButtonArray[0] = EditorButtonFactory.Execute(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)));
            EditorButtonsAdder.Invoke(remotePathButtons, remotePathButtonArray);
            remotePathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(remotePathEdit.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Invoke(remotePathEdit, new System.Drawing.Size(568, 20));
            TabIndexSetter.Invoke(remotePathEdit, 3);
            LocationSetter.Invoke(labelNameHint, new System.Drawing.Point(17, 50));
            ControlMarginSetter.Invoke(labelNameHint, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(labelNameHint, StringTable.ReadString(24394));
            ControlSizeSetter.Invoke(labelNameHint, new System.Drawing.Size(72, 13));
            TabIndexSetter.Invoke(labelNameHint, 2);
            ControlTextSetter.Invoke(labelNameHint, StringTable.ReadString(31672));
            LocationSetter.Invoke(connectionLabel, new System.Drawing.Point(17, 18));
            ControlMarginSetter.Invoke(connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(connectionLabel, StringTable.ReadString(24017));
            ControlSizeSetter.Invoke(connectionLabel, new System.Drawing.Size(79, 13));
            TabIndexSetter.Invoke(connectionLabel, 0);
            ControlTextSetter.Invoke(connectionLabel, StringTable.ReadString(34326));
            AutoScaleDimensionsSetter.Execute(this, new System.Drawing.SizeF(6f, 13f));
            AutoScaleModeSetter.Execute(this, System.Windows.Forms.AutoScaleMode.Font);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), connectionSelector);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), checkVerifyFileSize);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), checkUseTempFile);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), checkIncludeSubfolders);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), localPathEdit);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), labelDirectory);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), remotePathEdit);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), labelNameHint);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), connectionLabel);
            ControlMarginSetter.Execute(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Execute(this, StringTable.ReadString(90393));
            ControlSizeSetter.Execute(this, new System.Drawing.Size(607, 226));
            EndInitCaller.Invoke(ImageComboBoxPropertiesGetter.Invoke(connectionSelector));
            EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkVerifyFileSize));
            EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkUseTempFile));
            EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkIncludeSubfolders));
            EndInitCaller.Invoke(localPathEdit.Settings);
            EndInitCaller.Invoke(remotePathEdit.Settings);
            ResumeLayoutCaller.Execute(this, false);
            PerformLayoutCaller.Execute(this);
        }
    }
}
