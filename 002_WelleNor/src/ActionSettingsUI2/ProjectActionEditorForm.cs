using System.Windows.Forms;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Dialog for the properties of an action list: the variables it defines for its actions.
	/// The list changes only in CopyValueToAction, which the caller runs after OK.
	/// </summary>
	internal sealed class ProjectActionEditorForm : DevExpress.XtraEditors.XtraForm
	{
		private readonly ProjectActionList actionList;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl variablesLabel;
		private VariableListControl variablesEdit;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;

		internal ProjectActionEditorForm(ProjectActionList list)
		{
			actionList = list;
			InitializeComponent();
			Text = "Properties of " + list.Name;
			variablesEdit.SetValue(list.ProjectSettings);
		}

		/// <summary>
		/// Writes the variables shown into the action list.
		/// </summary>
		internal void CopyValueToAction()
		{
			actionList.ProjectSettings.OverwriteBy(variablesEdit.GetValue());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.variablesLabel = new DevExpress.XtraEditors.LabelControl();
			this.variablesEdit = new VariableListControl();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.variablesLabel.Location = new System.Drawing.Point(12, 12);
			this.variablesLabel.Name = "variablesLabel";
			this.variablesLabel.Text = "Variables of the list (one name=value per line):";
			this.variablesEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.variablesEdit.Location = new System.Drawing.Point(12, 32);
			this.variablesEdit.Name = "variablesEdit";
			this.variablesEdit.Size = new System.Drawing.Size(416, 200);
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(272, 244);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 25);
			this.okButton.Text = "OK";
			this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(353, 244);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 25);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(440, 281);
			this.Controls.Add(this.variablesLabel);
			this.Controls.Add(this.variablesEdit);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.Name = "ProjectActionEditorForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
