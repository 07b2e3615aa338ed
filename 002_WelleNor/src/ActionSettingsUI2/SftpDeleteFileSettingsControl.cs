/*
 * Edits an SFTP delete-file action through a DevExpress form with a connection selector, a path
 * editor and two checkboxes. UpdateUIFromSettings loads the action's values into these editors,
 * and UpdateSettingsFromUI writes them back field by field, so both need ActionSettings to hold an
 * SFTPDeleteFile.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using WelleNor;
using WelleNor.Actions;
namespace WelleNor.ActionSettingsUI2
{
	internal sealed class SftpDeleteFileSettingsControl : ActionSettingsControl
	{
		private IContainer components;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private PathPopupEditor localPathEdit;
		private DevExpress.XtraEditors.LabelControl labelDirectory;
		private DevExpress.XtraEditors.CheckEdit checkIncludeSubfolders;
		private DevExpress.XtraEditors.CheckEdit recursiveCheck;
		private ActionComboBoxEdit connectionSelector2;

		public SftpDeleteFileSettingsControl() : base()
		{
			InitializeComponent();
		}
		public override void UpdateUIFromSettings()
		{
			SFTPDeleteFile settings;
			settings = ActionSettings as SFTPDeleteFile;
			connectionSelector2.SetValue(typeof(SFTPDefineConnection), settings.Connection);
			CommonHelpers.SetValue(localPathEdit, settings.FilePath);
			CommonHelpers.SetValue(checkIncludeSubfolders, settings.IncludeSubfolders);
			CommonHelpers.SetValue(recursiveCheck, settings.Recursive);
		}
		/// <summary>
		/// Overwrites all four settings fields, so running it before UpdateUIFromSettings would
		/// store the editors' initial values.
		/// </summary>
		public override void UpdateSettingsFromUI()
		{
			SFTPDeleteFile settings;
			settings = ActionSettings as SFTPDeleteFile;
			settings.Connection = connectionSelector2.GetValue();
			settings.FilePath = CommonHelpers.GetValue(localPathEdit);
			settings.IncludeSubfolders = CommonHelpers.GetValue(checkIncludeSubfolders);
			settings.Recursive = CommonHelpers.GetValue(recursiveCheck);
		}
		/// <summary>
		/// The designer container is released only on explicit disposal, while the base control is
		/// disposed in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// BeginInit/EndInit and SuspendLayout defer the editors' updates and layout until all
		/// properties are set, and control names and captions are read from StringTable by numeric
		/// key.
		/// </summary>
		private void InitializeComponent()
		{
			connectionSelector2 = new ActionComboBoxEdit();
			recursiveCheck = new DevExpress.XtraEditors.CheckEdit();
			checkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
			localPathEdit = new PathPopupEditor();
			labelDirectory = new DevExpress.XtraEditors.LabelControl();
			connectionLabel = new DevExpress.XtraEditors.LabelControl();
			((ISupportInitialize)(connectionSelector2.Properties)).BeginInit();
			((ISupportInitialize)(recursiveCheck.Properties)).BeginInit();
			((ISupportInitialize)(checkIncludeSubfolders.Properties)).BeginInit();
			((ISupportInitialize)(localPathEdit.Settings)).BeginInit();
			SuspendLayout();
			// 
			// connectionSelector2
			// 
			connectionSelector2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right));
			connectionSelector2.Location = new System.Drawing.Point(132, 11);
			connectionSelector2.Margin = new Padding(3, 2, 3, 2);
			connectionSelector2.Name = StringTable.ReadString(31392);
			connectionSelector2.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			connectionSelector2.Properties.DropDownItemHeight = 20;
			connectionSelector2.Size = new System.Drawing.Size(355, 20);
			connectionSelector2.TabIndex = 1;
			// 
			// recursiveCheck
			// 
			recursiveCheck.Location = new System.Drawing.Point(12, 93);
			recursiveCheck.Margin = new Padding(3, 2, 3, 2);
			recursiveCheck.Name = StringTable.ReadString(62636);
			recursiveCheck.Properties.Caption = StringTable.ReadString(62673);
			recursiveCheck.Size = new System.Drawing.Size(237, 19);
			recursiveCheck.TabIndex = 4;
			// 
			// checkIncludeSubfolders
			// 
			checkIncludeSubfolders.Location = new System.Drawing.Point(12, 133);
			checkIncludeSubfolders.Margin = new Padding(3, 2, 3, 2);
			checkIncludeSubfolders.Name = StringTable.ReadString(31470);
			checkIncludeSubfolders.Properties.Caption = StringTable.ReadString(31499);
			checkIncludeSubfolders.Size = new System.Drawing.Size(237, 19);
			checkIncludeSubfolders.TabIndex = 5;
			// 
			// localPathEdit
			// 
			localPathEdit.TabStop = true;
			localPathEdit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
			| AnchorStyles.Right));
			localPathEdit.Location = new System.Drawing.Point(12, 70);
			localPathEdit.Margin = new Padding(3, 2, 3, 2);
			localPathEdit.Name = StringTable.ReadString(31540);
			localPathEdit.Settings.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			localPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			localPathEdit.Settings.TextEditStyle = TextEditStyles.Standard;
			localPathEdit.Size = new System.Drawing.Size(474, 20);
			localPathEdit.TabIndex = 3;
			// 
			// labelDirectory
			// 
			labelDirectory.Location = new System.Drawing.Point(12, 52);
			labelDirectory.Margin = new Padding(3, 2, 3, 2);
			labelDirectory.Name = StringTable.ReadString(24541);
			labelDirectory.Size = new System.Drawing.Size(60, 13);
			labelDirectory.TabIndex = 2;
			labelDirectory.Text = StringTable.ReadString(34412);
			// 
			// connectionLabel
			// 
			connectionLabel.Location = new System.Drawing.Point(12, 13);
			connectionLabel.Margin = new Padding(3, 2, 3, 2);
			connectionLabel.Name = StringTable.ReadString(24017);
			connectionLabel.Size = new System.Drawing.Size(85, 13);
			connectionLabel.TabIndex = 0;
			connectionLabel.Text = StringTable.ReadString(31705);
			// 
			// SftpDeleteFileSettingsControl
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(connectionSelector2);
			Controls.Add(recursiveCheck);
			Controls.Add(checkIncludeSubfolders);
			Controls.Add(localPathEdit);
			Controls.Add(labelDirectory);
			Controls.Add(connectionLabel);
			Margin = new Padding(3, 2, 3, 2);
			Name = StringTable.ReadString(120447);
			Size = new System.Drawing.Size(508, 180);
			((ISupportInitialize)(connectionSelector2.Properties)).EndInit();
			((ISupportInitialize)(recursiveCheck.Properties)).EndInit();
			((ISupportInitialize)(checkIncludeSubfolders.Properties)).EndInit();
			((ISupportInitialize)(localPathEdit.Settings)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
