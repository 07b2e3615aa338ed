// Stand-in for DevExpress.XtraEditors (WinForms-based, only the members WelleNor calls): combo
// boxes on a WinForms ComboBox. The items live in Properties.Items; EditValue is the chosen item
// (for an image combo box, the chosen item's Value), or the typed text when typing is allowed.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public class ComboBoxEdit : PopupBaseEdit
	{
		bool updating;
		int lastIndex = -1;

		public override string EditorTypeName
		{
			get { return "ComboBoxEdit"; }
		}

		public new RepositoryItemComboBox Properties
		{
			get { return (RepositoryItemComboBox)base.Properties; }
		}

		public event EventHandler SelectedIndexChanged
		{
			add { Properties.SelectedIndexChanged += value; }
			remove { Properties.SelectedIndexChanged -= value; }
		}

		public event EventHandler SelectedValueChanged
		{
			add { Properties.SelectedValueChanged += value; }
			remove { Properties.SelectedValueChanged -= value; }
		}

		/// <summary>Index in Properties.Items of the item holding EditValue, or -1.</summary>
		public int SelectedIndex
		{
			get
			{
				ComboBoxItemCollection items = Properties.Items;
				for (int i = 0; i < items.Count; i++)
				{
					if (Equals(ItemValue(items[i]), EditValue))
						return i;
				}
				return -1;
			}
			set { EditValue = value >= 0 && value < Properties.Items.Count ? ItemValue(Properties.Items[value]) : null; }
		}

		public object SelectedItem
		{
			get
			{
				int index = SelectedIndex;
				return index >= 0 ? Properties.Items[index] : EditValue;
			}
			set { EditValue = ItemValue(value); }
		}

		ComboBox ComboBox
		{
			get { return (ComboBox)Box; }
		}

		internal override bool ShowsButtons
		{
			get { return false; }
		}

		/// <summary>The value an item stands for.</summary>
		internal virtual object ItemValue(object item)
		{
			return item;
		}

		internal override Control CreateBox()
		{
			ComboBox comboBox = new ComboBox();
			comboBox.SelectedIndexChanged += delegate
			{
				if (!updating && comboBox.SelectedIndex >= 0)
					SetValueFromBox(ItemValue(Properties.Items[comboBox.SelectedIndex]));
			};
			comboBox.TextChanged += delegate
			{
				if (!updating && comboBox.DropDownStyle == ComboBoxStyle.DropDown && comboBox.SelectedIndex < 0)
					SetValueFromBox(comboBox.Text);
			};
			return comboBox;
		}

		internal override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			updating = true;
			try
			{
				ComboBox.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
				ComboBox.Enabled = !Properties.ReadOnly;
				ComboBox.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
				ComboBox.Items.Clear();
				foreach (object item in Properties.Items)
					ComboBox.Items.Add(item);
			}
			finally
			{
				updating = false;
			}
			UpdateBox();
		}

		internal override void UpdateBox()
		{
			updating = true;
			try
			{
				int index = SelectedIndex;
				ComboBox.SelectedIndex = index;
				if (index < 0 && ComboBox.DropDownStyle == ComboBoxStyle.DropDown)
					ComboBox.Text = GetDisplayText(EditValue);
			}
			finally
			{
				updating = false;
			}
		}

		internal override void OnEditValueChanged()
		{
			base.OnEditValueChanged();
			int index = SelectedIndex;
			if (index != lastIndex)
			{
				lastIndex = index;
				Properties.RaiseSelectedIndexChanged(this);
			}
		}
	}

	public class ImageComboBoxEdit : ComboBoxEdit
	{
		public override string EditorTypeName
		{
			get { return "ImageComboBoxEdit"; }
		}

		public new RepositoryItemImageComboBox Properties
		{
			get { return (RepositoryItemImageComboBox)base.Properties; }
		}

		internal override object ItemValue(object item)
		{
			ImageComboBoxItem imageItem = item as ImageComboBoxItem;
			return imageItem != null ? imageItem.Value : item;
		}

		/// <summary>The description of the item whose Value is value.</summary>
		internal override string GetDisplayText(object value)
		{
			foreach (object item in Properties.Items)
			{
				if (Equals(ItemValue(item), value))
					return item.ToString();
			}
			return base.GetDisplayText(value);
		}
	}
}
