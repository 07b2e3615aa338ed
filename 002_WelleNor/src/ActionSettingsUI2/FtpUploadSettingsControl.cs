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
        /// <summary>
        /// Mirrors UpdateSettingsFromUI field for field, so any change to which editor holds which
        /// action field must be made in both methods or values will swap on each save and reload.
        /// </summary>
        public override void UpdateUIFromSettings() {
            // The 'as' cast gives null for any other action type, and the next line would then
            // throw, so this control only works with FTPUploadFile settings.
            WelleNor.Actions.FTPUploadFile action = (object)ActionSettings as WelleNor.Actions.FTPUploadFile;
            // The selector lists only connections defined by FTPDefineConnection actions, and the
            // stored id is matched against them.
            connectionSelector.SetValue(TypeHandleResolver.Execute(typeof(WelleNor.Actions.FTPDefineConnection).TypeHandle), action.ftpConnectionId);
            CommonHelpers.SetValue((DevExpress.XtraEditors.TextEdit)remotePathEdit, action.localFile);
            CommonHelpers.SetValue((DevExpress.XtraEditors.TextEdit)localPathEdit, action.remoteFile);
            // The checkIncludeSubfolders box holds the loggingEnabled flag.
            CommonHelpers.SetValue(checkIncludeSubfolders, action.loggingEnabled);
            CommonHelpers.SetValue(checkUseTempFile, action.useTempFile);
            CommonHelpers.SetValue(checkVerifyFileSize, action.verifyFileSize);
        }
        public override void UpdateSettingsFromUI() {
            WelleNor.Actions.FTPUploadFile action = (object)ActionSettings as WelleNor.Actions.FTPUploadFile;
            action.ftpConnectionId = connectionSelector.GetValue();
            action.localFile = CommonHelpers.GetValue((DevExpress.XtraEditors.TextEdit)remotePathEdit);
            action.remoteFile = CommonHelpers.GetValue((DevExpress.XtraEditors.TextEdit)localPathEdit);
            action.loggingEnabled = CommonHelpers.GetValue(checkIncludeSubfolders);
            action.useTempFile = CommonHelpers.GetValue(checkUseTempFile);
            action.verifyFileSize = CommonHelpers.GetValue(checkVerifyFileSize);
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    // Releases the designer-created components only on an explicit dispose, not
                    // from the finalizer.
                    Holder43.Invoke(components);
                }
            }
            Holder38.Execute(this, disposing);
        }
        private void InitializeComponent() {
            connectionSelector = new ActionComboBoxEdit();
            checkVerifyFileSize = Mantle.Execute();
            checkUseTempFile = Mantle.Execute();
            checkIncludeSubfolders = Mantle.Execute();
            localPathEdit = new PathPopupEditor();
            labelDirectory = LabelFactory.Execute();
            remotePathEdit = new PathPopupEditor();
            labelNameHint = LabelFactory.Execute();
            connectionLabel = LabelFactory.Execute();
            ContextMenuBuilder.Invoke(StaticHolder061.Invoke(connectionSelector));
            ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(checkVerifyFileSize));
            ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(checkUseTempFile));
            ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(checkIncludeSubfolders));
            ContextMenuBuilder.Invoke(localPathEdit.Settings);
            ContextMenuBuilder.Invoke(remotePathEdit.Settings);
            InstanceHolder058.Execute(this);
            HazelRegistry.Invoke(connectionSelector, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Invoke(connectionSelector, new System.Drawing.Point(147, 15));
            StaticHolder099.Invoke(connectionSelector, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(connectionSelector, StringTable.ReadString(34213));
            DevExpress.XtraEditors.Controls.EditorButtonCollection connectionButtons = SingletonHolder0293.Invoke(StaticHolder061.Invoke(connectionSelector));
            DevExpress.XtraEditors.Controls.EditorButton[] connectionButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            connectionButtonArray[0] = ProviderHolder09.Execute(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)));
            EditorButtonsAdder.Invoke(connectionButtons, connectionButtonArray);
            ButtonWidth.Invoke(StaticHolder061.Invoke(connectionSelector), 20);
            Holder12.Invoke(connectionSelector, new System.Drawing.Size(437, 20));
            Token002.Invoke(connectionSelector, 1);
            LocationSetter.Invoke(checkVerifyFileSize, new System.Drawing.Point(17, 162));
            StaticHolder099.Invoke(checkVerifyFileSize, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(checkVerifyFileSize, StringTable.ReadString(31214));
            SingletonHolder1112.Invoke(SingletonHolder132.Invoke(checkVerifyFileSize), StringTable.ReadString(31243));
            Holder12.Invoke(checkVerifyFileSize, new System.Drawing.Size(237, 19));
            Token002.Invoke(checkVerifyFileSize, 6);
            LocationSetter.Invoke(checkUseTempFile, new System.Drawing.Point(17, 141));
            StaticHolder099.Invoke(checkUseTempFile, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(checkUseTempFile, StringTable.ReadString(31308));
            SingletonHolder1112.Invoke(SingletonHolder132.Invoke(checkUseTempFile), StringTable.ReadString(31331));
            Holder12.Invoke(checkUseTempFile, new System.Drawing.Size(237, 19));
            Token002.Invoke(checkUseTempFile, 6);
            LocationSetter.Invoke(checkIncludeSubfolders, new System.Drawing.Point(17, 184));
            StaticHolder099.Invoke(checkIncludeSubfolders, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(checkIncludeSubfolders, StringTable.ReadString(31470));
            SingletonHolder1112.Invoke(SingletonHolder132.Invoke(checkIncludeSubfolders), StringTable.ReadString(34287));
            Holder12.Invoke(checkIncludeSubfolders, new System.Drawing.Size(237, 19));
            Token002.Invoke(checkIncludeSubfolders, 7);
            TabStopSetter.Invoke(localPathEdit, true);
            HazelRegistry.Invoke(localPathEdit, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Invoke(localPathEdit, new System.Drawing.Point(17, 118));
            StaticHolder099.Invoke(localPathEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(localPathEdit, StringTable.ReadString(31540));
            DevExpress.XtraEditors.Controls.EditorButtonCollection localPathButtons = SingletonHolder0293.Invoke(localPathEdit.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] localPathButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            localPathButtonArray[0] = ProviderHolder09.Execute(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)));
            EditorButtonsAdder.Invoke(localPathButtons, localPathButtonArray);
            localPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(localPathEdit.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Invoke(localPathEdit, new System.Drawing.Size(568, 20));
            Token002.Invoke(localPathEdit, 5);
            LocationSetter.Invoke(labelDirectory, new System.Drawing.Point(17, 100));
            StaticHolder099.Invoke(labelDirectory, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(labelDirectory, StringTable.ReadString(24541));
            Holder12.Invoke(labelDirectory, new System.Drawing.Size(85, 13));
            Token002.Invoke(labelDirectory, 4);
            StaticHolder076.Invoke(labelDirectory, StringTable.ReadString(31561));
            TabStopSetter.Invoke(remotePathEdit, true);
            HazelRegistry.Invoke(remotePathEdit, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Invoke(remotePathEdit, new System.Drawing.Point(17, 67));
            StaticHolder099.Invoke(remotePathEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(remotePathEdit, StringTable.ReadString(31596));
            DevExpress.XtraEditors.Controls.EditorButtonCollection remotePathButtons = SingletonHolder0293.Invoke(remotePathEdit.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] remotePathButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            remotePathButtonArray[0] = ProviderHolder09.Execute(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)));
            EditorButtonsAdder.Invoke(remotePathButtons, remotePathButtonArray);
            remotePathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(remotePathEdit.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Invoke(remotePathEdit, new System.Drawing.Size(568, 20));
            Token002.Invoke(remotePathEdit, 3);
            LocationSetter.Invoke(labelNameHint, new System.Drawing.Point(17, 50));
            StaticHolder099.Invoke(labelNameHint, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(labelNameHint, StringTable.ReadString(24394));
            Holder12.Invoke(labelNameHint, new System.Drawing.Size(72, 13));
            Token002.Invoke(labelNameHint, 2);
            StaticHolder076.Invoke(labelNameHint, StringTable.ReadString(31672));
            LocationSetter.Invoke(connectionLabel, new System.Drawing.Point(17, 18));
            StaticHolder099.Invoke(connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(connectionLabel, StringTable.ReadString(24017));
            Holder12.Invoke(connectionLabel, new System.Drawing.Size(79, 13));
            Token002.Invoke(connectionLabel, 0);
            StaticHolder076.Invoke(connectionLabel, StringTable.ReadString(34326));
            InstanceHolder012.Execute(this, new System.Drawing.SizeF(6f, 13f));
            AutoScaleModeSetter.Execute(this, System.Windows.Forms.AutoScaleMode.Font);
            FallbackHolder17.Invoke(Token063.Execute(this), connectionSelector);
            FallbackHolder17.Invoke(Token063.Execute(this), checkVerifyFileSize);
            FallbackHolder17.Invoke(Token063.Execute(this), checkUseTempFile);
            FallbackHolder17.Invoke(Token063.Execute(this), checkIncludeSubfolders);
            FallbackHolder17.Invoke(Token063.Execute(this), localPathEdit);
            FallbackHolder17.Invoke(Token063.Execute(this), labelDirectory);
            FallbackHolder17.Invoke(Token063.Execute(this), remotePathEdit);
            FallbackHolder17.Invoke(Token063.Execute(this), labelNameHint);
            FallbackHolder17.Invoke(Token063.Execute(this), connectionLabel);
            StaticHolder099.Execute(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Execute(this, StringTable.ReadString(90393));
            Holder12.Execute(this, new System.Drawing.Size(607, 226));
            FallbackHolder41.Invoke(StaticHolder061.Invoke(connectionSelector));
            FallbackHolder41.Invoke(SingletonHolder132.Invoke(checkVerifyFileSize));
            FallbackHolder41.Invoke(SingletonHolder132.Invoke(checkUseTempFile));
            FallbackHolder41.Invoke(SingletonHolder132.Invoke(checkIncludeSubfolders));
            FallbackHolder41.Invoke(localPathEdit.Settings);
            FallbackHolder41.Invoke(remotePathEdit.Settings);
            StaticHolder027.Execute(this, false);
            SingletonHolder0353.Execute(this);
        }
    }
}
