namespace WelleNor.ActionSettingsUI2
{
    partial class ScriptEditorControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.ComboBoxEdit cbLanguage;
        internal ActiproSoftware.SyntaxEditor.SyntaxEditor CodeEditor;
        internal Script CurrentScript;
        private WelleNor.Actions.Action actionp;

        private System.Windows.Forms.IButtonControl DefaultButton;

        public ScriptEditorControl()
        {
            InitializeComponent();
            ActiproSoftware.SyntaxEditor.AddOns.DotNet.DotNetSyntaxLanguage.Register(this.CodeEditor, true);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            ActiproSoftware.SyntaxEditor.Document document1 = new ActiproSoftware.SyntaxEditor.Document();
            this.cbLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CodeEditor = new ActiproSoftware.SyntaxEditor.SyntaxEditor();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbLanguage
            // 
            this.cbLanguage.Location = new System.Drawing.Point(3, 2);
            this.cbLanguage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbLanguage.Size = new System.Drawing.Size(232, 20);
            this.cbLanguage.TabIndex = 0;
            this.cbLanguage.SelectedIndexChanged += new System.EventHandler(this.cbLanguage_SelectedIndexChanged);
            // 
            // CodeEditor
            // 
            this.CodeEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CodeEditor.Document = document1;
            this.CodeEditor.IsIndicatorMarginVisible = false;
            this.CodeEditor.Location = new System.Drawing.Point(3, 25);
            this.CodeEditor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CodeEditor.Name = "semInitialization";
            this.CodeEditor.Size = new System.Drawing.Size(523, 306);
            this.CodeEditor.TabIndex = 1;
            this.CodeEditor.UseHighlightSelectionAdornmentStyle = true;
            this.CodeEditor.ViewWordWrap = ActiproSoftware.SyntaxEditor.WordWrapType.Character;
            this.CodeEditor.ViewEndOfLineMarker = true;
            this.CodeEditor.Validating += new System.ComponentModel.CancelEventHandler(this.CodeEditor_Validating);
            this.CodeEditor.Enter += new System.EventHandler(this.CodeEditor_Enter);
            // 
            // ScriptEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CodeEditor);
            this.Controls.Add(this.cbLanguage);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ScriptingLanguageEditor";
            this.Size = new System.Drawing.Size(529, 333);
            this.Load += new System.EventHandler(this.ScriptEditorControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void ScriptEditorControl_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.DefaultButton = this.ParentForm.AcceptButton;     
            }
            catch         
            {         
            }
            this.CodeEditor.Document.LanguageData = StatusMessages.ProjectResolver;
        }
    }
}
