namespace WelleNor.ActionSettingsUI2
{
	using System.Collections.Generic;
	using System.Windows.Forms;

	/// <summary>
	/// Two-column grid of named values (name, value). The names passed to SetValue always have
	/// a row, so they can be filled in without typing the name.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	internal sealed class ArgumentListEditor : DevExpress.XtraEditors.XtraUserControl
	{
		private readonly DataGridView grid = new DataGridView();

		public ArgumentListEditor()
		{
			grid.Dock = DockStyle.Fill;
			grid.ColumnHeadersVisible = false;
			grid.RowHeadersVisible = false;
			grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			grid.Columns.Add("name", "");
			grid.Columns.Add("value", "");
			Controls.Add(grid);
		}

		/// <summary>
		/// One row per name in names, then one per other entry of values.
		/// </summary>
		internal void SetValue(Dictionary<string, string> values, string[] names)
		{
			grid.Rows.Clear();
			foreach (string name in names)
			{
				string value;
				values.TryGetValue(name, out value);
				grid.Rows.Add(name, value);
			}
			foreach (KeyValuePair<string, string> entry in values)
			{
				if (System.Array.IndexOf(names, entry.Key) < 0)
					grid.Rows.Add(entry.Key, entry.Value);
			}
		}

		/// <summary>
		/// Refills values from the rows. A row without a name, or without a value, is left out.
		/// </summary>
		internal void GetValue(Dictionary<string, string> values)
		{
			grid.EndEdit();
			values.Clear();
			foreach (DataGridViewRow row in grid.Rows)
			{
				string name = row.Cells[0].Value as string;
				string value = row.Cells[1].Value as string;
				if (CommonHelpers.IsNullOrEmpty(name) || CommonHelpers.IsNullOrEmpty(value))
					continue;
				values[name] = value;
			}
		}
	}
}
