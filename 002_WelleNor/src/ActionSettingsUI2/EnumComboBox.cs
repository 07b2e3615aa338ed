namespace WelleNor.ActionSettingsUI2
{
	using System;

	/// <summary>
	/// Drop-down list of the members of one enum type, each shown by its display name.
	/// </summary>
	internal sealed class EnumComboBox : DevExpress.XtraEditors.ComboBoxEdit
	{
		/// <summary>
		/// The value last given to SetValue.
		/// </summary>
		private object setValue;

		/// <summary>
		/// The selected member; when nothing is selected (the value given to SetValue was left
		/// out of the list), that value, so that it is kept.
		/// </summary>
		internal T GetValue<T>()
		{
			EnumLabel item = SelectedItem as EnumLabel;
			if (item == null)
				return setValue is T ? (T)setValue : default(T);
			return (T)(object)item.EnumValue;
		}

		/// <summary>
		/// Fills the list with every member of T and selects value.
		/// </summary>
		internal void SetValue<T>(T value)
		{
			SetValue<T>(value, new T[0]);
		}

		/// <summary>
		/// Fills the list with the members of T less those in excluded, and selects value. An
		/// excluded value leaves nothing selected.
		/// </summary>
		internal void SetValue<T>(T value, T[] excluded)
		{
			setValue = value;
			Properties.Items.Clear();
			foreach (T v in Enum.GetValues(typeof(T)))
			{
				if (Array.IndexOf(excluded, v) >= 0)
					continue;

				EnumLabel item = new EnumLabel((Enum)(object)v);
				Properties.Items.Add(item);
				if (v.Equals(value))
					SelectedItem = item;
			}
		}
	}
}
