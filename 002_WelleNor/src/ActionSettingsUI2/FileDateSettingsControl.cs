/*
 * Panel for editing a file date condition: which file timestamp to compare, the comparison
 * operator and the date/time text. LoadFromSettings copies the FileDateSettings object into the
 * controls, and SaveToSettings copies the controls back into it. Each method first runs the base
 * panel's version, then reads Settings as FileDateSettings.
 */
namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using WelleNor.ActionSettingsUI;

	internal sealed class FileDateSettingsControl : FtpSettingsPanel
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.DateEdit dateField;
		private DevExpress.XtraEditors.LabelControl labelDirectory;
		private DevExpress.XtraEditors.CheckEdit checkDateModified;
		private DevExpress.XtraEditors.CheckEdit checkDateCreated;
		private DevExpress.XtraEditors.CheckEdit checkDateAccessed;
		private EnumComboBox dropdown;

		public FileDateSettingsControl()
		{
			InitializeComponent();
		}

		public override void SaveToSettings()
		{
			base.SaveToSettings();

			FileDateSettings cond = Settings as FileDateSettings;
			
			// The three check editors share radio group 0, so only one is checked at a time; if
			// none is checked, CompareDateType keeps its previous value.
			if (checkDateModified.Checked)
				cond.CompareDateType = FileDateType.DateModified;
			else if (checkDateAccessed.Checked)
				cond.CompareDateType = FileDateType.DateAccessed;
			else if (checkDateCreated.Checked)
				cond.CompareDateType = FileDateType.DateCreated;

			cond.Comparison = dropdown.GetValue<Actions.ComparisonOperator>();
			// The date is stored as the editor's masked text, not as a DateTime value.
			cond.CompareDate = dateField.Text;
		}

		public override void LoadFromSettings()
		{
			base.LoadFromSettings();

			FileDateSettings cond = Settings as FileDateSettings;
			// A CompareDateType outside these three cases leaves the radio buttons unchanged.
			switch (cond.CompareDateType)
			{
				case FileDateType.DateModified:
					checkDateModified.Checked = true;
					break;
				case FileDateType.DateCreated:
					checkDateCreated.Checked = true;
					break;
				case FileDateType.DateAccessed:
					checkDateAccessed.Checked = true;
					break;
			}

			// These three operators are left out of the dropdown.
			dropdown.SetValue(cond.Comparison, new Actions.ComparisonOperator[] { Actions.ComparisonOperator.GreaterThanOrEqualTo, Actions.ComparisonOperator.LessThanOrEqualTo, Actions.ComparisonOperator.NotEqualTo });
			// Text is assigned after the operator so the editor's mask formats the stored string
			// on display.
			dateField.Text = cond.CompareDate;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.dateField = new DevExpress.XtraEditors.DateEdit();
			this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
			this.checkDateModified = new DevExpress.XtraEditors.CheckEdit();
			this.checkDateCreated = new DevExpress.XtraEditors.CheckEdit();
			this.checkDateAccessed = new DevExpress.XtraEditors.CheckEdit();
			this.dropdown = new EnumComboBox();
			((System.ComponentModel.ISupportInitialize)(this.dateField.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateField.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDateModified.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDateCreated.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDateAccessed.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dropdown.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// dateField
			// 
			this.dateField.EditValue = null;
			this.dateField.Location = new System.Drawing.Point(20, 129);
			this.dateField.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.dateField.Name = "dateField";
			this.dateField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateField.Properties.Mask.EditMask = StringTable.ReadString(19370);
			this.dateField.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dateField.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
			this.dateField.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
			this.dateField.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateField.Size = new System.Drawing.Size(227, 20);
			this.dateField.TabIndex = 1;
			// 
			// label1
			// 
			this.labelDirectory.Location = new System.Drawing.Point(20, 112);
			this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelDirectory.Name = "label1";
			this.labelDirectory.Size = new System.Drawing.Size(49, 13);
			this.labelDirectory.TabIndex = 4;
			this.labelDirectory.Text = "Date/time:";
			// 
			// checkDateModified
			// 
			this.checkDateModified.Location = new System.Drawing.Point(18, 55);
			this.checkDateModified.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkDateModified.Name = "checkDateModified";
			this.checkDateModified.Properties.Caption = "Date modified";
			this.checkDateModified.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkDateModified.Properties.RadioGroupIndex = 0;
			this.checkDateModified.Size = new System.Drawing.Size(111, 19);
			this.checkDateModified.TabIndex = 5;
			this.checkDateModified.TabStop = false;
			// 
			// checkDateCreated
			// 
			this.checkDateCreated.Location = new System.Drawing.Point(260, 55);
			this.checkDateCreated.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkDateCreated.Name = "checkDateCreated";
			this.checkDateCreated.Properties.Caption = "Date created";
			this.checkDateCreated.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkDateCreated.Properties.RadioGroupIndex = 0;
			this.checkDateCreated.Size = new System.Drawing.Size(105, 19);
			this.checkDateCreated.TabIndex = 6;
			this.checkDateCreated.TabStop = false;
			// 
			// checkDateAccessed
			// 
			this.checkDateAccessed.Location = new System.Drawing.Point(135, 55);
			this.checkDateAccessed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkDateAccessed.Name = "checkDateAccessed";
			this.checkDateAccessed.Properties.Caption = "Date accessed";
			this.checkDateAccessed.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkDateAccessed.Properties.RadioGroupIndex = 0;
			this.checkDateAccessed.Size = new System.Drawing.Size(119, 19);
			this.checkDateAccessed.TabIndex = 7;
			this.checkDateAccessed.TabStop = false;
			// 
			// dropdown
			// 
			this.dropdown.Location = new System.Drawing.Point(20, 78);
			this.dropdown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.dropdown.Name = "dropdown";
			this.dropdown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dropdown.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.dropdown.Size = new System.Drawing.Size(147, 20);
			this.dropdown.TabIndex = 8;
			// 
			// FileDateComparison
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.dropdown);
			this.Controls.Add(this.checkDateAccessed);
			this.Controls.Add(this.checkDateCreated);
			this.Controls.Add(this.checkDateModified);
			this.Controls.Add(this.labelDirectory);
			this.Controls.Add(this.dateField);
			this.Name = "FileDateComparison";
			this.Size = new System.Drawing.Size(413, 167);
			this.Controls.SetChildIndex(this.dateField, 0);
			this.Controls.SetChildIndex(this.labelDirectory, 0);
			this.Controls.SetChildIndex(this.checkDateModified, 0);
			this.Controls.SetChildIndex(this.checkDateCreated, 0);
			this.Controls.SetChildIndex(this.checkDateAccessed, 0);
			this.Controls.SetChildIndex(this.dropdown, 0);
			((System.ComponentModel.ISupportInitialize)(this.dateField.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateField.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDateModified.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDateCreated.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDateAccessed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dropdown.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
