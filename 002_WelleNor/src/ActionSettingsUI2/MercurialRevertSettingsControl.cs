/*
 * Lets the user edit a MercurialRevert action with one pattern editor that fills the control.
 * UpdateUIFromSettings passes the action to the editor's LoadFromAction, and UpdateSettingsFromUI
 * passes it to SaveToAction, so the editor does all reading and writing.
 */
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class MercurialRevertSettingsControl : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components = null;
        private WelleNor.ActionSettingsUI.MercurialPatternEditor fileSpecEditor;

		public MercurialRevertSettingsControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public override string GetName()
		{
            // The display name is read from the string table by numeric key, not from a literal.
            return StringTable.ReadString(29097);
		}

        public override void UpdateUIFromSettings() 
        {
            // If ActionSettings holds another action type, the as cast yields null and the editor
            // receives null.
            WelleNor.Actions.MercurialRevert op = ActionSettings as WelleNor.Actions.MercurialRevert;
            fileSpecEditor.LoadFromAction(op);
        }

        public override void UpdateSettingsFromUI() 
        {
            WelleNor.Actions.MercurialRevert op = ActionSettings as WelleNor.Actions.MercurialRevert;
            fileSpecEditor.SaveToAction(op);
        }

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.fileSpecEditor = new WelleNor.ActionSettingsUI.MercurialPatternEditor();
            this.SuspendLayout();
            // 
            // fileSpecEditor
            // 
            this.fileSpecEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.fileSpecEditor.Location = new System.Drawing.Point(12, 16);
            this.fileSpecEditor.Name = "fileSpecEditor";
            this.fileSpecEditor.Size = new System.Drawing.Size(536, 358);
            this.fileSpecEditor.TabIndex = 0;
            // 
            // MercurialRevert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileSpecEditor);
            this.Name = "MercurialRevert";
            this.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Size = new System.Drawing.Size(563, 388);
            this.ResumeLayout(false);
		}
		#endregion


    }
}
