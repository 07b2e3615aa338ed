namespace WelleNor.ActionSettingsUI2
{
    partial class NUnitSettingsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
		private CenteredLabel lblTimeout;
		private CenteredLabel labelControl7;
		private CenteredLabel labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private PathPopupEditor cboBaseDirectory;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private PathPopupEditor cboLabel;
		private PathPopupEditor cboProcessArgs;
		private PathPopupEditor cboFramework;
		private PathPopupEditor cboWorkingDirectory;
		private PathPopupEditor cboTestFilter;
		private PathPopupEditor cboResultFile;
		private FileListEditor lstParameters;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null ) {
                    components.Dispose( );
                }
            }
			base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent( )
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NUnitSettingsControl));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject( );
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject( );
			this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl( );
			this.lblTimeout = new CenteredLabel( );
			this.labelControl7 = new CenteredLabel( );
			this.labelControl6 = new CenteredLabel( );
			this.cboLabel = new PathPopupEditor( );
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl( );
			this.cboProcessArgs = new PathPopupEditor( );
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl( );
			this.cboFramework = new PathPopupEditor( );
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl( );
			this.cboWorkingDirectory = new PathPopupEditor( );
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl( );
			this.cboTestFilter = new PathPopupEditor( );
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl( );
			this.cboResultFile = new PathPopupEditor( );
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl( );
			this.cboBaseDirectory = new PathPopupEditor( );
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl( );
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl( );
			this.lstParameters = new FileListEditor( );
			this.xtraScrollableControl1.SuspendLayout( );
			( ( System.ComponentModel.ISupportInitialize )( this.cboLabel.Settings ) ).BeginInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.cboProcessArgs.Settings ) ).BeginInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.cboFramework.Settings ) ).BeginInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.cboWorkingDirectory.Settings ) ).BeginInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.cboTestFilter.Settings ) ).BeginInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.cboResultFile.Settings ) ).BeginInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.cboBaseDirectory.Settings ) ).BeginInit( );
			this.SuspendLayout( );
			// 
			// xtraScrollableControl1
			// 
			this.xtraScrollableControl1.Controls.Add( this.lblTimeout );
			this.xtraScrollableControl1.Controls.Add( this.labelControl7 );
			this.xtraScrollableControl1.Controls.Add( this.labelControl6 );
			this.xtraScrollableControl1.Controls.Add( this.cboLabel );
			this.xtraScrollableControl1.Controls.Add( this.labelControl5 );
			this.xtraScrollableControl1.Controls.Add( this.cboProcessArgs );
			this.xtraScrollableControl1.Controls.Add( this.labelControl2 );
			this.xtraScrollableControl1.Controls.Add( this.cboFramework );
			this.xtraScrollableControl1.Controls.Add( this.labelControl3 );
			this.xtraScrollableControl1.Controls.Add( this.cboWorkingDirectory );
			this.xtraScrollableControl1.Controls.Add( this.labelControl14 );
			this.xtraScrollableControl1.Controls.Add( this.cboTestFilter );
			this.xtraScrollableControl1.Controls.Add( this.labelControl13 );
			this.xtraScrollableControl1.Controls.Add( this.cboResultFile );
			this.xtraScrollableControl1.Controls.Add( this.labelControl12 );
			this.xtraScrollableControl1.Controls.Add( this.cboBaseDirectory );
			this.xtraScrollableControl1.Controls.Add( this.labelControl4 );
			this.xtraScrollableControl1.Controls.Add( this.labelControl1 );
			this.xtraScrollableControl1.Controls.Add( this.lstParameters );
			this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraScrollableControl1.Location = new System.Drawing.Point( 0, 0 );
			this.xtraScrollableControl1.Name = "xtraScrollableControl1";
			this.xtraScrollableControl1.Size = new System.Drawing.Size( 710, 539 );
			this.xtraScrollableControl1.TabIndex = 0;
			// 
			// lblTimeout
			// 
			this.lblTimeout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblTimeout.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.lblTimeout.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblTimeout.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblTimeout.Location = new System.Drawing.Point( 184, 330 );
			this.lblTimeout.Name = "lblTimeout";
			this.lblTimeout.Size = new System.Drawing.Size( 508, 14 );
			this.lblTimeout.TabIndex = 16;
			this.lblTimeout.Text = "Must be a numeric value, empty means not timeout";
			// 
			// labelControl7
			// 
			this.labelControl7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl7.Location = new System.Drawing.Point( 184, 284 );
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size( 508, 14 );
			this.labelControl7.TabIndex = 16;
			this.labelControl7.Text = "Must be a numeric value, empty means not timeout";
			// 
			// labelControl6
			// 
			this.labelControl6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl6.Location = new System.Drawing.Point( 184, 142 );
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size( 508, 14 );
			this.labelControl6.TabIndex = 16;
			this.labelControl6.Text = "Comma or semiciolon separated items";
			// 
			// cboLabel
			// 
			this.cboLabel.AllowDrop = true;
			this.cboLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboLabel.Location = new System.Drawing.Point( 13, 439 );
			this.cboLabel.Name = "cboLabel";
			this.cboLabel.Settings.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[ ] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ( ( System.Drawing.Image )( resources.GetObject( StringTable.ReadString( 58623 ) ) ) ), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, StringTable.ReadString( 33807 ), StringTable.ReadString( 4240 ), null, true)} );
			this.cboLabel.Settings.SetFileFilter( WelleNor.ActionSettingsUI.FileFilterType.XmlFiles );
			this.cboLabel.Settings.SaveDialog = true;
			this.cboLabel.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cboLabel.Size = new System.Drawing.Size( 679, 20 );
			this.cboLabel.TabIndex = 15;
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point( 13, 420 );
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size( 72, 13 );
			this.labelControl5.TabIndex = 14;
			this.labelControl5.Text = "Output Options";
			// 
			// cboProcessArgs
			// 
			this.cboProcessArgs.AllowDrop = true;
			this.cboProcessArgs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboProcessArgs.Location = new System.Drawing.Point( 13, 394 );
			this.cboProcessArgs.Name = "cboProcessArgs";
			this.cboProcessArgs.Settings.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[ ] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
			this.cboProcessArgs.Settings.SetFileFilter( WelleNor.ActionSettingsUI.FileFilterType.AllFiles );
			this.cboProcessArgs.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cboProcessArgs.Size = new System.Drawing.Size( 679, 20 );
			this.cboProcessArgs.TabIndex = 13;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point( 13, 375 );
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size( 29, 13 );
			this.labelControl2.TabIndex = 12;
			this.labelControl2.Text = "Output";
			// 
			// cboFramework
			// 
			this.cboFramework.AllowDrop = true;
			this.cboFramework.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboFramework.Location = new System.Drawing.Point( 13, 349 );
			this.cboFramework.Name = "cboFramework";
			this.cboFramework.Settings.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[ ] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
			this.cboFramework.Settings.SetFileFilter( WelleNor.ActionSettingsUI.FileFilterType.AllFiles );
			this.cboFramework.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cboFramework.Size = new System.Drawing.Size( 679, 20 );
			this.cboFramework.TabIndex = 11;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point( 13, 330 );
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size( 126, 13 );
			this.labelControl3.TabIndex = 10;
			this.labelControl3.Text = "Test Execution Timeout";
			// 
			// cboWorkingDirectory
			// 
			this.cboWorkingDirectory.AllowDrop = true;
			this.cboWorkingDirectory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboWorkingDirectory.Location = new System.Drawing.Point( 13, 303 );
			this.cboWorkingDirectory.Name = "cboWorkingDirectory";
			this.cboWorkingDirectory.Settings.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[ ] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
			this.cboWorkingDirectory.Settings.SetFileFilter( WelleNor.ActionSettingsUI.FileFilterType.AllFiles );
			this.cboWorkingDirectory.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cboWorkingDirectory.Size = new System.Drawing.Size( 679, 20 );
			this.cboWorkingDirectory.TabIndex = 9;
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point( 13, 284 );
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size( 124, 13 );
			this.labelControl14.TabIndex = 8;
			this.labelControl14.Text = "Workers Count (Threads)";
			// 
			// cboTestFilter
			// 
			this.cboTestFilter.AllowDrop = true;
			this.cboTestFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboTestFilter.Location = new System.Drawing.Point( 13, 254 );
			this.cboTestFilter.Name = "cboTestFilter";
			this.cboTestFilter.Settings.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[ ] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
			this.cboTestFilter.Settings.SetFileFilter( WelleNor.ActionSettingsUI.FileFilterType.AllFiles );
			this.cboTestFilter.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cboTestFilter.Size = new System.Drawing.Size( 679, 20 );
			this.cboTestFilter.TabIndex = 7;
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point( 13, 235 );
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size( 232, 13 );
			this.labelControl13.TabIndex = 6;
			this.labelControl13.Text = "Categories To Exclude (Include if not specified)*";
			// 
			// cboResultFile
			// 
			this.cboResultFile.AllowDrop = true;
			this.cboResultFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboResultFile.Location = new System.Drawing.Point( 13, 206 );
			this.cboResultFile.Name = "cboResultFile";
			this.cboResultFile.Settings.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[ ] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ( ( System.Drawing.Image )( resources.GetObject( StringTable.ReadString( 59147 ) ) ) ), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, StringTable.ReadString( 33807 ), StringTable.ReadString( 4240 ), null, true)} );
			this.cboResultFile.Settings.SetFileFilter( WelleNor.ActionSettingsUI.FileFilterType.AllFiles );
			this.cboResultFile.Settings.SaveDialog = true;
			this.cboResultFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cboResultFile.Size = new System.Drawing.Size( 679, 20 );
			this.cboResultFile.TabIndex = 5;
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point( 13, 187 );
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size( 138, 13 );
			this.labelControl12.TabIndex = 4;
			this.labelControl12.Text = "Categories To Include*";
			// 
			// cboBaseDirectory
			// 
			this.cboBaseDirectory.AllowDrop = true;
			this.cboBaseDirectory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cboBaseDirectory.Location = new System.Drawing.Point( 13, 161 );
			this.cboBaseDirectory.Name = "cboBaseDirectory";
			this.cboBaseDirectory.Settings.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[ ] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
			this.cboBaseDirectory.Settings.SetFileFilter( WelleNor.ActionSettingsUI.FileFilterType.AllFiles );
			this.cboBaseDirectory.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cboBaseDirectory.Size = new System.Drawing.Size( 679, 20 );
			this.cboBaseDirectory.TabIndex = 3;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point( 13, 142 );
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size( 67, 13 );
			this.labelControl4.TabIndex = 2;
			this.labelControl4.Text = StringTable.ReadString( 59303 );
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point( 13, 11 );
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size( 255, 13 );
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = StringTable.ReadString( 59359 );
			// 
			// lstParameters
			// 
			this.lstParameters.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lstParameters.SetFileFilter( WelleNor.ActionSettingsUI.FileFilterType.AllFiles );
			this.lstParameters.Location = new System.Drawing.Point( 13, 28 );
			this.lstParameters.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.lstParameters.Name = "lstParameters";
			this.lstParameters.Size = new System.Drawing.Size( 679, 109 );
			this.lstParameters.TabIndex = 1;
			// 
			// NUnitSettingsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.xtraScrollableControl1 );
			this.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.Name = "NUnit";
			this.Size = new System.Drawing.Size( 710, 539 );
			this.xtraScrollableControl1.ResumeLayout( false );
			this.xtraScrollableControl1.PerformLayout( );
			( ( System.ComponentModel.ISupportInitialize )( this.cboLabel.Settings ) ).EndInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.cboProcessArgs.Settings ) ).EndInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.cboFramework.Settings ) ).EndInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.cboWorkingDirectory.Settings ) ).EndInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.cboTestFilter.Settings ) ).EndInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.cboResultFile.Settings ) ).EndInit( );
			( ( System.ComponentModel.ISupportInitialize )( this.cboBaseDirectory.Settings ) ).EndInit( );
			this.ResumeLayout( false );

        }

        #endregion
    }
}
