using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.ActionSettingsUI {
	public sealed class MercurialPatternEditor : DevExpress.XtraEditors.XtraUserControl {
		
		private IContainer components;
		private FileListEditor leftFilterEditor;
		private FileListEditor rightFilterEditor;
		private LabelControl connectionLabel;
		private LabelControl rightHeaderLabel;
		
		public MercurialPatternEditor() {
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.connectionLabel = new LabelControl();
			this.rightHeaderLabel = new LabelControl();
			this.rightFilterEditor = new FileListEditor();
			this.leftFilterEditor = new FileListEditor();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.connectionLabel.Location = new Point(3, 3);
			this.connectionLabel.Name = "label1";
			this.connectionLabel.Size = new Size(79, 13);
			this.connectionLabel.TabIndex = 0;
			this.connectionLabel.Text = "Add these files";
			// 
			// label2
			// 
			this.rightHeaderLabel.Location = new Point(240, 3);
			this.rightHeaderLabel.Name = "RightFilterHeader";
			this.rightHeaderLabel.Size = new Size(81, 13);
			this.rightHeaderLabel.TabIndex = 2;
			this.rightHeaderLabel.Text = "To these files";
			// 
			// RightFilterEditor
			// 
			this.rightFilterEditor.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
			this.rightFilterEditor.SetFileFilter(FileFilterType.AllFiles);
			this.rightFilterEditor.Location = new Point(240, 21);
			this.rightFilterEditor.Margin = new Padding(3, 2, 3, 2);
			this.rightFilterEditor.Name = "RightFilterEditor";
			this.rightFilterEditor.Size = new Size(212, 153);
			this.rightFilterEditor.TabIndex = 3;
			// 
			// LeftFilterEditor
			// 
			this.leftFilterEditor.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left));
			this.leftFilterEditor.SetFileFilter(FileFilterType.AllFiles);
			this.leftFilterEditor.Location = new Point(3, 21);
			this.leftFilterEditor.Margin = new Padding(3, 2, 3, 2);
			this.leftFilterEditor.Name = "LeftFilterEditor";
			this.leftFilterEditor.Size = new Size(221, 153);
			this.leftFilterEditor.TabIndex = 1;
			// 
			// MercurialPatternEditor
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.rightHeaderLabel);
			this.Controls.Add(this.connectionLabel);
			this.Controls.Add(this.rightFilterEditor);
			this.Controls.Add(this.leftFilterEditor);
			this.Name = "MercurialPatternEditor";
			this.Size = new Size(455, 176);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		internal void LoadFromAction(
				WelleNor.Actions.MercurialFileSpecAction action) {
			this.leftFilterEditor.SetText(action.FileSpec);
			this.rightFilterEditor.SetText(action.RightPatterns);
		}
		internal void SaveToAction(
				WelleNor.Actions.MercurialFileSpecAction action) {
			this.leftFilterEditor.ReadLines(action.FileSpec);
			this.rightFilterEditor.ReadLines(action.RightPatterns);
		}
	}
}
