/*
 * Edits the Source, File and AllFiles values of a CSVFileIterator through three editors.
 * UpdateUIFromSettings copies those values into the editors, and UpdateSettingsFromUI writes them
 * back to the same object.
 */
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings editor for the CSV file iterator action.
	/// </summary>
	internal sealed class CsvFileIteratorSettingsUI : ActionSettingsControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PathPopupEditor cFile;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private DevExpress.XtraEditors.LabelControl labelNameHint;
		/// <summary>
		/// Multi-select is turned on for this editor, so its text can name several source files,
		/// unlike cFile.
		/// </summary>
		private PathPopupEditor cSource;
		private DevExpress.XtraEditors.CheckEdit cAllFiles;

		/// <summary>
		/// InitializeComponent creates the editors, so it must run before either Update method
		/// reads or writes them.
		/// </summary>
		public CsvFileIteratorSettingsUI()
		{

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public override void UpdateSettingsFromUI()
		{
			// The "as" cast yields null for any other settings type, and the assignments below
			// would then throw.
			WelleNor.Actions.CSVFileIterator fileiterator
				= ActionSettings as WelleNor.Actions.CSVFileIterator;
			fileiterator.Source = cSource.Text;
			fileiterator.File = cFile.Text;
			fileiterator.AllFiles = CommonHelpers.GetValue(cAllFiles);
		}

		public override void UpdateUIFromSettings()
		{
			CSVFileIterator fileiterator = ActionSettings as CSVFileIterator;
			cSource.Text = fileiterator.Source;
			cFile.Text = fileiterator.File;
			CommonHelpers.SetValue(cAllFiles, fileiterator.AllFiles);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CsvFileIteratorSettingsUI));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			this.cAllFiles = new DevExpress.XtraEditors.CheckEdit();
			this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
			this.cFile = new PathPopupEditor();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			this.cSource = new PathPopupEditor();
			((System.ComponentModel.ISupportInitialize)(this.cAllFiles.Properties)).BeginInit();
			this.cFile.Settings.BeginInit();
			this.cSource.Settings.BeginInit();
			this.SuspendLayout();
			// 
			// cAllFiles
			// 
			this.cAllFiles.Location = new System.Drawing.Point(17, 96);
			this.cAllFiles.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cAllFiles.Name = "cAllFiles";
			this.cAllFiles.Properties.Caption = ((string)(resources.GetObject("cAllFiles.Properties.Caption")));
			this.cAllFiles.Size = new System.Drawing.Size(297, 19);
			this.cAllFiles.TabIndex = 4;
			// 
			// cFile
			// 
			this.cFile.TabStop = true;
			this.cFile.Location = new System.Drawing.Point(78, 60);
			this.cFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cFile.Name = "cFile";
			this.cFile.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cFile.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.cFile.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cFile.Size = new System.Drawing.Size(150, 20);
			this.cFile.TabIndex = 3;
			// 
			// labelNameHint
			// 
			this.labelNameHint.Location = new System.Drawing.Point(12, 11);
			this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelNameHint.Name = "label1";
			this.labelNameHint.Size = new System.Drawing.Size(63, 13);
			this.labelNameHint.TabIndex = 0;
			this.labelNameHint.Text = "Source Files";
			// 
			// connectionLabel
			// 
			this.connectionLabel.Location = new System.Drawing.Point(15, 62);
			this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionLabel.Name = "label3";
			this.connectionLabel.Size = new System.Drawing.Size(41, 13);
			this.connectionLabel.TabIndex = 2;
			this.connectionLabel.Text = "Generate";
			// 
			// cSource
			// 
			this.cSource.TabStop = true;
			this.cSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cSource.Location = new System.Drawing.Point(12, 28);
			this.cSource.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cSource.Name = "cSource";
			this.cSource.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("cSource.Button2"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
			this.cSource.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.cSource.Settings.MultiSelect = true;
			this.cSource.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cSource.Size = new System.Drawing.Size(480, 20);
			this.cSource.TabIndex = 1;
			// 
			// CsvFileIteratorSettingsUI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cAllFiles);
			this.Controls.Add(this.cFile);
			this.Controls.Add(this.labelNameHint);
			this.Controls.Add(this.connectionLabel);
			this.Controls.Add(this.cSource);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "CsvFileIteratorSettingsUI";
			this.Size = new System.Drawing.Size(514, 138);
			((System.ComponentModel.ISupportInitialize)(this.cAllFiles.Properties)).EndInit();
			this.cFile.Settings.EndInit();
			this.cSource.Settings.EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
