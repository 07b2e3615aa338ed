namespace WelleNor.ActionSettingsUI2
{
	using System.Windows.Forms;

	/// <summary>
	/// The variables an IterateOverVariables step iterates over: one line per variable,
	/// written "name=expression", where the expression gives the values to iterate.
	/// </summary>
	internal sealed class IterateOverVariablesEditor : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl variablesLabel;
		private VariableListControl variablesEdit;

		public IterateOverVariablesEditor()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be an IterateOverVariables; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.IterateOverVariables action = ActionSettings as WelleNor.Actions.IterateOverVariables;
			variablesEdit.SetValue(action.GetVariables());
		}

		/// <summary>
		/// A variable that keeps its name keeps its declaration and takes the new expression; the
		/// others are dropped or added.
		/// </summary>
		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.IterateOverVariables action = ActionSettings as WelleNor.Actions.IterateOverVariables;
			BuildProjectHandle variables = action.GetVariables();
			System.Collections.Generic.List<VariableSetting> edited = new System.Collections.Generic.List<VariableSetting>();
			foreach (VariableSetting variable in variablesEdit.GetValue().GetVariables())
			{
				VariableSetting old = variables.Find(variable.Name);
				if (old == null)
				{
					edited.Add(variable);
				}
				else
				{
					old.Value = variable.Value;
					edited.Add(old);
				}
			}
			variables.Reset();
			foreach (VariableSetting variable in edited)
				variables.Add(variable);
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
			this.variablesLabel = new DevExpress.XtraEditors.LabelControl();
			this.variablesEdit = new VariableListControl();
			this.SuspendLayout();
			this.variablesLabel.Location = new System.Drawing.Point(12, 12);
			this.variablesLabel.Name = "variablesLabel";
			this.variablesLabel.TabIndex = 0;
			this.variablesLabel.Text = "Variables (name=expression):";
			this.variablesEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.variablesEdit.Location = new System.Drawing.Point(12, 30);
			this.variablesEdit.Name = "variablesEdit";
			this.variablesEdit.Size = new System.Drawing.Size(470, 200);
			this.variablesEdit.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.variablesLabel);
			this.Controls.Add(this.variablesEdit);
			this.Name = "IterateOverVariablesEditor";
			this.Size = new System.Drawing.Size(494, 242);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
