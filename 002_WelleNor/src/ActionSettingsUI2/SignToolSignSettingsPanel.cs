/*
 * Provides an editing panel for the settings of a WelleNor.Actions.SignToolSign action, built from
 * DevExpress labels, check boxes and PathPopupEditor fields inside one scrollable container. The
 * constructor builds every control through InitializeComponent. After that, UpdateUIFromSettings
 * loads each setting into its control and UpdateSettingsFromUI writes the control values back,
 * both through CommonHelpers. The two methods pair the same twenty-one setting fields with the
 * same controls in the same order, so a new setting needs an entry in both.
 */
namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Subclass of ActionSettingsControl; the object both update methods read and write comes from
    /// the inherited ActionSettings property.
    /// </summary>
    internal sealed class SignToolSignSettingsPanel : ActionSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SignToolSignSettingsPanel()
        {
            // This must run before either update method, because those methods read the control
            // fields that InitializeComponent assigns; before it runs, those fields are null.
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI()
        {
            // ActionSettings must hold a SignToolSign; if it holds another type, the as-cast gives
            // null and the first assignment throws NullReferenceException.
            WelleNor.Actions.SignToolSign settings = ActionSettings as WelleNor.Actions.SignToolSign;
            settings.quiet = CommonHelpers.GetValue(chQuiet);
            settings.verbose = CommonHelpers.GetValue(chVerbose);
            settings.fileName = CommonHelpers.GetValue(txtFileName);
            settings.autoSelectBestCertificate = CommonHelpers.GetValue(chAutoSelectBestCertificate);
            settings.certTemplateName = CommonHelpers.GetValue(txtCertTemplateName);
            settings.cspName = CommonHelpers.GetValue(txtCspName);
            settings.description = CommonHelpers.GetValue(txtDescription);
            settings.url = CommonHelpers.GetValue(txtUrl);
            settings.certificateFile = CommonHelpers.GetValue(txtCertificateFile);
            settings.issuerName = CommonHelpers.GetValue(txtIssuerName);
            settings.privKeyContainerName = CommonHelpers.GetValue(txtPrivKeyContainerName);
            settings.password = CommonHelpers.GetValue(txtPassword);
            settings.subjectName = CommonHelpers.GetValue(txtSubjectName);
            settings.rootSubjectName = CommonHelpers.GetValue(txtRootSubjectName);
            settings.storeName = CommonHelpers.GetValue(txtStoreName);
            settings.sha1Hash = CommonHelpers.GetValue(txtSha1Hash);
            // The check box named chUseLocalStore is the source of the useComputerStore field.
            settings.useComputerStore = CommonHelpers.GetValue(chUseLocalStore);
            settings.timestampUrl = CommonHelpers.GetValue(txtTimestampUrl);
            settings.usage = CommonHelpers.GetValue(txtUsage);
            // The two page-hash flags are copied independently of each other, so both can be
            // stored as true.
            settings.enablePageHashes = CommonHelpers.GetValue(chEnablePageHashes);
            settings.disablePageHashes = CommonHelpers.GetValue(chDisablePageHashes);
        }

        public override void UpdateUIFromSettings()
        {
            // Same precondition as UpdateSettingsFromUI: the cast must yield a SignToolSign, or
            // the first SetValue call dereferences null.
            WelleNor.Actions.SignToolSign settings = ActionSettings as WelleNor.Actions.SignToolSign;
            CommonHelpers.SetValue(chQuiet, settings.quiet);
            CommonHelpers.SetValue(chVerbose, settings.verbose);
            CommonHelpers.SetValue(txtFileName, settings.fileName);
            CommonHelpers.SetValue(chAutoSelectBestCertificate, settings.autoSelectBestCertificate);
            CommonHelpers.SetValue(txtCertTemplateName, settings.certTemplateName);
            CommonHelpers.SetValue(txtCspName, settings.cspName);
            CommonHelpers.SetValue(txtDescription, settings.description);
            CommonHelpers.SetValue(txtUrl, settings.url);
            CommonHelpers.SetValue(txtCertificateFile, settings.certificateFile);
            CommonHelpers.SetValue(txtIssuerName, settings.issuerName);
            CommonHelpers.SetValue(txtPrivKeyContainerName, settings.privKeyContainerName);
            CommonHelpers.SetValue(txtPassword, settings.password);
            CommonHelpers.SetValue(txtSubjectName, settings.subjectName);
            CommonHelpers.SetValue(txtRootSubjectName, settings.rootSubjectName);
            CommonHelpers.SetValue(txtStoreName, settings.storeName);
            CommonHelpers.SetValue(txtSha1Hash, settings.sha1Hash);
            // This writes useComputerStore back into chUseLocalStore, mirroring the mapping in
            // UpdateSettingsFromUI.
            CommonHelpers.SetValue(chUseLocalStore, settings.useComputerStore);
            CommonHelpers.SetValue(txtTimestampUrl, settings.timestampUrl);
            CommonHelpers.SetValue(txtUsage, settings.usage);
            CommonHelpers.SetValue(chEnablePageHashes, settings.enablePageHashes);
            CommonHelpers.SetValue(chDisablePageHashes, settings.disablePageHashes);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped; it only takes effect if something later fills the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs whether disposing is true or false, so the base control always releases
            // its own resources, including the child controls added to it.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignToolSignSettingsPanel));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.scrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.txtTimestampUrl = new PathPopupEditor();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtPrivKeyContainerName = new PathPopupEditor();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCspName = new PathPopupEditor();
            this.lblURLDescription = new DevExpress.XtraEditors.LabelControl();
            this.chVerbose = new DevExpress.XtraEditors.CheckEdit();
            this.chQuiet = new DevExpress.XtraEditors.CheckEdit();
            this.txtPassword = new PathPopupEditor();
            this.lblP12Path = new DevExpress.XtraEditors.LabelControl();
            this.txtCertificateFile = new PathPopupEditor();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chDisablePageHashes = new DevExpress.XtraEditors.CheckEdit();
            this.chEnablePageHashes = new DevExpress.XtraEditors.CheckEdit();
            this.txtUsage = new PathPopupEditor();
            this.lblEditKeyContainerPath = new DevExpress.XtraEditors.LabelControl();
            this.txtSha1Hash = new PathPopupEditor();
            this.lblStoreName = new DevExpress.XtraEditors.LabelControl();
            this.txtStoreName = new PathPopupEditor();
            this.lblEditLoginName = new DevExpress.XtraEditors.LabelControl();
            this.txtRootSubjectName = new PathPopupEditor();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSubjectName = new PathPopupEditor();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtIssuerName = new PathPopupEditor();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtUrl = new PathPopupEditor();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.chUseLocalStore = new DevExpress.XtraEditors.CheckEdit();
            this.chAutoSelectBestCertificate = new DevExpress.XtraEditors.CheckEdit();
            this.txtCertTemplateName = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.txtFileName = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.scrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimestampUrl.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrivKeyContainerName.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCspName.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chVerbose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chQuiet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateFile.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDisablePageHashes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEnablePageHashes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsage.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSha1Hash.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoreName.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRootSubjectName.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubjectName.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssuerName.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chUseLocalStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chAutoSelectBestCertificate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertTemplateName.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // scrollableControl1
            // 
            this.scrollableControl1.Controls.Add(this.txtTimestampUrl);
            this.scrollableControl1.Controls.Add(this.lblDescription);
            this.scrollableControl1.Controls.Add(this.txtPrivKeyContainerName);
            this.scrollableControl1.Controls.Add(this.labelControl2);
            this.scrollableControl1.Controls.Add(this.txtCspName);
            this.scrollableControl1.Controls.Add(this.lblURLDescription);
            this.scrollableControl1.Controls.Add(this.chVerbose);
            this.scrollableControl1.Controls.Add(this.chQuiet);
            this.scrollableControl1.Controls.Add(this.txtPassword);
            this.scrollableControl1.Controls.Add(this.lblP12Path);
            this.scrollableControl1.Controls.Add(this.txtCertificateFile);
            this.scrollableControl1.Controls.Add(this.labelControl5);
            this.scrollableControl1.Controls.Add(this.chDisablePageHashes);
            this.scrollableControl1.Controls.Add(this.chEnablePageHashes);
            this.scrollableControl1.Controls.Add(this.txtUsage);
            this.scrollableControl1.Controls.Add(this.lblEditKeyContainerPath);
            this.scrollableControl1.Controls.Add(this.txtSha1Hash);
            this.scrollableControl1.Controls.Add(this.lblStoreName);
            this.scrollableControl1.Controls.Add(this.txtStoreName);
            this.scrollableControl1.Controls.Add(this.lblEditLoginName);
            this.scrollableControl1.Controls.Add(this.txtRootSubjectName);
            this.scrollableControl1.Controls.Add(this.labelControl1);
            this.scrollableControl1.Controls.Add(this.txtSubjectName);
            this.scrollableControl1.Controls.Add(this.labelControl3);
            this.scrollableControl1.Controls.Add(this.txtIssuerName);
            this.scrollableControl1.Controls.Add(this.labelControl7);
            this.scrollableControl1.Controls.Add(this.txtUrl);
            this.scrollableControl1.Controls.Add(this.connectionSelectorLabel);
            this.scrollableControl1.Controls.Add(this.txtDescription);
            this.scrollableControl1.Controls.Add(this.labelDirectory);
            this.scrollableControl1.Controls.Add(this.chUseLocalStore);
            this.scrollableControl1.Controls.Add(this.chAutoSelectBestCertificate);
            this.scrollableControl1.Controls.Add(this.txtCertTemplateName);
            this.scrollableControl1.Controls.Add(this.labelNameHint);
            this.scrollableControl1.Controls.Add(this.txtFileName);
            this.scrollableControl1.Controls.Add(this.connectionLabel);
            this.scrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.scrollableControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.scrollableControl1.Name = "scrollableControl1";
            this.scrollableControl1.Size = new System.Drawing.Size(585, 768);
            this.scrollableControl1.TabIndex = 0;
            // 
            // txtTimestampUrl
            // 
            this.txtTimestampUrl.TabStop = true;
            this.txtTimestampUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTimestampUrl.Location = new System.Drawing.Point(15, 149);
            this.txtTimestampUrl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTimestampUrl.Name = "txtTimestampUrl";
            this.txtTimestampUrl.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimestampUrl.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtTimestampUrl.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtTimestampUrl.Size = new System.Drawing.Size(553, 20);
            this.txtTimestampUrl.TabIndex = 7;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(15, 131);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(155, 13);
            this.lblDescription.TabIndex = 6;
            this.lblDescription.Text = "Description (more detailed)";
            // 
            // txtPrivKeyContainerName
            // 
            this.txtPrivKeyContainerName.TabStop = true;
            this.txtPrivKeyContainerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrivKeyContainerName.Location = new System.Drawing.Point(15, 726);
            this.txtPrivKeyContainerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPrivKeyContainerName.Name = "txtPrivKeyContainerName";
            this.txtPrivKeyContainerName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPrivKeyContainerName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtPrivKeyContainerName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtPrivKeyContainerName.Size = new System.Drawing.Size(553, 20);
            this.txtPrivKeyContainerName.TabIndex = 35;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 708);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(139, 13);
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Text = "File name (timestamp file)";
            // 
            // txtCspName
            // 
            this.txtCspName.TabStop = true;
            this.txtCspName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCspName.Location = new System.Drawing.Point(15, 686);
            this.txtCspName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCspName.Name = "txtCspName";
            this.txtCspName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCspName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtCspName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCspName.Size = new System.Drawing.Size(553, 20);
            this.txtCspName.TabIndex = 33;
            // 
            // lblURLDescription
            // 
            this.lblURLDescription.Location = new System.Drawing.Point(15, 668);
            this.lblURLDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblURLDescription.Name = "lblURLDescription";
            this.lblURLDescription.Size = new System.Drawing.Size(53, 13);
            this.lblURLDescription.TabIndex = 32;
            this.lblURLDescription.Text = "Service URL";
            // 
            // chVerbose
            // 
            this.chVerbose.Location = new System.Drawing.Point(15, 646);
            this.chVerbose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chVerbose.Name = "chVerbose";
            this.chVerbose.Properties.Caption = "chVerbose";
            this.chVerbose.Size = new System.Drawing.Size(428, 19);
            this.chVerbose.TabIndex = 31;
            // 
            // chQuiet
            // 
            this.chQuiet.Location = new System.Drawing.Point(15, 624);
            this.chQuiet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chQuiet.Name = "chQuiet";
            this.chQuiet.Properties.Caption = "chQuiet";
            this.chQuiet.Size = new System.Drawing.Size(428, 19);
            this.chQuiet.TabIndex = 30;
            // 
            // txtPassword
            // 
            this.txtPassword.TabStop = true;
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.Location = new System.Drawing.Point(15, 108);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPassword.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtPassword.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtPassword.Size = new System.Drawing.Size(553, 20);
            this.txtPassword.TabIndex = 5;
            // 
            // lblP12Path
            // 
            this.lblP12Path.Location = new System.Drawing.Point(15, 92);
            this.lblP12Path.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblP12Path.Name = "lblP12Path";
            this.lblP12Path.Size = new System.Drawing.Size(90, 13);
            this.lblP12Path.TabIndex = 4;
            this.lblP12Path.Text = "P12 file (build-in)";
            // 
            // txtCertificateFile
            // 
            this.txtCertificateFile.TabStop = true;
            this.txtCertificateFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCertificateFile.Location = new System.Drawing.Point(15, 69);
            this.txtCertificateFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCertificateFile.Name = "txtCertificateFile";
            this.txtCertificateFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtCertificateFile.Settings.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtCertificateFile.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.KeyFiles);
            this.txtCertificateFile.Settings.UseFileDialog = true;
            this.txtCertificateFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCertificateFile.Size = new System.Drawing.Size(553, 20);
            this.txtCertificateFile.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 51);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(94, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Time Stamp Server";
            // 
            // chDisablePageHashes
            // 
            this.chDisablePageHashes.Location = new System.Drawing.Point(15, 602);
            this.chDisablePageHashes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chDisablePageHashes.Name = "chDisablePageHashes";
            this.chDisablePageHashes.Properties.Caption = "chDisablePageHashes";
            this.chDisablePageHashes.Size = new System.Drawing.Size(428, 19);
            this.chDisablePageHashes.TabIndex = 29;
            // 
            // chEnablePageHashes
            // 
            this.chEnablePageHashes.Location = new System.Drawing.Point(15, 580);
            this.chEnablePageHashes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chEnablePageHashes.Name = "chEnablePageHashes";
            this.chEnablePageHashes.Properties.Caption = "chEnablePageHashes";
            this.chEnablePageHashes.Size = new System.Drawing.Size(428, 19);
            this.chEnablePageHashes.TabIndex = 28;
            // 
            // txtUsage
            // 
            this.txtUsage.TabStop = true;
            this.txtUsage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUsage.Location = new System.Drawing.Point(15, 557);
            this.txtUsage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUsage.Name = "txtUsage";
            this.txtUsage.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUsage.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtUsage.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtUsage.Size = new System.Drawing.Size(553, 20);
            this.txtUsage.TabIndex = 27;
            // 
            // lblEditKeyContainerPath
            // 
            this.lblEditKeyContainerPath.Location = new System.Drawing.Point(15, 540);
            this.lblEditKeyContainerPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblEditKeyContainerPath.Name = "lblEditKeyContainerPath";
            this.lblEditKeyContainerPath.Size = new System.Drawing.Size(134, 13);
            this.lblEditKeyContainerPath.TabIndex = 26;
            this.lblEditKeyContainerPath.Text = "KEY Container File (build-in)";
            // 
            // txtSha1Hash
            // 
            this.txtSha1Hash.TabStop = true;
            this.txtSha1Hash.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSha1Hash.Location = new System.Drawing.Point(15, 517);
            this.txtSha1Hash.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSha1Hash.Name = "txtSha1Hash";
            this.txtSha1Hash.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSha1Hash.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtSha1Hash.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSha1Hash.Size = new System.Drawing.Size(553, 20);
            this.txtSha1Hash.TabIndex = 25;
            // 
            // lblStoreName
            // 
            this.lblStoreName.Location = new System.Drawing.Point(15, 499);
            this.lblStoreName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(183, 13);
            this.lblStoreName.TabIndex = 24;
            this.lblStoreName.Text = "Store Name (My if not specified)";
            // 
            // txtStoreName
            // 
            this.txtStoreName.TabStop = true;
            this.txtStoreName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStoreName.Location = new System.Drawing.Point(15, 476);
            this.txtStoreName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtStoreName.Name = "txtStoreName";
            this.txtStoreName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStoreName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtStoreName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtStoreName.Size = new System.Drawing.Size(553, 20);
            this.txtStoreName.TabIndex = 23;
            // 
            // lblEditLoginName
            // 
            this.lblEditLoginName.Location = new System.Drawing.Point(15, 458);
            this.lblEditLoginName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblEditLoginName.Name = "lblEditLoginName";
            this.lblEditLoginName.Size = new System.Drawing.Size(248, 13);
            this.lblEditLoginName.TabIndex = 22;
            this.lblEditLoginName.Text = "Login Name (When Access for Declared P12 File)";
            // 
            // txtRootSubjectName
            // 
            this.txtRootSubjectName.TabStop = true;
            this.txtRootSubjectName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRootSubjectName.Location = new System.Drawing.Point(15, 436);
            this.txtRootSubjectName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRootSubjectName.Name = "txtRootSubjectName";
            this.txtRootSubjectName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtRootSubjectName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtRootSubjectName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtRootSubjectName.Size = new System.Drawing.Size(553, 20);
            this.txtRootSubjectName.TabIndex = 21;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 418);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(428, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Using \"dotted\" Path in KEY Container File (When Manual Access in KeyContainer Fil" +
                "e)";
            // 
            // txtSubjectName
            // 
            this.txtSubjectName.TabStop = true;
            this.txtSubjectName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubjectName.Location = new System.Drawing.Point(15, 395);
            this.txtSubjectName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSubjectName.Name = "txtSubjectName";
            this.txtSubjectName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSubjectName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtSubjectName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSubjectName.Size = new System.Drawing.Size(553, 20);
            this.txtSubjectName.TabIndex = 19;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 377);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(232, 13);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "Subject name (Company name, and etc..)";
            // 
            // txtIssuerName
            // 
            this.txtIssuerName.TabStop = true;
            this.txtIssuerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIssuerName.Location = new System.Drawing.Point(15, 354);
            this.txtIssuerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIssuerName.Name = "txtIssuerName";
            this.txtIssuerName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIssuerName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtIssuerName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtIssuerName.Size = new System.Drawing.Size(553, 20);
            this.txtIssuerName.TabIndex = 17;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 336);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(226, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Reason to sign (Declared concretly again)";
            // 
            // txtUrl
            // 
            this.txtUrl.TabStop = true;
            this.txtUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUrl.Location = new System.Drawing.Point(15, 314);
            this.txtUrl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUrl.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtUrl.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtUrl.Size = new System.Drawing.Size(553, 20);
            this.txtUrl.TabIndex = 15;
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(15, 296);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = "connectionSelectorLabel";
            this.connectionSelectorLabel.Size = new System.Drawing.Size(262, 13);
            this.connectionSelectorLabel.TabIndex = 14;
            this.connectionSelectorLabel.Text = "connectionSelectorLabel";
            // 
            // txtDescription
            // 
            this.txtDescription.TabStop = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Location = new System.Drawing.Point(15, 273);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDescription.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtDescription.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtDescription.Size = new System.Drawing.Size(553, 20);
            this.txtDescription.TabIndex = 13;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(15, 255);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelDirectory";
            this.labelDirectory.Size = new System.Drawing.Size(170, 13);
            this.labelDirectory.TabIndex = 12;
            this.labelDirectory.Text = "labelDirectory";
            // 
            // chUseLocalStore
            // 
            this.chUseLocalStore.Location = new System.Drawing.Point(15, 193);
            this.chUseLocalStore.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chUseLocalStore.Name = "chUseLocalStore";
            this.chUseLocalStore.Properties.Caption = "use Local certificate store";
            this.chUseLocalStore.Size = new System.Drawing.Size(388, 19);
            this.chUseLocalStore.TabIndex = 9;
            // 
            // chAutoSelectBestCertificate
            // 
            this.chAutoSelectBestCertificate.Location = new System.Drawing.Point(15, 171);
            this.chAutoSelectBestCertificate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chAutoSelectBestCertificate.Name = "chAutoSelectBestCertificate";
            this.chAutoSelectBestCertificate.Properties.Caption = "chAutoSelectBestCertificate";
            this.chAutoSelectBestCertificate.Size = new System.Drawing.Size(388, 19);
            this.chAutoSelectBestCertificate.TabIndex = 8;
            // 
            // txtCertTemplateName
            // 
            this.txtCertTemplateName.TabStop = true;
            this.txtCertTemplateName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCertTemplateName.Location = new System.Drawing.Point(15, 232);
            this.txtCertTemplateName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCertTemplateName.Name = "txtCertTemplateName";
            this.txtCertTemplateName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCertTemplateName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.txtCertTemplateName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCertTemplateName.Size = new System.Drawing.Size(553, 20);
            this.txtCertTemplateName.TabIndex = 11;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(15, 214);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelNameHint";
            this.labelNameHint.Size = new System.Drawing.Size(134, 13);
            this.labelNameHint.TabIndex = 10;
            this.labelNameHint.Text = "labelNameHint";
            // 
            // txtFileName
            // 
            this.txtFileName.TabStop = true;
            this.txtFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileName.Location = new System.Drawing.Point(15, 28);
            this.txtFileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtFileName.Settings.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtFileName.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.DotNetAssemblies);
            this.txtFileName.Settings.UseFileDialog = true;
            this.txtFileName.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtFileName.Size = new System.Drawing.Size(553, 20);
            this.txtFileName.TabIndex = 1;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(15, 11);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(58, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "connectionLabel";
            // 
            // SignToolUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scrollableControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SignToolUI";
            this.Size = new System.Drawing.Size(585, 768);
            this.scrollableControl1.ResumeLayout(false);
            this.scrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimestampUrl.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrivKeyContainerName.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCspName.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chVerbose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chQuiet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateFile.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDisablePageHashes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEnablePageHashes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsage.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSha1Hash.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoreName.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRootSubjectName.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubjectName.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssuerName.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chUseLocalStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chAutoSelectBestCertificate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertTemplateName.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Settings)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// All of these are created in InitializeComponent, and every one except scrollableControl1
        /// is added to scrollableControl1, which fills the panel.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl1;
        private DevExpress.XtraEditors.CheckEdit chDisablePageHashes;
        private DevExpress.XtraEditors.CheckEdit chEnablePageHashes;
        private PathPopupEditor txtUsage;
        private DevExpress.XtraEditors.LabelControl lblEditKeyContainerPath;
        private DevExpress.XtraEditors.LabelControl lblStoreName;
        private PathPopupEditor txtStoreName;
        private DevExpress.XtraEditors.LabelControl lblEditLoginName;
        private PathPopupEditor txtRootSubjectName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private PathPopupEditor txtSubjectName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private PathPopupEditor txtIssuerName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private PathPopupEditor txtUrl;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private PathPopupEditor txtDescription;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.CheckEdit chUseLocalStore;
        private DevExpress.XtraEditors.CheckEdit chAutoSelectBestCertificate;
        private PathPopupEditor txtCertTemplateName;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        /// <summary>
        /// txtFileName and txtCertificateFile are the only editors with UseFileDialog set and an
        /// extra glyph button; they filter for DotNetAssemblies and KeyFiles, while the other
        /// editors use the AllFiles filter.
        /// </summary>
        private PathPopupEditor txtFileName;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor txtPassword;
        private DevExpress.XtraEditors.LabelControl lblP12Path;
        private PathPopupEditor txtCertificateFile;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private PathPopupEditor txtSha1Hash;
        private DevExpress.XtraEditors.CheckEdit chVerbose;
        private DevExpress.XtraEditors.CheckEdit chQuiet;
        /// <summary>
        /// Like the other PathPopupEditor fields, this one is read with CommonHelpers.GetValue and
        /// written with CommonHelpers.SetValue, here paired with privKeyContainerName.
        /// </summary>
        private PathPopupEditor txtPrivKeyContainerName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private PathPopupEditor txtCspName;
        private DevExpress.XtraEditors.LabelControl lblURLDescription;
        private PathPopupEditor txtTimestampUrl;
        private DevExpress.XtraEditors.LabelControl lblDescription;

    }
}
