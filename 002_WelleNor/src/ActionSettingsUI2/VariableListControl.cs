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

		public VariableListControl()
		{
			linesEdit.Dock = DockStyle.Fill;
			Controls.Add(linesEdit);
		}

		internal void SetText(string text)
		{
			linesEdit.Text = text;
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
			linesEdit.Lines = lines.ToArray();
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
