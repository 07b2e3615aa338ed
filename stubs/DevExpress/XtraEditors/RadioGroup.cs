// Stand-in for DevExpress.XtraEditors (WinForms-based, only the members WelleNor calls): a group
// of WinForms RadioButtons, one per item of Properties.Items. EditValue is the chosen item's Value.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public class RadioGroup : BaseEdit
	{
		Panel panel;

		public RadioGroup()
		{
			panel = new Panel();
			AttachBox(panel);
			panel.Resize += delegate { LayoutButtons(); };
		}

		public override string EditorTypeName
		{
			get { return "RadioGroup"; }
		}

		public new RepositoryItemRadioGroup Properties
		{
			get { return (RepositoryItemRadioGroup)base.Properties; }
		}

		/// <summary>The index last set, kept so that items sharing a Value stay apart.</summary>
		int selectedIndex = -1;

		/// <summary>Index of the item whose Value is EditValue (the one last selected, when several
		/// items share that Value), or -1.</summary>
		public int SelectedIndex
		{
			get
			{
				RadioGroupItemCollection items = Properties.Items;
				if (selectedIndex >= 0 && selectedIndex < items.Count && Equals(items[selectedIndex].Value, EditValue))
					return selectedIndex;
				for (int i = 0; i < items.Count; i++)
				{
					if (Equals(items[i].Value, EditValue))
						return i;
				}
				return -1;
			}
			set
			{
				selectedIndex = value >= 0 && value < Properties.Items.Count ? value : -1;
				EditValue = selectedIndex >= 0 ? Properties.Items[selectedIndex].Value : null;
				// EditValue does not change between items that share a Value, so the buttons are
				// updated here too.
				UpdateBox();
			}
		}

		internal override void OnPropertiesChanged()
		{
			panel.Controls.Clear();
			RadioGroupItemCollection items = Properties.Items;
			for (int i = 0; i < items.Count; i++)
			{
				RadioButton button = new RadioButton();
				button.Text = items[i].Description;
				button.AutoCheck = false;
				int index = i;
				button.Click += delegate
				{
					if (!Properties.ReadOnly)
						SelectedIndex = index;
				};
				panel.Controls.Add(button);
			}
			LayoutButtons();
			UpdateBox();
		}

		/// <summary>Stacks the buttons when there is height for them, else sets them side by side.</summary>
		void LayoutButtons()
		{
			int count = panel.Controls.Count;
			if (count == 0)
				return;
			Size area = panel.ClientSize;
			bool stacked = area.Height >= count * 20;
			for (int i = 0; i < count; i++)
			{
				Control button = panel.Controls[i];
				if (stacked)
					button.Bounds = new Rectangle(2, i * area.Height / count, area.Width - 4, area.Height / count);
				else
					button.Bounds = new Rectangle(i * area.Width / count + 2, 0, area.Width / count - 4, area.Height);
			}
		}

		internal override void UpdateBox()
		{
			int index = SelectedIndex;
			for (int i = 0; i < panel.Controls.Count; i++)
				((RadioButton)panel.Controls[i]).Checked = i == index;
		}
	}
}
