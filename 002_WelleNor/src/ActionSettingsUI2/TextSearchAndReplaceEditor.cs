/*
 * Settings panel for a TextSearchAndReplace action. It lets the user choose whether the input text
 * comes from a file or a variable, and optionally save the result to an output file. The two
 * source options are radio-style check edits that share RadioGroupIndex 0, so checking one
 * unchecks the other. UpdateUIFromSettings copies the action's fields into the controls, and
 * UpdateSettingsFromUI copies them back. Both cast ActionSettings to the action type. The
 * output-path box is enabled only while the save checkbox is ticked.
 */
#pragma warning disable 1591

namespace WelleNor.ActionSettingsUI2
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    using System.IO;
    using DevExpress.XtraEditors;

    using WelleNor.ActionSettingsUI;

    internal sealed class TextSearchAndReplaceEditor : ActionSettingsControl
	{
		#region " Windows Form Designer generated code "
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.CheckEdit chkFromFile;
		private DevExpress.XtraEditors.CheckEdit chkFromVariable;
		private PathPopupEditor ftbInFile;
		private PathPopupEditor txtInVariable;
		private PathPopupEditor ftbOutFile;
		private DevExpress.XtraEditors.CheckEdit chkSaveToFile;
		
		public TextSearchAndReplaceEditor()
		{
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextSearchAndReplaceEditor));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			chkFromFile = new DevExpress.XtraEditors.CheckEdit();
			chkFromVariable = new DevExpress.XtraEditors.CheckEdit();
			ftbInFile = new PathPopupEditor();
			txtInVariable = new PathPopupEditor();
			ftbOutFile = new PathPopupEditor();
			chkSaveToFile = new DevExpress.XtraEditors.CheckEdit();
			chkFromFile.Properties.BeginInit();
			chkFromVariable.Properties.BeginInit();
			ftbInFile.Settings.BeginInit();
			txtInVariable.Settings.BeginInit();
			ftbOutFile.Settings.BeginInit();
			chkSaveToFile.Properties.BeginInit();
			SuspendLayout();
			//
			//chkFromFile
			//
			chkFromFile.Location = new System.Drawing.Point(20, 15);
			chkFromFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			chkFromFile.Name = StringTable.ReadString(46619);
			chkFromFile.Properties.Caption = StringTable.ReadString(46646);
			chkFromFile.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			chkFromFile.Properties.RadioGroupIndex = 0;
			chkFromFile.Size = new System.Drawing.Size(147, 19);
			chkFromFile.TabIndex = 0;
			chkFromFile.TabStop = false;
			//
			//chkFromVariable
			//
			chkFromVariable.Location = new System.Drawing.Point(20, 59);
			chkFromVariable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			chkFromVariable.Name = StringTable.ReadString(46677);
			chkFromVariable.Properties.Caption = StringTable.ReadString(46712);
			chkFromVariable.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			chkFromVariable.Properties.RadioGroupIndex = 0;
			chkFromVariable.Size = new System.Drawing.Size(147, 19);
			chkFromVariable.TabIndex = 2;
			chkFromVariable.TabStop = false;
			//
			//ftbInFile
			//
            ftbInFile.AllowDrop = true;
			ftbInFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			ftbInFile.Location = new System.Drawing.Point(37, 37);
			ftbInFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			ftbInFile.Name = StringTable.ReadString(29617);
			ftbInFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(46751)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", StringTable.ReadString(4240), null, true)});
			ftbInFile.Settings.SetFileFilter(FileFilterType.AllFiles);
			ftbInFile.Settings.UseFileDialog = true;
			ftbInFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			ftbInFile.Size = new System.Drawing.Size(586, 20);
			ftbInFile.TabIndex = 1;
			//
			//txtInVariable
			//
            txtInVariable.AllowDrop = true;
			txtInVariable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txtInVariable.Location = new System.Drawing.Point(37, 81);
			txtInVariable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			txtInVariable.Name = StringTable.ReadString(46808);
			txtInVariable.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			txtInVariable.Settings.SetFileFilter(FileFilterType.AllFiles);
			txtInVariable.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			txtInVariable.Size = new System.Drawing.Size(586, 20);
			txtInVariable.TabIndex = 3;
			//
			//ftbOutFile
			//
            ftbOutFile.AllowDrop = true;
			ftbOutFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			ftbOutFile.Location = new System.Drawing.Point(37, 148);
			ftbOutFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			ftbOutFile.Name = StringTable.ReadString(33167);
			ftbOutFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(46835)))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", StringTable.ReadString(4240), null, true)});
			ftbOutFile.Settings.SetFileFilter(FileFilterType.AllFiles);
			ftbOutFile.Settings.UseFileDialog = true;
			ftbOutFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			ftbOutFile.Size = new System.Drawing.Size(586, 20);
			ftbOutFile.TabIndex = 5;
			//
			//chkSaveToFile
			//
			chkSaveToFile.Location = new System.Drawing.Point(20, 128);
			chkSaveToFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			chkSaveToFile.Name = StringTable.ReadString(46894);
			chkSaveToFile.Properties.Caption = StringTable.ReadString(46915);
			chkSaveToFile.Size = new System.Drawing.Size(189, 19);
			chkSaveToFile.TabIndex = 4;
			chkSaveToFile.CheckedChanged += new System.EventHandler(this.OnSaveToFileCheckedChanged);
			//
			//TextSearchAndReplaceEditor
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(chkSaveToFile);
			Controls.Add(ftbOutFile);
			Controls.Add(txtInVariable);
			Controls.Add(ftbInFile);
			Controls.Add(chkFromVariable);
			Controls.Add(chkFromFile);
			Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			Name = StringTable.ReadString(46970);
			Size = new System.Drawing.Size(636, 207);
			chkFromFile.Properties.EndInit();
			chkFromVariable.Properties.EndInit();
			ftbInFile.Settings.EndInit();
			txtInVariable.Settings.EndInit();
			ftbOutFile.Settings.EndInit();
			chkSaveToFile.Properties.EndInit();
			ResumeLayout(false);
		}
		#endregion
		
		public override string GetName()
		{
			return StringTable.ReadString(47039);
		}
		
		public override void UpdateUIFromSettings()
		{
			WelleNor.Actions.TextSearchAndReplace action = ActionSettings as WelleNor.Actions.TextSearchAndReplace;
			// Any source kind other than File selects the variable option and loads InputValue
			// into the variable box.
			if (action.SourceKind == WelleNor.Actions.TextSource.File)
			{
				chkFromFile.Checked = true;
				CommonHelpers.SetValue(ftbInFile, action.InputValue);
			}
			else
			{
				chkFromVariable.Checked = true;
				CommonHelpers.SetValue(txtInVariable, action.InputValue);
			}
			CommonHelpers.SetValue(chkSaveToFile, action.SaveFlag);
			CommonHelpers.SetValue(ftbOutFile, action.OutputFilePath);
			// Brings the output box's enabled state into line with the save flag just loaded.
			EnableOutFileControl();
		}
		
		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.TextSearchAndReplace action = ActionSettings as WelleNor.Actions.TextSearchAndReplace;
			// If neither option is checked, the source is stored as Variable.
			if (chkFromFile.Checked)
			{
				action.SourceKind = WelleNor.Actions.TextSource.File;
				action.InputValue = CommonHelpers.GetValue(ftbInFile);
			}
			else
			{
				action.SourceKind = WelleNor.Actions.TextSource.Variable;
				action.InputValue = CommonHelpers.GetValue(txtInVariable);
			}
			action.SaveFlag = CommonHelpers.GetValue(chkSaveToFile);
			// The output path is written back even when saving is off, so a typed path is kept.
			action.OutputFilePath = CommonHelpers.GetValue(ftbOutFile);
		}
		
		private void EnableOutFileControl()
		{
			ftbOutFile.Enabled = chkSaveToFile.Checked;
		}
		
		private void OnSaveToFileCheckedChanged(object sender, System.EventArgs e)
		{
			EnableOutFileControl();
		}
	}
}
