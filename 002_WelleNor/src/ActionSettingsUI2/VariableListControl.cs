namespace WelleNor.ActionSettingsUI2
{
	using System.Collections.Generic;
	using System.Windows.Forms;

	/// <summary>
	/// Editor for a list of variables, one per line. As a value it reads and writes a
	/// BuildProjectHandle as "name=value" lines; as text it holds the lines unparsed.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	internal sealed class VariableListControl : DevExpress.XtraEditors.XtraUserControl
	{
		private readonly DevExpress.XtraEditors.MemoEdit linesEdit = new DevExpress.XtraEditors.MemoEdit();

		/// <summary>
		/// True while SetText or SetValue fill the lines, so that filling does not count as a change.
		/// </summary>
		private bool filling;

		/// <summary>
		/// Raised when the user changes the lines.
		/// </summary>
		internal event System.EventHandler Modified;

		public VariableListControl()
		{
			linesEdit.Dock = DockStyle.Fill;
			linesEdit.EditValueChanged += new System.EventHandler(OnLinesChanged);
			Controls.Add(linesEdit);
		}

		private void OnLinesChanged(object sender, System.EventArgs e)
		{
			if (!filling && Modified != null)
				Modified(this, e);
		}

		internal void SetText(string text)
		{
			filling = true;
			linesEdit.Text = text;
			filling = false;
		}

		internal string GetText()
		{
			return linesEdit.Text;
		}

		/// <summary>
		/// Shows the variables of handle; null clears the list.
		/// </summary>
		internal void SetValue(BuildProjectHandle handle)
		{
			List<string> lines = new List<string>();
			if (handle != null)
			{
				foreach (VariableSetting variable in handle.GetVariables())
					lines.Add(variable.Name + "=" + (variable.Value == null ? "" : variable.Value.ToString()));
			}
			filling = true;
			linesEdit.Lines = lines.ToArray();
			filling = false;
		}

		/// <summary>
		/// A new handle with one variable per non-empty line; a line without '=' gives a
		/// variable with an empty value.
		/// </summary>
		internal BuildProjectHandle GetValue()
		{
			BuildProjectHandle handle = new BuildProjectHandle();
			foreach (string line in linesEdit.Lines)
			{
				if (line.Trim().Length == 0)
					continue;

				int separator = line.IndexOf('=');
				if (separator < 0)
					handle.Add(new VariableSetting(line.Trim(), ""));
				else
					handle.Add(new VariableSetting(line.Substring(0, separator).Trim(), line.Substring(separator + 1)));
			}
			return handle;
		}

		internal void SetEnabled(bool enabled)
		{
			linesEdit.Enabled = enabled;
		}
	}
}
