namespace WelleNor.ActionSettingsUI2
{
	using System.Collections.Generic;
	using System.Windows.Forms;

	/// <summary>
	/// The variables of a list iterator and their values: one line per variable, written
	/// "name=value1;value2;...". The iterator runs once per value position.
	/// </summary>
	internal sealed class ListIteratorEditor : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl valuesLabel;
		private FileListEditor valuesEdit;

		public ListIteratorEditor()
		{
			InitializeComponent();
		}

		public override void UpdateUIFromSettings()
		{
			// ActionSettings must be a ListIterator; any other type makes
			// the cast yield null and the next line throw.
			WelleNor.Actions.ListIterator action = ActionSettings as WelleNor.Actions.ListIterator;
			List<string> lines = new List<string>();
			int i = 0;
			foreach (string name in action.GetVariables().GetNames())
			{
				List<string> values = new List<string>();
				if (i < action.columns.Count)
				{
					foreach (object value in action.columns[i])
						values.Add(System.Convert.ToString(value));
				}
				lines.Add(name + "=" + string.Join(";", values.ToArray()));
				i++;
			}
			valuesEdit.SetText(lines);
		}

		/// <summary>
		/// Replaces the iterator's variables and values with the lines; a line without '=' or
		/// with nothing after it declares a variable with no values. A variable that keeps its
		/// name keeps its declaration.
		/// </summary>
		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.ListIterator action = ActionSettings as WelleNor.Actions.ListIterator;
			List<string> lines = new List<string>();
			valuesEdit.ReadLines(lines);
			BuildProjectHandle variables = action.GetVariables();
			List<VariableSetting> declared = new List<VariableSetting>();
			action.columns.Clear();
			foreach (string line in lines)
			{
				if (line.Trim().Length == 0)
					continue;

				int separator = line.IndexOf('=');
				string name = separator < 0 ? line.Trim() : line.Substring(0, separator).Trim();
				List<object> values = new List<object>();
				if (separator >= 0 && separator < line.Length - 1)
				{
					foreach (string value in line.Substring(separator + 1).Split(';'))
						values.Add(value);
				}
				VariableSetting variable = variables.Find(name);
				declared.Add(variable != null ? variable : new ActionSettingProvider(name, null));
				action.columns.Add(values);
			}
			// Trailing variables without values need no column.
			while (action.columns.Count > 0 && action.columns[action.columns.Count - 1].Count == 0)
				action.columns.RemoveAt(action.columns.Count - 1);
			variables.Reset();
			foreach (VariableSetting variable in declared)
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
			this.valuesLabel = new DevExpress.XtraEditors.LabelControl();
			this.valuesEdit = new FileListEditor();
			this.SuspendLayout();
			this.valuesLabel.Location = new System.Drawing.Point(12, 12);
			this.valuesLabel.Name = "valuesLabel";
			this.valuesLabel.TabIndex = 0;
			this.valuesLabel.Text = "Variables and their values (name=value1;value2;...):";
			this.valuesEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.valuesEdit.Location = new System.Drawing.Point(12, 30);
			this.valuesEdit.Name = "valuesEdit";
			this.valuesEdit.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.valuesEdit.Size = new System.Drawing.Size(470, 200);
			this.valuesEdit.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.valuesLabel);
			this.Controls.Add(this.valuesEdit);
			this.Name = "ListIteratorEditor";
			this.Size = new System.Drawing.Size(494, 242);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
