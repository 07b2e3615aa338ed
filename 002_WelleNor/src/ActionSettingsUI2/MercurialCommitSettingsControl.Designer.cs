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
            Holder38.Call(this, disposing);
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
            ContextMenuBuilder.Invoke(this.RepositoryPath.Settings);
            ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(this.AddRemove));
            ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(this.CloseBranch));
            ContextMenuBuilder.Invoke(this.CommitMessage.Settings);
            ContextMenuBuilder.Invoke(this.WorkingDirectory.Settings);
            ContextMenuBuilder.Invoke(this.UserName.Settings);
            ContextMenuBuilder.Invoke(this.FileList.Settings);
            InstanceHolder058.Call(this);
            TabStopSetter.Invoke(this.RepositoryPath, true);
            HazelRegistry.Invoke(this.RepositoryPath, ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            LocationSetter.Invoke(this.RepositoryPath, new System.Drawing.Point(11, 32));
            Holder67.Invoke(this.RepositoryPath, StringTable.ReadString(32960));
            EditorButtonsAdder.Invoke(SingletonHolder0293.Invoke(this.RepositoryPath.Settings), new DevExpress.XtraEditors.Controls.EditorButton[] {
                    ProviderHolder09.Call(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.RepositoryPath.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(this.RepositoryPath.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Invoke(this.RepositoryPath, new System.Drawing.Size(481, 20));
            Token002.Invoke(this.RepositoryPath, 1);
            LocationSetter.Invoke(this.connectionLabel, new System.Drawing.Point(11, 13));
            Holder67.Invoke(this.connectionLabel, StringTable.ReadString(24017));
            Holder12.Invoke(this.connectionLabel, new System.Drawing.Size(56, 13));
            Token002.Invoke(this.connectionLabel, 0);
            StaticHolder076.Invoke(this.connectionLabel, StringTable.ReadString(32981));
            LocationSetter.Invoke(this.AddRemove, new System.Drawing.Point(11, 251));
            Holder67.Invoke(this.AddRemove, StringTable.ReadString(89627));
            SingletonHolder1112.Invoke(SingletonHolder132.Invoke(this.AddRemove), StringTable.ReadString(89646));
            Holder12.Invoke(this.AddRemove, new System.Drawing.Size(246, 19));
            Token002.Invoke(this.AddRemove, 10);
            LocationSetter.Invoke(this.CloseBranch, new System.Drawing.Point(11, 276));
            Holder67.Invoke(this.CloseBranch, StringTable.ReadString(89667));
            SingletonHolder1112.Invoke(SingletonHolder132.Invoke(this.CloseBranch), StringTable.ReadString(89690));
            Holder12.Invoke(this.CloseBranch, new System.Drawing.Size(246, 19));
            Token002.Invoke(this.CloseBranch, 11);
            TabStopSetter.Invoke(this.CommitMessage, true);
            HazelRegistry.Invoke(this.CommitMessage, ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            LocationSetter.Invoke(this.CommitMessage, new System.Drawing.Point(11, 77));
            Holder67.Invoke(this.CommitMessage, StringTable.ReadString(30784));
            EditorButtonsAdder.Invoke(SingletonHolder0293.Invoke(this.CommitMessage.Settings), new DevExpress.XtraEditors.Controls.EditorButton[] {
                    ProviderHolder09.Call(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.CommitMessage.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(this.CommitMessage.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Invoke(this.CommitMessage, new System.Drawing.Size(481, 20));
            Token002.Invoke(this.CommitMessage, 3);
            LocationSetter.Invoke(this.labelNameHint, new System.Drawing.Point(11, 58));
            Holder67.Invoke(this.labelNameHint, StringTable.ReadString(24394));
            Holder12.Invoke(this.labelNameHint, new System.Drawing.Size(84, 13));
            Token002.Invoke(this.labelNameHint, 2);
            StaticHolder076.Invoke(this.labelNameHint, StringTable.ReadString(30753));
            TabStopSetter.Invoke(this.WorkingDirectory, true);
            HazelRegistry.Invoke(this.WorkingDirectory, ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            LocationSetter.Invoke(this.WorkingDirectory, new System.Drawing.Point(11, 122));
            Holder67.Invoke(this.WorkingDirectory, StringTable.ReadString(89715));
            EditorButtonsAdder.Invoke(SingletonHolder0293.Invoke(this.WorkingDirectory.Settings), new DevExpress.XtraEditors.Controls.EditorButton[] {
                    ProviderHolder09.Call(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.WorkingDirectory.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(this.WorkingDirectory.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Invoke(this.WorkingDirectory, new System.Drawing.Size(481, 20));
            Token002.Invoke(this.WorkingDirectory, 5);
            LocationSetter.Invoke(this.labelDirectory, new System.Drawing.Point(11, 103));
            Holder67.Invoke(this.labelDirectory, StringTable.ReadString(24541));
            Holder12.Invoke(this.labelDirectory, new System.Drawing.Size(123, 13));
            Token002.Invoke(this.labelDirectory, 4);
            StaticHolder076.Invoke(this.labelDirectory, StringTable.ReadString(89742));
            TabStopSetter.Invoke(this.UserName, true);
            HazelRegistry.Invoke(this.UserName, ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            LocationSetter.Invoke(this.UserName, new System.Drawing.Point(11, 167));
            Holder67.Invoke(this.UserName, StringTable.ReadString(61883));
            EditorButtonsAdder.Invoke(SingletonHolder0293.Invoke(this.UserName.Settings), new DevExpress.XtraEditors.Controls.EditorButton[] {
                    ProviderHolder09.Call(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.UserName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(this.UserName.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Invoke(this.UserName, new System.Drawing.Size(481, 20));
            Token002.Invoke(this.UserName, 7);
            LocationSetter.Invoke(this.connectionSelectorLabel, new System.Drawing.Point(11, 148));
            Holder67.Invoke(this.connectionSelectorLabel, StringTable.ReadString(24688));
            Holder12.Invoke(this.connectionSelectorLabel, new System.Drawing.Size(27, 13));
            Token002.Invoke(this.connectionSelectorLabel, 6);
            StaticHolder076.Invoke(this.connectionSelectorLabel, StringTable.ReadString(61892));
            TabStopSetter.Invoke(this.FileList, true);
            HazelRegistry.Invoke(this.FileList, ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            LocationSetter.Invoke(this.FileList, new System.Drawing.Point(11, 212));
            Holder67.Invoke(this.FileList, StringTable.ReadString(89791));
            EditorButtonsAdder.Invoke(SingletonHolder0293.Invoke(this.FileList.Settings), new DevExpress.XtraEditors.Controls.EditorButton[] {
                    ProviderHolder09.Call(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.FileList.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(this.FileList.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Invoke(this.FileList, new System.Drawing.Size(481, 20));
            Token002.Invoke(this.FileList, 9);
            LocationSetter.Invoke(this.labelFileList, new System.Drawing.Point(11, 193));
            Holder67.Invoke(this.labelFileList, StringTable.ReadString(24835));
            Holder12.Invoke(this.labelFileList, new System.Drawing.Size(26, 13));
            Token002.Invoke(this.labelFileList, 8);
            StaticHolder076.Invoke(this.labelFileList, StringTable.ReadString(89800));
            InstanceHolder012.Call(this, new System.Drawing.SizeF(6F, 13F));
            AutoScaleModeSetter.Call(this, System.Windows.Forms.AutoScaleMode.Font);
            FallbackHolder17.Invoke(Token063.Call(this), this.CloseBranch);
            FallbackHolder17.Invoke(Token063.Call(this), this.AddRemove);
            FallbackHolder17.Invoke(Token063.Call(this), this.labelFileList);
            FallbackHolder17.Invoke(Token063.Call(this), this.connectionSelectorLabel);
            FallbackHolder17.Invoke(Token063.Call(this), this.labelDirectory);
            FallbackHolder17.Invoke(Token063.Call(this), this.labelNameHint);
            FallbackHolder17.Invoke(Token063.Call(this), this.connectionLabel);
            FallbackHolder17.Invoke(Token063.Call(this), this.FileList);
            FallbackHolder17.Invoke(Token063.Call(this), this.UserName);
            FallbackHolder17.Invoke(Token063.Call(this), this.WorkingDirectory);
            FallbackHolder17.Invoke(Token063.Call(this), this.CommitMessage);
            FallbackHolder17.Invoke(Token063.Call(this), this.RepositoryPath);
            StaticHolder099.Call(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Call(this, StringTable.ReadString(89811));
            Holder12.Call(this, new System.Drawing.Size(506, 315));
            FallbackHolder41.Invoke(this.RepositoryPath.Settings);
            FallbackHolder41.Invoke(SingletonHolder132.Invoke(this.AddRemove));
            FallbackHolder41.Invoke(SingletonHolder132.Invoke(this.CloseBranch));
            FallbackHolder41.Invoke(this.CommitMessage.Settings);
            FallbackHolder41.Invoke(this.WorkingDirectory.Settings);
            FallbackHolder41.Invoke(this.UserName.Settings);
            FallbackHolder41.Invoke(this.FileList.Settings);
            StaticHolder027.Call(this, false);
            SingletonHolder0353.Call(this);
        }
        #endregion
    }
}
