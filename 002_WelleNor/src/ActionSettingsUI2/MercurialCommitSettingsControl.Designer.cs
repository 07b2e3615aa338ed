namespace WelleNor.ActionSettingsUI2 {
    /// <summary>
    ///Einstellungsoberfläche für die Mercurial-Commit-Aktion.
    ///</summary>
    internal sealed class MercurialCommitSettingsControl : ActionSettingsControl {
        
        private System.ComponentModel.IContainer components;
        
        // UI-Felder
        private PathPopupEditor RepositoryPath;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.CheckEdit AddRemove;
        private DevExpress.XtraEditors.CheckEdit CloseBranch;
        private PathPopupEditor CommitMessage;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private PathPopupEditor WorkingDirectory;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private PathPopupEditor UserName;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private PathPopupEditor FileList;
        private DevExpress.XtraEditors.LabelControl labelFileList;
        
        /// <summary>
        ///Konstruktor - initialisiert alle UI-Felder.
        ///</summary>
        public MercurialCommitSettingsControl() {
            InitializeComponent();
        }
        
        public override string GetName() {
            return StringTable.ReadString(89614);
        }
        
        public override void UpdateUIFromSettings () {
            WelleNor.Actions.MercurialCommit action = this.ActionSettings as WelleNor.Actions.MercurialCommit;
            CommonHelpers.SetValue(this.RepositoryPath, action.Repository);
            CommonHelpers.SetValue(this.AddRemove, action.AddRemove);
            CommonHelpers.SetValue(this.CloseBranch, action.CloseBranch);
            CommonHelpers.SetValue(this.CommitMessage, action.CommitMessage);
            CommonHelpers.SetValue(this.WorkingDirectory, action.WorkingDirectory);
            CommonHelpers.SetValue(this.UserName, action.UserName);
            CommonHelpers.SetValue(this.FileList, action.FileList);
        }
        
        public override void UpdateSettingsFromUI() {
            WelleNor.Actions.MercurialCommit action = this.ActionSettings as WelleNor.Actions.MercurialCommit;
            action.Repository = CommonHelpers.GetValue(this.RepositoryPath);
            action.AddRemove = CommonHelpers.GetValue(this.AddRemove);
            action.CloseBranch = CommonHelpers.GetValue(this.CloseBranch);
            action.CommitMessage = CommonHelpers.GetValue(this.CommitMessage);
            action.WorkingDirectory = CommonHelpers.GetValue(this.WorkingDirectory);
            action.UserName = CommonHelpers.GetValue(this.UserName);
            action.FileList = CommonHelpers.GetValue(this.FileList);
        }
        
        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    Holder43.Invoke(this.components);
                }
            }
            BaseDisposeCaller.Call(this, disposing);
        }
        
        #region Vom Windows Form-Designer generierter Code
        
        /// <summary>
        /// Benötigte Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit einem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.RepositoryPath = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.AddRemove = new DevExpress.XtraEditors.CheckEdit();
            this.CloseBranch = new DevExpress.XtraEditors.CheckEdit();
            this.CommitMessage = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.WorkingDirectory = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.UserName = new PathPopupEditor();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.FileList = new PathPopupEditor();
            this.labelFileList = new DevExpress.XtraEditors.LabelControl();
            BeginInitCaller.Invoke(this.RepositoryPath.Settings);
            BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.AddRemove));
            BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.CloseBranch));
            BeginInitCaller.Invoke(this.CommitMessage.Settings);
            BeginInitCaller.Invoke(this.WorkingDirectory.Settings);
            BeginInitCaller.Invoke(this.UserName.Settings);
            BeginInitCaller.Invoke(this.FileList.Settings);
            LayoutSuspender.Call(this);
            TabStopSetter.Invoke(this.RepositoryPath, true);
            AnchorSetter.Invoke(this.RepositoryPath, ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            LocationSetter.Invoke(this.RepositoryPath, new System.Drawing.Point(11, 32));
            ControlNameSetter.Invoke(this.RepositoryPath, StringTable.ReadString(32960));
            EditorButtonsAdder.Invoke(ButtonEditButtonsGetter.Invoke(this.RepositoryPath.Settings), new DevExpress.XtraEditors.Controls.EditorButton[] {
                    EditorButtonFactory.Call(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.RepositoryPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(this.RepositoryPath.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Invoke(this.RepositoryPath, new System.Drawing.Size(481, 20));
            TabIndexSetter.Invoke(this.RepositoryPath, 1);
            LocationSetter.Invoke(this.connectionLabel, new System.Drawing.Point(11, 13));
            ControlNameSetter.Invoke(this.connectionLabel, StringTable.ReadString(24017));
            ControlSizeSetter.Invoke(this.connectionLabel, new System.Drawing.Size(56, 13));
            TabIndexSetter.Invoke(this.connectionLabel, 0);
            ControlTextSetter.Invoke(this.connectionLabel, StringTable.ReadString(32981));
            LocationSetter.Invoke(this.AddRemove, new System.Drawing.Point(11, 251));
            ControlNameSetter.Invoke(this.AddRemove, StringTable.ReadString(89627));
            CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.AddRemove), StringTable.ReadString(89646));
            ControlSizeSetter.Invoke(this.AddRemove, new System.Drawing.Size(246, 19));
            TabIndexSetter.Invoke(this.AddRemove, 10);
            LocationSetter.Invoke(this.CloseBranch, new System.Drawing.Point(11, 276));
            ControlNameSetter.Invoke(this.CloseBranch, StringTable.ReadString(89667));
            CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.CloseBranch), StringTable.ReadString(89690));
            ControlSizeSetter.Invoke(this.CloseBranch, new System.Drawing.Size(246, 19));
            TabIndexSetter.Invoke(this.CloseBranch, 11);
            TabStopSetter.Invoke(this.CommitMessage, true);
            AnchorSetter.Invoke(this.CommitMessage, ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            LocationSetter.Invoke(this.CommitMessage, new System.Drawing.Point(11, 77));
            ControlNameSetter.Invoke(this.CommitMessage, StringTable.ReadString(30784));
            EditorButtonsAdder.Invoke(ButtonEditButtonsGetter.Invoke(this.CommitMessage.Settings), new DevExpress.XtraEditors.Controls.EditorButton[] {
                    EditorButtonFactory.Call(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.CommitMessage.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(this.CommitMessage.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Invoke(this.CommitMessage, new System.Drawing.Size(481, 20));
            TabIndexSetter.Invoke(this.CommitMessage, 3);
            LocationSetter.Invoke(this.labelNameHint, new System.Drawing.Point(11, 58));
            ControlNameSetter.Invoke(this.labelNameHint, StringTable.ReadString(24394));
            ControlSizeSetter.Invoke(this.labelNameHint, new System.Drawing.Size(84, 13));
            TabIndexSetter.Invoke(this.labelNameHint, 2);
            ControlTextSetter.Invoke(this.labelNameHint, StringTable.ReadString(30753));
            TabStopSetter.Invoke(this.WorkingDirectory, true);
            AnchorSetter.Invoke(this.WorkingDirectory, ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            LocationSetter.Invoke(this.WorkingDirectory, new System.Drawing.Point(11, 122));
            ControlNameSetter.Invoke(this.WorkingDirectory, StringTable.ReadString(89715));
            EditorButtonsAdder.Invoke(ButtonEditButtonsGetter.Invoke(this.WorkingDirectory.Settings), new DevExpress.XtraEditors.Controls.EditorButton[] {
                    EditorButtonFactory.Call(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.WorkingDirectory.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(this.WorkingDirectory.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Invoke(this.WorkingDirectory, new System.Drawing.Size(481, 20));
            TabIndexSetter.Invoke(this.WorkingDirectory, 5);
            LocationSetter.Invoke(this.labelDirectory, new System.Drawing.Point(11, 103));
            ControlNameSetter.Invoke(this.labelDirectory, StringTable.ReadString(24541));
            ControlSizeSetter.Invoke(this.labelDirectory, new System.Drawing.Size(123, 13));
            TabIndexSetter.Invoke(this.labelDirectory, 4);
            ControlTextSetter.Invoke(this.labelDirectory, StringTable.ReadString(89742));
            TabStopSetter.Invoke(this.UserName, true);
            AnchorSetter.Invoke(this.UserName, ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            LocationSetter.Invoke(this.UserName, new System.Drawing.Point(11, 167));
            ControlNameSetter.Invoke(this.UserName, StringTable.ReadString(61883));
            EditorButtonsAdder.Invoke(ButtonEditButtonsGetter.Invoke(this.UserName.Settings), new DevExpress.XtraEditors.Controls.EditorButton[] {
                    EditorButtonFactory.Call(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.UserName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(this.UserName.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Invoke(this.UserName, new System.Drawing.Size(481, 20));
            TabIndexSetter.Invoke(this.UserName, 7);
            LocationSetter.Invoke(this.connectionSelectorLabel, new System.Drawing.Point(11, 148));
            ControlNameSetter.Invoke(this.connectionSelectorLabel, StringTable.ReadString(24688));
            ControlSizeSetter.Invoke(this.connectionSelectorLabel, new System.Drawing.Size(27, 13));
            TabIndexSetter.Invoke(this.connectionSelectorLabel, 6);
            ControlTextSetter.Invoke(this.connectionSelectorLabel, StringTable.ReadString(61892));
            TabStopSetter.Invoke(this.FileList, true);
            AnchorSetter.Invoke(this.FileList, ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            LocationSetter.Invoke(this.FileList, new System.Drawing.Point(11, 212));
            ControlNameSetter.Invoke(this.FileList, StringTable.ReadString(89791));
            EditorButtonsAdder.Invoke(ButtonEditButtonsGetter.Invoke(this.FileList.Settings), new DevExpress.XtraEditors.Controls.EditorButton[] {
                    EditorButtonFactory.Call(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.FileList.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(this.FileList.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Invoke(this.FileList, new System.Drawing.Size(481, 20));
            TabIndexSetter.Invoke(this.FileList, 9);
            LocationSetter.Invoke(this.labelFileList, new System.Drawing.Point(11, 193));
            ControlNameSetter.Invoke(this.labelFileList, StringTable.ReadString(24835));
            ControlSizeSetter.Invoke(this.labelFileList, new System.Drawing.Size(26, 13));
            TabIndexSetter.Invoke(this.labelFileList, 8);
            ControlTextSetter.Invoke(this.labelFileList, StringTable.ReadString(89800));
            AutoScaleDimensionsSetter.Call(this, new System.Drawing.SizeF(6F, 13F));
            AutoScaleModeSetter.Call(this, System.Windows.Forms.AutoScaleMode.Font);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.CloseBranch);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.AddRemove);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.labelFileList);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.connectionSelectorLabel);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.labelDirectory);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.labelNameHint);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.connectionLabel);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.FileList);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.UserName);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.WorkingDirectory);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.CommitMessage);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.RepositoryPath);
            ControlMarginSetter.Call(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Call(this, StringTable.ReadString(89811));
            ControlSizeSetter.Call(this, new System.Drawing.Size(506, 315));
            EndInitCaller.Invoke(this.RepositoryPath.Settings);
            EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.AddRemove));
            EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.CloseBranch));
            EndInitCaller.Invoke(this.CommitMessage.Settings);
            EndInitCaller.Invoke(this.WorkingDirectory.Settings);
            EndInitCaller.Invoke(this.UserName.Settings);
            EndInitCaller.Invoke(this.FileList.Settings);
            ResumeLayoutCaller.Call(this, false);
            PerformLayoutCaller.Call(this);
        }
        #endregion
    }
}
