/*
 * Provides the edit panel for a ShellExecute action, with a folder-picker working directory, a
 * location field, a command-line field and a window combo box. The designer code builds these
 * controls, and nothing is loaded until the host calls UpdateUIFromSettings. That method copies
 * the action's values into the editors and fills the combo list. UpdateSettingsFromUI writes the
 * edited values back to the same action object.
 */
#region using

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using WelleNor;
using WelleNor.Actions;
using DevExpress.XtraEditors;
using WelleNor.ActionSettingsUI;
#endregion

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class ShellExecuteSettingsPanel : ActionSettingsControl
	{
		#region dclr

		private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private PathPopupEditor editWorkingDir;
        private PathPopupEditor editLoc;
        private PathPopupEditor editParams;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit editWindow;
		#endregion

		/// <summary>
		/// Only builds the controls; the editors stay empty until UpdateUIFromSettings runs.
		/// </summary>
		public ShellExecuteSettingsPanel()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit dispose, and the base
			// dispose always runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShellExecuteSettingsPanel));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.editWindow = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.editParams = new PathPopupEditor();
            this.editLoc = new PathPopupEditor();
            this.editWorkingDir = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.editWindow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editParams.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editLoc.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editWorkingDir.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // editWindow
            // 
            this.editWindow.Location = new System.Drawing.Point(84, 60);
            this.editWindow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editWindow.Name = "editWindow";
            this.editWindow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editWindow.Size = new System.Drawing.Size(134, 20);
            this.editWindow.TabIndex = 3;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(14, 63);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(51, 13);
            this.labelControl13.TabIndex = 2;
            this.labelControl13.Text = "Window:";
            // 
            // editParams
            // 
            this.editParams.TabStop = true;
            this.editParams.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.editParams.Location = new System.Drawing.Point(14, 158);
            this.editParams.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editParams.Name = "editParams";
            this.editParams.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editParams.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editParams.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editParams.Size = new System.Drawing.Size(557, 20);
            this.editParams.TabIndex = 7;
            // 
            // editLoc
            // 
            this.editLoc.TabStop = true;
            this.editLoc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.editLoc.Location = new System.Drawing.Point(14, 117);
            this.editLoc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editLoc.Name = "editLoc";
            this.editLoc.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editLoc.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editLoc.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editLoc.Size = new System.Drawing.Size(557, 20);
            this.editLoc.TabIndex = 5;
            // 
            // editWorkingDir
            // 
            this.editWorkingDir.TabStop = true;
            this.editWorkingDir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.editWorkingDir.Location = new System.Drawing.Point(14, 32);
            this.editWorkingDir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editWorkingDir.Name = "editWorkingDir";
            this.editWorkingDir.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(30474)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", StringTable.ReadString(4240), null, true)});
            this.editWorkingDir.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.editWorkingDir.Settings.IsFolderPicker = true;
            this.editWorkingDir.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.editWorkingDir.Size = new System.Drawing.Size(557, 20);
            this.editWorkingDir.TabIndex = 1;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(14, 140);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = "labelControl4";
            this.labelDirectory.Size = new System.Drawing.Size(86, 13);
            this.labelDirectory.TabIndex = 6;
            this.labelDirectory.Text = "Command Line:";
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(14, 99);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = "labelControl2";
            this.labelNameHint.Size = new System.Drawing.Size(52, 13);
            this.labelNameHint.TabIndex = 4;
            this.labelNameHint.Text = "Location: ";
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(14, 14);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl3";
            this.connectionLabel.Size = new System.Drawing.Size(20, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Dir:";
            // 
            // ShellExecuteSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.editWindow);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.editParams);
            this.Controls.Add(this.editLoc);
            this.Controls.Add(this.editWorkingDir);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(30592);
            this.Size = new System.Drawing.Size(591, 252);
            ((System.ComponentModel.ISupportInitialize)(this.editWindow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editParams.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editLoc.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editWorkingDir.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region base overrides

		/// <summary>
		/// Requires ActionSettings to be a ShellExecute, because the as cast yields null otherwise
		/// and the first assignment throws. Editor texts, including empty ones, are copied
		/// unchanged.
		/// </summary>
		public override void UpdateSettingsFromUI()
		{
			ShellExecute _act = this.ActionSettings as ShellExecute;
			_act.WorkDirectory = this.editWorkingDir.Text;
			_act.ExePath = this.editLoc.Text;
			_act.CmdLineArgs = this.editParams.Text;
			// The window combo's choice is stored in ArgumentsText through CommonHelpers.
			_act.ArgumentsText = CommonHelpers.GetValue(this.editWindow);
		}

		public override void UpdateUIFromSettings()
		{
			ShellExecute _act = this.ActionSettings as ShellExecute;
			this.editWorkingDir.Text = _act.WorkDirectory;
            this.editLoc.Text = _act.ExePath;
			this.editParams.Text = _act.CmdLineArgs;
			// Each call appends these ten string-table entries, and they are added before the
			// saved value is applied.
			this.editWindow.Properties.Items.AddRange(new string[] {
				StringTable.ReadString(30641),
				StringTable.ReadString(30650),
				StringTable.ReadString(30665),
				StringTable.ReadString(30686),
				StringTable.ReadString(28515),
				StringTable.ReadString(30693),
				StringTable.ReadString(28607),
				StringTable.ReadString(30704),
				StringTable.ReadString(30733),
				StringTable.ReadString(30742)});
			CommonHelpers.SetValue(this.editWindow, _act.ArgumentsText);
		}

		#endregion
	}

}
