#region using

using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;

using WelleNor.ActionSettingsUI;
using WelleNor.Actions;
using DevExpress.XtraEditors;

#endregion

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class AreFilesEqualSettingsControl : ConditionSettingsControl
	{
		private System.ComponentModel.IContainer components;

		private PathPopupEditor filepath1;
		private DevExpress.XtraEditors.LabelControl lblFilePath;
		private PathPopupEditor filepath2;
		private DevExpress.XtraEditors.LabelControl lblFilePath2;

		private DevExpress.XtraEditors.CheckEdit chkModifiedDate;
		private DevExpress.XtraEditors.CheckEdit chkContent;
		private DevExpress.XtraEditors.CheckEdit chkSize;

		#region Construstor / Initialization
		public AreFilesEqualSettingsControl()
		{
			#region Designer

			//
			// This call is required by the Windows Form Designer.
			//
			InitializeComponent();

			#endregion
		}

		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			#region Properties
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AreFilesEqualSettingsControl));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			this.filepath1 = new PathPopupEditor();
			this.lblFilePath = new DevExpress.XtraEditors.LabelControl();
			this.filepath2 = new PathPopupEditor();
			this.lblFilePath2 = new DevExpress.XtraEditors.LabelControl();
			this.chkModifiedDate = new DevExpress.XtraEditors.CheckEdit();
			this.chkContent = new DevExpress.XtraEditors.CheckEdit();
			this.chkSize = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.filepath1.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.filepath2.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkModifiedDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkContent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSize.Properties)).BeginInit();
			this.SuspendLayout();
			#endregion

			#region Initialize

			//
			// filepath1
			//
			this.filepath1.AllowDrop = true;
			this.filepath1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.filepath1.Location = new System.Drawing.Point(13, 58);
			this.filepath1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.filepath1.Name = "filepath1";
			this.filepath1.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("filepath1.Properties.Buttons"))), DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject1, "", null, null, true)});
			this.filepath1.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.filepath1.Settings.IsFolderPicker = true;
			this.filepath1.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.filepath1.Size = new System.Drawing.Size(503, 20);
			this.filepath1.TabIndex = 2;
			//
			// lblFilePath
			//
			this.lblFilePath.Location = new System.Drawing.Point(13, 41);
			this.lblFilePath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lblFilePath.Name = "lblFilePath";
			this.lblFilePath.Size = new System.Drawing.Size(29, 13);
			this.lblFilePath.TabIndex = 1;
			this.lblFilePath.Text = resources.GetString("lblFilePath.Text");
			//
			// filepath2
			//
			this.filepath2.AllowDrop = true;
			this.filepath2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.filepath2.Location = new System.Drawing.Point(13, 107);
			this.filepath2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.filepath2.Name = "filepath2";
			this.filepath2.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("filepath2.Properties.Buttons"))), DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject2, "", null, null, true)});
			this.filepath2.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.filepath2.Settings.IsFolderPicker = true;
			this.filepath2.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.filepath2.Size = new System.Drawing.Size(503, 20);
			this.filepath2.TabIndex = 4;
			//
			// lblFilePath2
			//
			this.lblFilePath2.Location = new System.Drawing.Point(13, 89);
			this.lblFilePath2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lblFilePath2.Name = "lblFilePath2";
			this.lblFilePath2.Size = new System.Drawing.Size(29, 13);
			this.lblFilePath2.TabIndex = 3;
			this.lblFilePath2.Text = resources.GetString("lblFilePath2.Text");
			//
			// chkModifiedDate
			//
			this.chkModifiedDate.Location = new System.Drawing.Point(13, 141);
			this.chkModifiedDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.chkModifiedDate.Name = "chkModifiedDate";
			this.chkModifiedDate.Properties.Caption = resources.GetString("chkModifiedDate.Properties.Caption");
			this.chkModifiedDate.Size = new System.Drawing.Size(222, 19);
			this.chkModifiedDate.TabIndex = 5;
			//
			// chkContent
			//
			this.chkContent.Location = new System.Drawing.Point(13, 184);
			this.chkContent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.chkContent.Name = "chkContent";
			this.chkContent.Properties.Caption = resources.GetString("chkContent.Properties.Caption");
			this.chkContent.Size = new System.Drawing.Size(259, 19);
			this.chkContent.TabIndex = 7;
			//
			// chkSize
			//
			this.chkSize.Location = new System.Drawing.Point(13, 162);
			this.chkSize.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.chkSize.Name = "chkSize";
			this.chkSize.Properties.Caption = resources.GetString("chkSize.Properties.Caption");
			this.chkSize.Size = new System.Drawing.Size(237, 19);
			this.chkSize.TabIndex = 6;
			#endregion

			#region ActionSettingsUI_ActionHandler_AreFilesEqual
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			System.Windows.Forms.Control[] cntrls;
			cntrls =  new System.Windows.Forms.Control[] {
											this.chkSize,
											this.chkContent,
											this.chkModifiedDate,
											this.filepath2,
											this.lblFilePath2,
											this.filepath1,
											this.lblFilePath};
			this.Controls.AddRange(cntrls);
			this.Name = resources.GetString("ActionSettingsUI_ActionHandler_AreFilesEqual.Name");
			this.Size = new System.Drawing.Size(529, 267);
			this.Controls.SetChildIndex(this.lblFilePath, 0);
			this.Controls.SetChildIndex(this.filepath1, 0);
			this.Controls.SetChildIndex(this.lblFilePath2, 0);
			this.Controls.SetChildIndex(this.filepath2, 0);
			this.Controls.SetChildIndex(this.chkModifiedDate, 0);
			this.Controls.SetChildIndex(this.chkContent, 0);
			this.Controls.SetChildIndex(this.chkSize, 0);
			((System.ComponentModel.ISupportInitialize)(this.filepath1.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.filepath2.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkModifiedDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkContent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSize.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			#endregion
		}
		#endregion

		#region Changers
		public override void UpdateSettingsFromUI()
		{
			base.UpdateSettingsFromUI();

			AreFilesEqual ahs = this.ActionSettings as AreFilesEqual;

			ahs.File1Path = filepath1.Text;
			ahs.File2Path = filepath2.Text;

			// bitwise it for awesome coolness!  ;o)
			ahs.ComparisonOptions = 0;
			if(this.chkContent.Checked == true) { ahs.ComparisonOptions |= FileComparisonOptions.CompareFileContents; }
			if(this.chkSize.Checked == true) { ahs.ComparisonOptions |= FileComparisonOptions.CompareFileSize; }
			if(this.chkModifiedDate.Checked == true) { ahs.ComparisonOptions |= FileComparisonOptions.CompareFileModifiedDate; }
		}

		public override void UpdateUIFromSettings()
		{
			base.UpdateUIFromSettings();

			AreFilesEqual ahs = this.ActionSettings as AreFilesEqual;
			this.filepath2.Text = ahs.File2Path;
			this.filepath1.Text = ahs.File1Path;

			// bitwise it for awesome coolness!  ;o)
			this.chkModifiedDate.CheckState = ((ahs.ComparisonOptions & FileComparisonOptions.CompareFileModifiedDate) == 0) ? CheckState.Unchecked : CheckState.Checked;
			this.chkSize.CheckState = ((ahs.ComparisonOptions & FileComparisonOptions.CompareFileSize) == 0) ? CheckState.Unchecked : CheckState.Checked;
			this.chkContent.CheckState = ((ahs.ComparisonOptions & FileComparisonOptions.CompareFileContents) == 0) ? CheckState.Unchecked : CheckState.Checked;
		}
		#endregion
	}
}
