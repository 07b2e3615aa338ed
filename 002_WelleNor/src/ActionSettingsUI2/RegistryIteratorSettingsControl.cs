/*
 * A settings panel for a RegistryIteratorAction that moves the chosen hive, registry type and
 * subkey path between three editors and the action object. UpdateUIFromSettings fills the editors
 * from the action, and UpdateSettingsFromUI writes their current values back. Both methods cast
 * ActionSettings to RegistryIteratorAction.
 */
#region

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelleNor.Actions;
using Microsoft.Win32;

#endregion

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class RegistryIteratorSettingsControl : ActionSettingsControl
	{
		#region Constructors / Destructor

		/// <summary>
		/// Builds the editors and labels through InitializeComponent; no values are shown until
		/// UpdateUIFromSettings is called.
		/// </summary>
		public RegistryIteratorSettingsControl()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on explicit disposal, not from a finalizer.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.registryTypeComboBox = new EnumComboBox();
			this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
			this.registryHivePicker = new EnumComboBox();
			this.registryPathTextBox = new PathPopupEditor();
			this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.registryTypeComboBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.registryHivePicker.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.registryPathTextBox.Settings)).BeginInit();
			this.SuspendLayout();
			// 
			// registryTypeComboBox
			// 
			this.registryTypeComboBox.Location = new System.Drawing.Point(13, 29);
			this.registryTypeComboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.registryTypeComboBox.Name = "registryTypeComboBox";
			this.registryTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.registryTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.registryTypeComboBox.Size = new System.Drawing.Size(148, 20);
			this.registryTypeComboBox.TabIndex = 1;
			// 
			// labelDirectory
			// 
			this.labelDirectory.Location = new System.Drawing.Point(13, 11);
			this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelDirectory.Name = "label4";
			this.labelDirectory.Size = new System.Drawing.Size(69, 13);
			this.labelDirectory.TabIndex = 0;
			this.labelDirectory.Text = "Registry type:";
			// 
			// registryHivePicker
			// 
			this.registryHivePicker.Location = new System.Drawing.Point(13, 72);
			this.registryHivePicker.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.registryHivePicker.Name = "registryHivePicker";
			this.registryHivePicker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.registryHivePicker.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.registryHivePicker.Size = new System.Drawing.Size(200, 20);
			this.registryHivePicker.TabIndex = 3;
			// 
			// registryPathTextBox
			// 
			this.registryPathTextBox.TabStop = true;
			this.registryPathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.registryPathTextBox.Location = new System.Drawing.Point(13, 116);
			this.registryPathTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.registryPathTextBox.Name = "registryPathTextBox";
			this.registryPathTextBox.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.registryPathTextBox.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.registryPathTextBox.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.registryPathTextBox.Size = new System.Drawing.Size(451, 20);
			this.registryPathTextBox.TabIndex = 5;
			// 
			// labelNameHint
			// 
			this.labelNameHint.Location = new System.Drawing.Point(13, 98);
			this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelNameHint.Name = "label2";
			this.labelNameHint.Size = new System.Drawing.Size(69, 13);
			this.labelNameHint.TabIndex = 4;
			this.labelNameHint.Text = "Registry path:";
			// 
			// connectionLabel
			// 
			this.connectionLabel.Location = new System.Drawing.Point(13, 55);
			this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionLabel.Name = "label1";
			this.connectionLabel.Size = new System.Drawing.Size(51, 13);
			this.connectionLabel.TabIndex = 2;
			this.connectionLabel.Text = "Registry hive:";
			// 
			// RegistryIteratorSettingsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.registryTypeComboBox);
			this.Controls.Add(this.labelDirectory);
			this.Controls.Add(this.registryHivePicker);
			this.Controls.Add(this.registryPathTextBox);
			this.Controls.Add(this.labelNameHint);
			this.Controls.Add(this.connectionLabel);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "RegistryIteratorActionUI";
			this.Size = new System.Drawing.Size(477, 168);
			((System.ComponentModel.ISupportInitialize)(this.registryTypeComboBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.registryHivePicker.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.registryPathTextBox.Settings)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Private fields

		private IContainer components;
		private LabelControl labelDirectory;
		private LabelControl labelNameHint;
		private EnumComboBox registryHivePicker;
		private PathPopupEditor registryPathTextBox;
		private EnumComboBox registryTypeComboBox;
		private LabelControl connectionLabel;

		#endregion

		#region Overrided functions

		public override void UpdateSettingsFromUI()
		{
			// Assumes ActionSettings holds a RegistryIteratorAction; the as cast gives null for
			// any other type.
			RegistryIteratorAction settings = (object)this.ActionSettings as RegistryIteratorAction;

			settings.hive = this.registryHivePicker.GetValue<RegistryHive>();
			// The path text is stored exactly as typed, with no trimming or checking.
			settings.subKeyPath = this.registryPathTextBox.Text;
			settings.registryType = this.registryTypeComboBox.GetValue<RegistryType>();
		}

		public override void UpdateUIFromSettings()
		{
			RegistryIteratorAction settings = (object)this.ActionSettings as RegistryIteratorAction;
			this.registryHivePicker.SetValue<RegistryHive>(settings.hive, 
				new RegistryHive[] { RegistryHive.DynData });

			this.registryPathTextBox.Text = settings.subKeyPath;
			this.registryTypeComboBox.SetValue<RegistryType>(settings.registryType);
		}

		#endregion
	}
}
