/*
 * Windows Forms settings panel for an FTP file-size action: UpdateUIFromSettings copies the
 * connection name, remote file path and LogEnabled flag from the FTPGetFileSize settings into
 * three editors, and UpdateSettingsFromUI writes the editor values back.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class FtpGetFileSizeSettingsControl : ActionSettingsControl
	{
		private IContainer components;
		private LabelControl connectionLabel;
		private PathPopupEditor localPathEdit;
		private LabelControl labelDirectory;
		private CheckEdit checkIncludeSubfolders;
		private ActionComboBoxEdit connectionSelector;

		public FtpGetFileSizeSettingsControl()
		{
			InitializeComponent();
		}
	
		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be an FTPGetFileSize; otherwise the cast yields null and the
			// next line throws NullReferenceException.
			FTPGetFileSize settings = ActionSettings as FTPGetFileSize;
			connectionSelector.SetValue(typeof(FTPDefineConnection), settings.FtpConnectionName);
			CommonHelpers.SetValue(localPathEdit, settings.RemoteFilePath);
			CommonHelpers.SetValue(checkIncludeSubfolders, settings.LogEnabled);
		}
		
		public override void UpdateSettingsFromUI()
		{
			FTPGetFileSize settings = ActionSettings as FTPGetFileSize;
			settings.FtpConnectionName = connectionSelector.GetValue();
			settings.RemoteFilePath = CommonHelpers.GetValue(localPathEdit);
			settings.LogEnabled = CommonHelpers.GetValue(checkIncludeSubfolders);
		}
		
		protected override void Dispose(bool disposing)
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Editor properties are set between BeginInit and EndInit, and layout is suspended until
		/// ResumeLayout, so the controls apply their settings and arrange themselves once.
		/// </summary>
		private void InitializeComponent()
		{
			connectionSelector = new ActionComboBoxEdit();
			checkIncludeSubfolders = new global::DevExpress.XtraEditors.CheckEdit();
			localPathEdit = new PathPopupEditor();
			labelDirectory = new global::DevExpress.XtraEditors.LabelControl();
			connectionLabel = new global::DevExpress.XtraEditors.LabelControl();
			((global::System.ComponentModel.ISupportInitialize)(connectionSelector.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(checkIncludeSubfolders.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(localPathEdit.Settings)).BeginInit();
			SuspendLayout();
			connectionSelector.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			connectionSelector.Location = new global::System.Drawing.Point(119, 15);
			connectionSelector.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
			connectionSelector.Name = "選択";
			DevExpress.XtraEditors.Controls.EditorButtonCollection selectorButtons = connectionSelector.Properties.Buttons;
			DevExpress.XtraEditors.Controls.EditorButton[] selectorButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
			selectorButtonArray[0] = new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
			selectorButtons.AddRange(selectorButtonArray);
			connectionSelector.Properties.DropDownItemHeight = 20;
			connectionSelector.Size = new global::System.Drawing.Size(452, 20);
			connectionSelector.TabIndex = 1;
			checkIncludeSubfolders.Location = new global::System.Drawing.Point(17, 106);
			checkIncludeSubfolders.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
			checkIncludeSubfolders.Name = "失敗してもエラーにしない";
			checkIncludeSubfolders.Properties.Caption = "失敗してもエラーにしない";
			checkIncludeSubfolders.Size = new global::System.Drawing.Size(237, 19);
			checkIncludeSubfolders.TabIndex = 4;
			localPathEdit.TabStop = true;
			localPathEdit.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			localPathEdit.Location = new global::System.Drawing.Point(19, 68);
			localPathEdit.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
			localPathEdit.Name = "保存先ファイル";
			DevExpress.XtraEditors.Controls.EditorButtonCollection pathButtons = localPathEdit.Settings.Buttons;
			DevExpress.XtraEditors.Controls.EditorButton[] pathButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
			pathButtonArray[0] = new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
			pathButtons.AddRange(pathButtonArray);
			localPathEdit.Settings.SetFileFilter(global::WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			localPathEdit.Settings.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			localPathEdit.Size = new global::System.Drawing.Size(552, 20);
			localPathEdit.TabIndex = 3;
			labelDirectory.Location = new global::System.Drawing.Point(19, 50);
			labelDirectory.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
			labelDirectory.Name = "保存先ファイル";
			labelDirectory.Size = new global::System.Drawing.Size(60, 13);
			labelDirectory.TabIndex = 2;
			labelDirectory.Text = "保存先ファイル";
			connectionLabel.Location = new global::System.Drawing.Point(19, 18);
			connectionLabel.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
			connectionLabel.Name = "接続先";
			connectionLabel.Size = new global::System.Drawing.Size(79, 13);
			connectionLabel.TabIndex = 0;
			connectionLabel.Text = "接続先";
			AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(connectionSelector);
			Controls.Add(checkIncludeSubfolders);
			Controls.Add(localPathEdit);
			Controls.Add(labelDirectory);
			Controls.Add(connectionLabel);
			Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
			Name = "SFTPGetFileSize";
			Size = new global::System.Drawing.Size(593, 165);
			((global::System.ComponentModel.ISupportInitialize)(connectionSelector.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(checkIncludeSubfolders.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(localPathEdit.Settings)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
