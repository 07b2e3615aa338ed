/*
 * Edits a path value with a caption label and a text box whose button opens a folder browser.
 * SaveState copies the box text into EditState and RestoreState copies it back, together with the
 * caption.
 */
using System.Collections.Generic;
using WelleNor.ActionSettingsUI2;
namespace WelleNor.ActionSettingsUI2 {
	internal sealed class PathEditorForm : BaseEditorControl {
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl captionLabel;
		private DevExpress.XtraEditors.ButtonEdit pathButtonEdit;
		public PathEditorForm () {
			
			InitializeComponent ();
		}
		/// <summary>
		/// Writes whatever is in the box, including text typed by hand, into
		/// EditState.defaultValue.
		/// </summary>
		internal override void SaveState () {
			EditState.defaultValue = pathButtonEdit.Text;
		}
		internal override void RestoreState () {
			// The as cast gives null when the stored default is not a string.
			pathButtonEdit.Text = EditState.defaultValue as string;
			captionLabel.Text = EditState.variableName;
		}
		
		private void pathButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			var file_browser_dialog_result = CommonHelpers.BrowseForFolder ();
			// An empty or null browse result leaves the text already in the box untouched.
			if (!CommonHelpers.IsNullOrEmpty (file_browser_dialog_result)) {
				pathButtonEdit.Text = file_browser_dialog_result;
			}
		}
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose ();
				}
			}
			base.Dispose (disposing);
		}
		private void InitializeComponent() {
			this.captionLabel = new DevExpress.XtraEditors.LabelControl();
			this.pathButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
			((System.ComponentModel.ISupportInitialize)(this.pathButtonEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.captionLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right;
			this.captionLabel.Location = new System.Drawing.Point(0, 3);
			this.captionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.captionLabel.Name = StringTable.ReadString(19347);
			this.captionLabel.Size = new System.Drawing.Size(20, 13);
			this.captionLabel.TabIndex = 1;
			this.captionLabel.Text = StringTable.ReadString(19354);
			this.pathButtonEdit.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right;
			this.pathButtonEdit.Location = new System.Drawing.Point(0, 18);
			this.pathButtonEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pathButtonEdit.Name = StringTable.ReadString(52740);
			this.pathButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton()});
			this.pathButtonEdit.Size = new System.Drawing.Size(430, 20);
			this.pathButtonEdit.TabIndex = 2;
			this.pathButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.pathButtonEdit_ButtonClick);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pathButtonEdit);
			this.Controls.Add(this.captionLabel);
			this.Name = StringTable.ReadString(121423);
			this.Size = new System.Drawing.Size(433, 38);
			((System.ComponentModel.ISupportInitialize)(this.pathButtonEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
