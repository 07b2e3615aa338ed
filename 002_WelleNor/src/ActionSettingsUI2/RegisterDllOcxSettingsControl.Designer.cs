using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class RegisterDllOcxSettingsControl : ActionSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RegisterDllOcxSettingsControl( ) {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        private LabelControl labelNameHint;
        private PathPopupEditor comboBox_File;
        private CheckEdit checkEdit_RegisterAsDynamicLinkLibrary;
        private CheckEdit checkEdit_RegisterSilently;
        private CheckEdit checkEdit_Unregister;
        private PathPopupEditor comboBox_CustomArguments;
        private LabelControl connectionLabel;
        private CheckEdit checkEdit_CustomArguments;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent( ) {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( RegisterDllOcxSettingsControl ) );
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.checkEdit_CustomArguments = new DevExpress.XtraEditors.CheckEdit();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			this.comboBox_CustomArguments = new PathPopupEditor();
			this.checkEdit_Unregister = new DevExpress.XtraEditors.CheckEdit();
			this.checkEdit_RegisterAsDynamicLinkLibrary = new DevExpress.XtraEditors.CheckEdit();
			this.checkEdit_RegisterSilently = new DevExpress.XtraEditors.CheckEdit();
			this.comboBox_File = new PathPopupEditor();
			this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_CustomArguments.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_CustomArguments.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_Unregister.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_RegisterAsDynamicLinkLibrary.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_RegisterSilently.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_File.Settings)).BeginInit();
			this.SuspendLayout();
			// 
			// checkEdit_CustomArguments
			// 
			this.checkEdit_CustomArguments.Location = new System.Drawing.Point( 29, 169 );
			this.checkEdit_CustomArguments.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.checkEdit_CustomArguments.Name = "checkEdit_CustomArguments";
			this.checkEdit_CustomArguments.Properties.Caption = "Custom arguments:";
			this.checkEdit_CustomArguments.Size = new System.Drawing.Size( 238, 19 );
			this.checkEdit_CustomArguments.TabIndex = 7;
			// 
			// connectionLabel
			// 
			this.connectionLabel.Location = new System.Drawing.Point( 31, 128 );
			this.connectionLabel.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.connectionLabel.Name = "labelControl2";
			this.connectionLabel.Size = new System.Drawing.Size( 233, 13 );
			this.connectionLabel.TabIndex = 5;
			this.connectionLabel.Text = "Custom arguments will be passed like this to regsvr32.exe:";
			// 
			// comboBox_CustomArguments
			// 
			this.comboBox_CustomArguments.AllowDrop = true;
			this.comboBox_CustomArguments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
								| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBox_CustomArguments.Location = new System.Drawing.Point( 31, 146 );
			this.comboBox_CustomArguments.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.comboBox_CustomArguments.Name = "comboBox_CustomArguments";
			this.comboBox_CustomArguments.Settings.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
			this.comboBox_CustomArguments.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.comboBox_CustomArguments.Settings.SetFileFilter( WelleNor.ActionSettingsUI.FileFilterType.AllFiles );
			this.comboBox_CustomArguments.Size = new System.Drawing.Size( 518, 20 );
			this.comboBox_CustomArguments.TabIndex = 6;
			// 
			// checkEdit_Unregister
			// 
			this.checkEdit_Unregister.Location = new System.Drawing.Point( 15, 106 );
			this.checkEdit_Unregister.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.checkEdit_Unregister.Name = "checkEdit_Unregister";
			this.checkEdit_Unregister.Properties.Caption = "Unregister";
			this.checkEdit_Unregister.Size = new System.Drawing.Size( 155, 19 );
			this.checkEdit_Unregister.TabIndex = 4;
			this.checkEdit_Unregister.CheckedChanged += new System.EventHandler( this.checkEdit_Unregister_CheckedChanged );
			// 
			// checkEdit_RegisterAsDynamicLinkLibrary
			// 
			this.checkEdit_RegisterAsDynamicLinkLibrary.Location = new System.Drawing.Point( 94, 12 );
			this.checkEdit_RegisterAsDynamicLinkLibrary.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.checkEdit_RegisterAsDynamicLinkLibrary.Name = "checkEdit_RegisterAsDynamicLinkLibrary";
			this.checkEdit_RegisterAsDynamicLinkLibrary.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 7.8F, System.Drawing.FontStyle.Bold );
			this.checkEdit_RegisterAsDynamicLinkLibrary.Properties.Appearance.Options.UseFont = true;
			this.checkEdit_RegisterAsDynamicLinkLibrary.Properties.Caption = "Register as Dynamic Link Library (*.dll)";
			this.checkEdit_RegisterAsDynamicLinkLibrary.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkEdit_RegisterAsDynamicLinkLibrary.Properties.RadioGroupIndex = 0;
			this.checkEdit_RegisterAsDynamicLinkLibrary.Size = new System.Drawing.Size( 149, 19 );
			this.checkEdit_RegisterAsDynamicLinkLibrary.TabIndex = 1;
			this.checkEdit_RegisterAsDynamicLinkLibrary.TabStop = false;
			// 
			// checkEdit_RegisterSilently
			// 
			this.checkEdit_RegisterSilently.Location = new System.Drawing.Point( 15, 12 );
			this.checkEdit_RegisterSilently.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.checkEdit_RegisterSilently.Name = "checkEdit_RegisterSilently";
			this.checkEdit_RegisterSilently.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 7.8F, System.Drawing.FontStyle.Bold );
			this.checkEdit_RegisterSilently.Properties.Appearance.Options.UseFont = true;
			this.checkEdit_RegisterSilently.Properties.Caption = "Register silently";
			this.checkEdit_RegisterSilently.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkEdit_RegisterSilently.Properties.RadioGroupIndex = 0;
			this.checkEdit_RegisterSilently.Size = new System.Drawing.Size( 75, 19 );
			this.checkEdit_RegisterSilently.TabIndex = 0;
			this.checkEdit_RegisterSilently.TabStop = false;
			// 
			// comboBox_File
			// 
			this.comboBox_File.AllowDrop = true;
			this.comboBox_File.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
								| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBox_File.Location = new System.Drawing.Point( 15, 67 );
			this.comboBox_File.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.comboBox_File.Name = "comboBox_File";
			this.comboBox_File.Settings.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject( "comboBox_File.Properties.Buttons" ))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "ButtonTag", null, true)} );
			this.comboBox_File.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.comboBox_File.Settings.SetFileFilter( WelleNor.ActionSettingsUI.FileFilterType.RegSvrFiles );
			this.comboBox_File.Settings.ValidateOnEnterKey = true;
			this.comboBox_File.Size = new System.Drawing.Size( 534, 20 );
			this.comboBox_File.TabIndex = 3;
			// 
			// labelNameHint
			// 
			this.labelNameHint.Location = new System.Drawing.Point( 15, 50 );
			this.labelNameHint.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.labelNameHint.Name = "labelControl3";
			this.labelNameHint.Size = new System.Drawing.Size( 71, 13 );
			this.labelNameHint.TabIndex = 2;
			this.labelNameHint.Text = "Register File:";
			// 
			// RegisterDllOcxSettingsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.checkEdit_CustomArguments );
			this.Controls.Add( this.connectionLabel );
			this.Controls.Add( this.comboBox_CustomArguments );
			this.Controls.Add( this.checkEdit_Unregister );
			this.Controls.Add( this.checkEdit_RegisterAsDynamicLinkLibrary );
			this.Controls.Add( this.checkEdit_RegisterSilently );
			this.Controls.Add( this.comboBox_File );
			this.Controls.Add( this.labelNameHint );
			this.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
			this.Name = "RegisterDllOcxSettingsControl";
			this.Size = new System.Drawing.Size( 562, 216 );
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_CustomArguments.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_CustomArguments.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_Unregister.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_RegisterAsDynamicLinkLibrary.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_RegisterSilently.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_File.Settings)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

        }

        #endregion


        public override void UpdateSettingsFromUI( ) {
            RegisterDllOcx w__Action = ActionSettings as RegisterDllOcx;

            w__Action.filePath = comboBox_File.Text;
            w__Action.registerAction = ( checkEdit_RegisterSilently.Checked == true ) ? RegisterAction.Register
                                                                                       : RegisterAction.Unregister;
            w__Action.callDllInstall = checkEdit_Unregister.Checked;
            w__Action.dllInstallArguments = comboBox_CustomArguments.Text;
            w__Action.dontCallDllRegisterServer = checkEdit_CustomArguments.Checked;
        }

        public override void UpdateUIFromSettings( ) {
            RegisterDllOcx w__Action = ActionSettings as RegisterDllOcx;

            comboBox_File.Text = w__Action.filePath;
            if( w__Action.registerAction == RegisterAction.Register )
                checkEdit_RegisterSilently.Checked = true;
            else
                checkEdit_RegisterAsDynamicLinkLibrary.Checked = true;
            
            checkEdit_Unregister.Checked = w__Action.callDllInstall;
            comboBox_CustomArguments.Text = w__Action.dllInstallArguments;
            checkEdit_CustomArguments.Checked = w__Action.dontCallDllRegisterServer;

            UpdateArgsBasedOnCommand();
        }

        private void UpdateArgsBasedOnCommand( ) {
            comboBox_CustomArguments.Enabled = checkEdit_CustomArguments.Enabled = checkEdit_Unregister.Checked;
        }

        private void checkEdit_Unregister_CheckedChanged( object sender, EventArgs e ) {
            UpdateArgsBasedOnCommand();
        }

    }
}
