/*
 * Edits the settings of a copy-or-move file action through DevExpress controls.
 * InitializeComponent builds two path editors, a copy/move radio pair, a check box and an
 * existing-file mode combo. UpdateUIFromSettings loads these controls from ActionSettings and
 * UpdateSettingsFromUI writes them back, field for field.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// UI for Copy/Move File action
	/// </summary>
	internal sealed class CopyOrMoveFileSettingsControl : ActionSettingsControl
	{
	//member fields
		private IContainer components;
		private LabelControl connectionLabel;
		private LabelControl labelNameHint;
		private PathPopupEditor sourcePathEdit;
		private PathPopupEditor destinationPathEdit;
		private CheckEdit forceDestinationDirectoriesCheckEdit;
		/// <summary>
		/// copyCheckEdit and moveCheckEdit share RadioGroupIndex 0, so checking one clears the
		/// other.
		/// </summary>
		private CheckEdit copyCheckEdit;
		private CheckEdit moveCheckEdit;
		private LabelControl labelDirectory;
		private EnumComboBox existingFileHandlingMode;

	//constructor
		public CopyOrMoveFileSettingsControl()
		{
			InitializeComponent();
		}

	//public methods
		public override void UpdateSettingsFromUI()
		{
			// ActionSettings must be a CopyOrMoveFile; any other type gives null here and
			// the next line throws.
			var actionSettings = this.ActionSettings as WelleNor.Actions.CopyOrMoveFile;

			actionSettings.sourcePath = sourcePathEdit.Text;
			actionSettings.destinationPath = destinationPathEdit.Text;
			actionSettings.forceDestinationDirectories = forceDestinationDirectoriesCheckEdit.Checked;
			// Only the copy state is stored; move is implied whenever copyCheckEdit is unchecked.
			actionSettings.copy = copyCheckEdit.Checked;
			actionSettings.existingFileHandlingMode = existingFileHandlingMode.GetValue<WelleNor.Actions.ExistingFileHandlingMode>();
		}

		public override void UpdateUIFromSettings()
		{
			var actionSettings = this.ActionSettings as WelleNor.Actions.CopyOrMoveFile;

			sourcePathEdit.Text = actionSettings.sourcePath;
			destinationPathEdit.Text = actionSettings.destinationPath;
			forceDestinationDirectoriesCheckEdit.Checked = actionSettings.forceDestinationDirectories;
			// Setting one radio to true clears the other through the shared group, so copy false
			// leaves move checked.
			if (actionSettings.copy)
				copyCheckEdit.Checked = true;
			else
				moveCheckEdit.Checked = true;
			// The combo's value is read and written as an ExistingFileHandlingMode, the same type
			// as the settings field.
			existingFileHandlingMode.SetValue<WelleNor.Actions.ExistingFileHandlingMode>(actionSettings.existingFileHandlingMode);
		}

	//protected methods
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	//private methods
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CopyOrMoveFileSettingsControl));
			SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
			this.existingFileHandlingMode = new EnumComboBox();
			this.labelDirectory = new LabelControl();
			this.moveCheckEdit = new CheckEdit();
			this.copyCheckEdit = new CheckEdit();
			this.forceDestinationDirectoriesCheckEdit = new CheckEdit();
			this.labelNameHint = new LabelControl();
			this.connectionLabel = new LabelControl();
			this.destinationPathEdit = new PathPopupEditor();
			this.sourcePathEdit = new PathPopupEditor();
			((ISupportInitialize)(this.existingFileHandlingMode.Properties)).BeginInit();
			((ISupportInitialize)(this.moveCheckEdit.Properties)).BeginInit();
			((ISupportInitialize)(this.copyCheckEdit.Properties)).BeginInit();
			((ISupportInitialize)(this.forceDestinationDirectoriesCheckEdit.Properties)).BeginInit();
			((ISupportInitialize)(this.destinationPathEdit.Settings)).BeginInit();
			((ISupportInitialize)(this.sourcePathEdit.Settings)).BeginInit();
			this.SuspendLayout();
			//
			// existingFileHandlingMode
			//
			this.existingFileHandlingMode.Location = new Point(148, 184);
			this.existingFileHandlingMode.Margin = new Padding(3, 2, 3, 2);
			this.existingFileHandlingMode.Name = StringTable.ReadString(83702);
			this.existingFileHandlingMode.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.existingFileHandlingMode.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.existingFileHandlingMode.Size = new Size(171, 20);
			this.existingFileHandlingMode.TabIndex = 8;
			//
			// labelDirectory
			//
			this.labelDirectory.Location = new Point(14, 187);
			this.labelDirectory.Margin = new Padding(3, 2, 3, 2);
			this.labelDirectory.Name = StringTable.ReadString(24541);
			this.labelDirectory.Size = new Size(119, 13);
			this.labelDirectory.TabIndex = 7;
			this.labelDirectory.Text = StringTable.ReadString(83751);
			//
			// moveCheckEdit
			//
			this.moveCheckEdit.Location = new Point(93, 15);
			this.moveCheckEdit.Margin = new Padding(3, 2, 3, 2);
			this.moveCheckEdit.Name = StringTable.ReadString(83806);
			this.moveCheckEdit.Properties.Appearance.Font = new Font(StringTable.ReadString(13347), 7.8F, FontStyle.Bold);
			this.moveCheckEdit.Properties.Appearance.Options.UseFont = true;
			this.moveCheckEdit.Properties.Caption = StringTable.ReadString(77986);
			this.moveCheckEdit.Properties.CheckStyle = CheckStyles.Radio;
			this.moveCheckEdit.Properties.RadioGroupIndex = 0;
			this.moveCheckEdit.Size = new Size(96, 19);
			this.moveCheckEdit.TabIndex = 1;
			this.moveCheckEdit.TabStop = false;
			//
			// copyCheckEdit
			//
			this.copyCheckEdit.Location = new Point(14, 15);
			this.copyCheckEdit.Margin = new Padding(3, 2, 3, 2);
			this.copyCheckEdit.Name = StringTable.ReadString(83821);
			this.copyCheckEdit.Properties.Appearance.Font = new Font(StringTable.ReadString(13347), 7.8F, FontStyle.Bold);
			this.copyCheckEdit.Properties.Appearance.Options.UseFont = true;
			this.copyCheckEdit.Properties.Caption = StringTable.ReadString(77995);
			this.copyCheckEdit.Properties.CheckStyle = CheckStyles.Radio;
			this.copyCheckEdit.Properties.RadioGroupIndex = 0;
			this.copyCheckEdit.Size = new Size(75, 19);
			this.copyCheckEdit.TabIndex = 0;
			this.copyCheckEdit.TabStop = false;
			//
			// forceDestinationDirectoriesCheckEdit
			//
			this.forceDestinationDirectoriesCheckEdit.Location = new Point(14, 148);
			this.forceDestinationDirectoriesCheckEdit.Margin = new Padding(3, 2, 3, 2);
			this.forceDestinationDirectoriesCheckEdit.Name = StringTable.ReadString(83836);
			this.forceDestinationDirectoriesCheckEdit.Properties.Caption = StringTable.ReadString(83893);
			this.forceDestinationDirectoriesCheckEdit.Size = new Size(285, 19);
			this.forceDestinationDirectoriesCheckEdit.TabIndex = 6;
			//
			// labelNameHint
			//
			this.labelNameHint.Location = new Point(14, 100);
			this.labelNameHint.Margin = new Padding(3, 2, 3, 2);
			this.labelNameHint.Name = StringTable.ReadString(24394);
			this.labelNameHint.Size = new Size(73, 13);
			this.labelNameHint.TabIndex = 4;
			this.labelNameHint.Text = StringTable.ReadString(83962);
			//
			// connectionLabel
			//
			this.connectionLabel.Location = new Point(14, 49);
			this.connectionLabel.Margin = new Padding(3, 2, 3, 2);
			this.connectionLabel.Name = StringTable.ReadString(24017);
			this.connectionLabel.Size = new Size(52, 13);
			this.connectionLabel.TabIndex = 2;
			this.connectionLabel.Text = StringTable.ReadString(83995);
			//
			// destinationPathEdit
			//
			this.destinationPathEdit.AllowDrop = true;
			this.destinationPathEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.destinationPathEdit.Location = new Point(14, 118);
			this.destinationPathEdit.Margin = new Padding(3, 2, 3, 2);
			this.destinationPathEdit.Name = StringTable.ReadString(84018);
			this.destinationPathEdit.Settings.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo),
				new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, (Image)resources.GetObject(StringTable.ReadString(84047)), new KeyShortcut(Keys.None), serializableAppearanceObject1, "", StringTable.ReadString(4240), null, true)});
			this.destinationPathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.destinationPathEdit.Settings.UseFileDialog = true;
			this.destinationPathEdit.Settings.TextEditStyle = TextEditStyles.Standard;
			this.destinationPathEdit.Size = new Size(487, 20);
			this.destinationPathEdit.TabIndex = 5;
			//
			// sourcePathEdit
			//
			this.sourcePathEdit.AllowDrop = true;
			this.sourcePathEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.sourcePathEdit.Location = new Point(14, 67);
			this.sourcePathEdit.Margin = new Padding(3, 2, 3, 2);
			this.sourcePathEdit.Name = StringTable.ReadString(84114);
			this.sourcePathEdit.Settings.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo),
				new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, (Image)resources.GetObject(StringTable.ReadString(84133)), new KeyShortcut(Keys.None), serializableAppearanceObject2, "", StringTable.ReadString(4240), null, true)});
			this.sourcePathEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.sourcePathEdit.Settings.UseFileDialog = true;
			this.sourcePathEdit.Settings.TextEditStyle = TextEditStyles.Standard;
			this.sourcePathEdit.Size = new Size(487, 20);
			this.sourcePathEdit.TabIndex = 3;
			//
			// CopyOrMoveFileSettingsControl
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.existingFileHandlingMode);
			this.Controls.Add(this.labelDirectory);
			this.Controls.Add(this.moveCheckEdit);
			this.Controls.Add(this.copyCheckEdit);
			this.Controls.Add(this.forceDestinationDirectoriesCheckEdit);
			this.Controls.Add(this.destinationPathEdit);
			this.Controls.Add(this.sourcePathEdit);
			this.Controls.Add(this.labelNameHint);
			this.Controls.Add(this.connectionLabel);
			this.Margin = new Padding(3, 2, 3, 2);
			this.Name = StringTable.ReadString(84190);
			this.Size = new Size(521, 255);
			((ISupportInitialize)(this.existingFileHandlingMode.Properties)).EndInit();
			((ISupportInitialize)(this.moveCheckEdit.Properties)).EndInit();
			((ISupportInitialize)(this.copyCheckEdit.Properties)).EndInit();
			((ISupportInitialize)(this.forceDestinationDirectoriesCheckEdit.Properties)).EndInit();
			((ISupportInitialize)(this.destinationPathEdit.Settings)).EndInit();
			((ISupportInitialize)(this.sourcePathEdit.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
