namespace WelleNor.ActionSettingsUI2
{
	partial class ScriptConditionPage
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Creates and initializes a new instance of this class.
		/// </summary>
		public ScriptConditionPage()
		{
			//
			// This method is required to support the Visual Component Designer and should not be modified using the code editor.
			//
			InitializeComponent();
		}

		/// <summary>
		/// Updates settings object from controls in UI.
		/// </summary>
		public override void UpdateSettingsFromUI()
		{
			base.UpdateSettingsFromUI();
			var actionCondition = this.ActionSettings;
			this.scriptControl.ApplyToScript();
		}

		/// <summary>
		/// Updates controls in UI from settings.
		/// </summary>
		public override void UpdateUIFromSettings()
		{
			base.UpdateUIFromSettings();
			WelleNor.Actions.ScriptCondition actionCondition = (this.ActionSettings as WelleNor.Actions.ScriptCondition);
			this.scriptControl.LoadScript(actionCondition.script, actionCondition);
		}


		/// <summary>
		/// Releases the unmanaged resources used by this control and optionally releases the 
		/// managed resources.
		/// </summary>
		/// <param name="disposing">
		/// True to release both managed and unmanaged resources; false to release only unmanaged 
		/// resources.
		/// </param>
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

		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private ScriptEditorControl scriptControl;

		/// <summary>
		/// Initializes required properties of this control.
		/// </summary>
		private void InitializeComponent()
		{
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			this.scriptControl = new ScriptEditorControl();
			this.SuspendLayout();
			// 
			// connectionLabel
			// 
			this.connectionLabel.Location = new System.Drawing.Point(15, 41);
			this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionLabel.Name = "label1";
			this.connectionLabel.Size = new System.Drawing.Size(31, 13);
			this.connectionLabel.TabIndex = 1;
			this.connectionLabel.Text = "Return LastActionStatus object containing TrueValue / FalseValue statuses and re" +
   "lated error message (or null) to define action condition result.";
			// 
			// scriptControl
			// 
			this.scriptControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
			this.scriptControl.Location = new System.Drawing.Point(15, 58);
			this.scriptControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.scriptControl.Name = "scriptControl";
			this.scriptControl.Size = new System.Drawing.Size(575, 229);
			this.scriptControl.TabIndex = 2;
			// 
			// ActionFlowCondition
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.scriptControl);
			this.Controls.Add(this.connectionLabel);
			this.Name = "ActionFlowCondition";
			this.Size = new System.Drawing.Size(592, 290);
			this.Controls.SetChildIndex(this.connectionLabel, 0);
			this.Controls.SetChildIndex(this.scriptControl, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
