/*
 * Edits the proxy options of an SFTPDefineConnection action in a settings panel.
 * UpdateUIFromSettings copies the action's proxy fields into six editors, and UpdateSettingsFromUI
 * writes the same fields back. Both methods need ActionSettings to hold an SFTPDefineConnection.
 * Captions and control names are loaded from the string table by numeric id.
 */
#region Using Directives

using WelleNor.Actions;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
#endregion
namespace WelleNor.ActionSettingsUI2
{
	internal sealed class SftpDefineConnectionControl : ActionSettingsControl
	{
		public SftpDefineConnectionControl()
		{
			InitializeComponent();
		}

		public override string GetName()
		{
            return StringTable.ReadString(60732);
		}

		public override void UpdateUIFromSettings()
		{
            // ActionSettings must be an SFTPDefineConnection: the as-cast returns null for any
            // other type, and the first field access then throws.
            SFTPDefineConnection action = ActionSettings as SFTPDefineConnection;

            CommonHelpers.SetValue(m_useProxyEdit, action.useProxyFlag);
            CommonHelpers.SetValue(m_proxyHostEdit, action.proxyHost);
            CommonHelpers.SetValue(m_proxyPortEdit, action.proxyPortNumber);
            CommonHelpers.SetValue(m_proxyUserNameEdit, action.proxyLoginUsername);
            CommonHelpers.SetValue(m_proxyPasswordEdit, action.proxyLoginPassword);
            // The proxy kind goes through the enum combo's generic setter rather than
            // CommonHelpers.
            m_proxyTypeCombo.SetValue<ProxyType>(action.proxyKind);
		}

		public override void UpdateSettingsFromUI()
		{
            SFTPDefineConnection action = ActionSettings as SFTPDefineConnection;

            // Each editor is written back to the same field it was filled from, so the two methods
            // stay symmetric.
            action.useProxyFlag         = CommonHelpers.GetValue(m_useProxyEdit);
            action.proxyHost            = CommonHelpers.GetValue(m_proxyHostEdit);
            // The port is read with GetLength, not GetValue.
            action.proxyPortNumber      = CommonHelpers.GetLength(m_proxyPortEdit);
            action.proxyLoginUsername   = CommonHelpers.GetValue(m_proxyUserNameEdit);
            action.proxyLoginPassword   = CommonHelpers.GetValue(m_proxyPasswordEdit);
            action.proxyKind            = m_proxyTypeCombo.GetValue<ProxyType>();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Designer-generated Code
		/// <summary>
		/// Tab order runs checkbox 0, host 2, port 4, user name 6, password 8, proxy type 10. Each
		/// label takes the index just before its editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.m_proxyPortEdit = new PathPopupEditor();
            this.m_proxyTypeCombo = new EnumComboBox();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.m_proxyPasswordEdit = new PathPopupEditor();
            this.m_proxyPasswordLabel = new DevExpress.XtraEditors.LabelControl();
            this.m_proxyUserNameEdit = new PathPopupEditor();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.m_proxyHostEdit = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.m_useProxyEdit = new DevExpress.XtraEditors.CheckEdit();

            ((System.ComponentModel.ISupportInitialize)(this.m_proxyPortEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_proxyTypeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_proxyPasswordEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_proxyUserNameEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_proxyHostEdit.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_useProxyEdit.Properties)).BeginInit();
            this.SuspendLayout();

            // 
            // m_proxyPortEdit
            // 
            this.m_proxyPortEdit.AllowDrop = true;
            this.m_proxyPortEdit.Location = new System.Drawing.Point(93, 67);
            this.m_proxyPortEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.m_proxyPortEdit.Name = StringTable.ReadString(60761);
            this.m_proxyPortEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_proxyPortEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.m_proxyPortEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.m_proxyPortEdit.Size = new System.Drawing.Size(198, 20);
            this.m_proxyPortEdit.TabIndex = 4;
            // 
            // m_proxyTypeCombo
            // 
            this.m_proxyTypeCombo.Location = new System.Drawing.Point(93, 149);
            this.m_proxyTypeCombo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.m_proxyTypeCombo.Name = StringTable.ReadString(60780);
            this.m_proxyTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_proxyTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.m_proxyTypeCombo.Size = new System.Drawing.Size(198, 20);
            this.m_proxyTypeCombo.TabIndex = 10;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(17, 151);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(28, 13);
            this.labelDirectory.TabIndex = 9;
            this.labelDirectory.Text = StringTable.ReadString(60799);
            // 
            // m_proxyPasswordEdit
            // 
            this.m_proxyPasswordEdit.AllowDrop = true;
            this.m_proxyPasswordEdit.Location = new System.Drawing.Point(93, 119);
            this.m_proxyPasswordEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.m_proxyPasswordEdit.Name = StringTable.ReadString(60810);
            this.m_proxyPasswordEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_proxyPasswordEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.m_proxyPasswordEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.m_proxyPasswordEdit.Size = new System.Drawing.Size(198, 20);
            this.m_proxyPasswordEdit.TabIndex = 8;
            // 
            // m_proxyPasswordLabel
            // 
            this.m_proxyPasswordLabel.Location = new System.Drawing.Point(17, 121);
            this.m_proxyPasswordLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.m_proxyPasswordLabel.Name = StringTable.ReadString(24835);
            this.m_proxyPasswordLabel.Size = new System.Drawing.Size(50, 13);
            this.m_proxyPasswordLabel.TabIndex = 7;
            this.m_proxyPasswordLabel.Text = StringTable.ReadString(29487);
            // 
            // m_proxyUserNameEdit
            // 
            this.m_proxyUserNameEdit.AllowDrop = true;
            this.m_proxyUserNameEdit.Location = new System.Drawing.Point(93, 96);
            this.m_proxyUserNameEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.m_proxyUserNameEdit.Name = StringTable.ReadString(60837);
            this.m_proxyUserNameEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_proxyUserNameEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.m_proxyUserNameEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.m_proxyUserNameEdit.Size = new System.Drawing.Size(198, 20);
            this.m_proxyUserNameEdit.TabIndex = 6;
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new System.Drawing.Point(17, 98);
            this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = StringTable.ReadString(24688);
            this.connectionSelectorLabel.Size = new System.Drawing.Size(52, 13);
            this.connectionSelectorLabel.TabIndex = 5;
            this.connectionSelectorLabel.Text = StringTable.ReadString(34516);
            // 
            // m_proxyHostEdit
            // 
            this.m_proxyHostEdit.AllowDrop = true;
            this.m_proxyHostEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_proxyHostEdit.Location = new System.Drawing.Point(93, 45);
            this.m_proxyHostEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.m_proxyHostEdit.Name = StringTable.ReadString(60864);
            this.m_proxyHostEdit.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_proxyHostEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.m_proxyHostEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.m_proxyHostEdit.Size = new System.Drawing.Size(519, 20);
            this.m_proxyHostEdit.TabIndex = 2;
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(17, 70);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new System.Drawing.Size(24, 13);
            this.labelNameHint.TabIndex = 3;
            this.labelNameHint.Text = StringTable.ReadString(60887);
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(17, 47);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(36, 13);
            this.connectionLabel.TabIndex = 1;
            this.connectionLabel.Text = StringTable.ReadString(60898);
            // 
            // m_useProxyEdit
            // 
            this.m_useProxyEdit.Location = new System.Drawing.Point(17, 11);
            this.m_useProxyEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.m_useProxyEdit.Name = StringTable.ReadString(60913);
            this.m_useProxyEdit.Properties.Caption = StringTable.ReadString(60930);
            this.m_useProxyEdit.Size = new System.Drawing.Size(237, 19);
            this.m_useProxyEdit.TabIndex = 0;
            // 
            // SftpDefineConnectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_proxyPortEdit);
            this.Controls.Add(this.m_proxyTypeCombo);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.m_proxyPasswordEdit);
            this.Controls.Add(this.m_proxyPasswordLabel);
            this.Controls.Add(this.m_proxyUserNameEdit);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.m_proxyHostEdit);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.m_useProxyEdit);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(60949);
            this.Size = new System.Drawing.Size(629, 198);
            ((System.ComponentModel.ISupportInitialize)(this.m_proxyPortEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_proxyTypeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_proxyPasswordEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_proxyUserNameEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_proxyHostEdit.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_useProxyEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;

        #region Controls

        private DevExpress.XtraEditors.CheckEdit m_useProxyEdit;
        private DevExpress.XtraEditors.LabelControl connectionLabel;

        private PathPopupEditor m_proxyHostEdit;
        private LabelControl labelNameHint;

        private PathPopupEditor m_proxyUserNameEdit;
        private LabelControl connectionSelectorLabel;
        private LabelControl m_proxyPasswordLabel;
        private PathPopupEditor m_proxyPasswordEdit;
        private LabelControl labelDirectory;
        private EnumComboBox m_proxyTypeCombo;
        private PathPopupEditor m_proxyPortEdit;
        #endregion

        #endregion		
	}
}
