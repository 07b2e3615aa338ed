
/*
 * Edits a Comment action's _friendlyNameComment in a text editor: UpdateUIFromSettings loads the
 * stored value and UpdateSettingsFromUI writes the edited text back.
 */
namespace WelleNor.ActionSettingsUI2
{
	internal sealed class CommentSettingsUI : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private FileListEditor commentText;

		public CommentSettingsUI()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer container only on explicit disposal, not from a finalizer, then
		/// defers to the base class.
		/// </summary>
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

		/// <summary>
		/// The editor is anchored on all four sides, so it stretches when the control resizes.
		/// </summary>
		private void InitializeComponent()
		{
			this.commentText = new FileListEditor();
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			this.SuspendLayout();
			// 
			// commentText
			// 
			this.commentText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.commentText.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.commentText.Location = new System.Drawing.Point(13, 29);
			this.commentText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.commentText.Name = StringTable.ReadString(108057);
			this.commentText.Size = new System.Drawing.Size(449, 153);
			this.commentText.TabIndex = 1;
			// 
			// connectionLabel
			// 
			this.connectionLabel.Location = new System.Drawing.Point(13, 11);
			this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionLabel.Name = StringTable.ReadString(24017);
			this.connectionLabel.Size = new System.Drawing.Size(49, 13);
			this.connectionLabel.TabIndex = 0;
			this.connectionLabel.Text = StringTable.ReadString(108072);
			// 
			// CommentSettingsUI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.commentText);
			this.Controls.Add(this.connectionLabel);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = StringTable.ReadString(108089);
			this.Size = new System.Drawing.Size(477, 197);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public override void UpdateSettingsFromUI()
		{
			// ActionSettings must be a Comment step here; otherwise the as cast yields null
			// and the next line throws NullReferenceException.
			WelleNor.Actions.Comment C = ActionSettings as WelleNor.Actions.Comment;
			C._friendlyNameComment = commentText.ReadText();
		}

		public override void UpdateUIFromSettings()
		{
			WelleNor.Actions.Comment C = ActionSettings as WelleNor.Actions.Comment;
			commentText.SetText(C._friendlyNameComment);
		}
	}
}
