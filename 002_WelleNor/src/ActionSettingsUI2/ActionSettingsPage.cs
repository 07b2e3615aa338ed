/*
 * Settings page that binds a combo box of actions to a HasActionEnded settings object, on top of
 * the base condition page. UpdateUIFromSettings fills the box from the object's owner and xml, and
 * UpdateSettingsFromUI writes the chosen value back to xml, each after the base class has handled
 * its own fields.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class ActionSettingsPage : ConditionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private ActionComboBoxEdit actionComboBoxEdit;
		private DevExpress.XtraEditors.LabelControl labelNameHint;

		public ActionSettingsPage()
		{
			InitializeComponent();
		}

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

		private void InitializeComponent()
		{
			this.actionComboBoxEdit = new ActionComboBoxEdit();
			this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.actionComboBoxEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.actionComboBoxEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.actionComboBoxEdit.Location = new System.Drawing.Point(15, 77);
			this.actionComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.actionComboBoxEdit.Name = StringTable.ReadString(91151);
			this.actionComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.actionComboBoxEdit.Properties.DropDownRows = 20;
			this.actionComboBoxEdit.Size = new System.Drawing.Size(459, 20);
			this.actionComboBoxEdit.TabIndex = 2;
			this.labelNameHint.Location = new System.Drawing.Point(15, 59);
			this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelNameHint.Name = StringTable.ReadString(24394);
			this.labelNameHint.Size = new System.Drawing.Size(66, 13);
			this.labelNameHint.TabIndex = 1;
			this.labelNameHint.Text = StringTable.ReadString(91180);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.actionComboBoxEdit);
			this.Controls.Add(this.labelNameHint);
			this.Name = StringTable.ReadString(91209);
			this.Size = new System.Drawing.Size(495, 263);
			this.Controls.SetChildIndex(this.labelNameHint, 0);
			this.Controls.SetChildIndex(this.actionComboBoxEdit, 0);
			((System.ComponentModel.ISupportInitialize)(this.actionComboBoxEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public override void UpdateSettingsFromUI()
		{
			base.UpdateSettingsFromUI();
			// ActionSettings must be a HasActionEnded here, since any other type yields null and
			// the next line then throws.
			Actions.HasActionEnded e = ActionSettings as Actions.HasActionEnded;

			e.xml = this.actionComboBoxEdit.GetValue();
		}
		public override void UpdateUIFromSettings()
		{
			base.UpdateUIFromSettings();
			Actions.HasActionEnded e = ActionSettings as Actions.HasActionEnded;
			this.actionComboBoxEdit.SetEditValueSync(e.owner, e.xml, "");
		}
	}
}
