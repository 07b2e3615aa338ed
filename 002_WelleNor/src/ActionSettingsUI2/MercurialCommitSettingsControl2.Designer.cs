namespace WelleNor.ActionSettingsUI2
{
    sealed partial class MercurialCommitSettingsControl2
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.mercurialFileSpecEditor = new WelleNor.ActionSettingsUI.MercurialPatternEditor();
            this.SuspendLayout();
            // 
            // mercurialFileSpecEditor
            // 
            this.mercurialFileSpecEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mercurialFileSpecEditor.Location = new System.Drawing.Point(13, 12);
            this.mercurialFileSpecEditor.Name = "mercurialFileSpecEditor";
            this.mercurialFileSpecEditor.Size = new System.Drawing.Size(420, 349);
            this.mercurialFileSpecEditor.TabIndex = 0;
            // 
            // MercurialCommitSettingsControl2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mercurialFileSpecEditor);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MercurialCommit";
            this.Size = new System.Drawing.Size(448, 376);
            this.ResumeLayout(false);

        }

        #endregion

        private WelleNor.ActionSettingsUI.MercurialPatternEditor mercurialFileSpecEditor;
    }
}
