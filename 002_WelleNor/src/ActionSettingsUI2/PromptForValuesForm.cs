using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// The dialog of a Prompt For Values step: its message, then one editor per value, chosen by
	/// the value's type (a date, a folder, a check box, a list to pick from, several lines, else a
	/// line of text). Each editor shows the value the step read from its variable; OK writes the
	/// edited values back into the step's items.
	/// </summary>
	internal sealed class PromptForValuesForm : DevExpress.XtraEditors.XtraForm
	{
		private readonly WelleNor.Actions.PromptForValues action;
		private readonly List<BaseEditorControl> editors = new List<BaseEditorControl>();
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl messageLabel;
		private System.Windows.Forms.Panel editorPanel;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;

		public PromptForValuesForm(WelleNor.Actions.PromptForValues action)
		{
			this.action = action;
			InitializeComponent();
		}

		/// <summary>
		/// The editor for a value of the given type.
		/// </summary>
		private static BaseEditorControl CreateEditor(WelleNor.Actions.ValueType valueType)
		{
			switch (valueType)
			{
			case WelleNor.Actions.ValueType.Date:
				return new DateEditForm();
			case WelleNor.Actions.ValueType.FolderPicker:
				return new PathEditorForm();
			case WelleNor.Actions.ValueType.CheckBox:
				return new CheckEditPanel();
			case WelleNor.Actions.ValueType.ListPicker:
				return new SftpDownloadPageControl();
			case WelleNor.Actions.ValueType.MultiLineText:
				return new MessageDialog();
			default:
				TextValuePage page = new TextValuePage();
				page.ValueEdit.Properties.UseSystemPasswordChar = valueType == WelleNor.Actions.ValueType.PasswordText;
				return page;
			}
		}

		/// <summary>
		/// Shows the step's title and message and one editor per item, each loaded from its item.
		/// </summary>
		private void FormLoad(object sender, EventArgs e)
		{
			this.Text = action.PromptTitle;
			this.messageLabel.Text = action.PromptMessage;
			// Docked to the top in reverse order, so the first item ends up at the top.
			for (int i = action.items.Count - 1; i >= 0; i--)
			{
				BaseEditorControl editor = CreateEditor(action.items[i].valueType);
				editor.EditState = action.items[i];
				editor.Dock = DockStyle.Top;
				editor.RestoreState();
				editorPanel.Controls.Add(editor);
				editors.Insert(0, editor);
			}
		}

		/// <summary>
		/// Only OK writes the editors back; Cancel leaves the items as they were.
		/// </summary>
		private void FormClosingHandler(object sender, FormClosingEventArgs e)
		{
			if (this.DialogResult != DialogResult.OK)
				return;
			foreach (BaseEditorControl editor in editors)
				editor.SaveState();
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
			this.messageLabel = new DevExpress.XtraEditors.LabelControl();
			this.editorPanel = new System.Windows.Forms.Panel();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.messageLabel.Location = new System.Drawing.Point(12, 12);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new System.Drawing.Size(436, 13);
			this.messageLabel.TabIndex = 0;
			this.editorPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.editorPanel.AutoScroll = true;
			this.editorPanel.Location = new System.Drawing.Point(12, 34);
			this.editorPanel.Name = "editorPanel";
			this.editorPanel.Size = new System.Drawing.Size(436, 250);
			this.editorPanel.TabIndex = 1;
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(292, 294);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(373, 294);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(460, 329);
			this.Controls.Add(this.messageLabel);
			this.Controls.Add(this.editorPanel);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PromptForValuesForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.FormClosing += new FormClosingEventHandler(this.FormClosingHandler);
			this.Load += new EventHandler(this.FormLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
