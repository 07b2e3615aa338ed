// Stand-in for DevExpress.XtraEditors (WinForms-based, only the members WelleNor calls): the check
// editor on a WinForms CheckBox (a RadioButton when its check style is Radio). Check editors of
// one parent that share a RadioGroupIndex act as one group of radio buttons.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public class CheckEdit : BaseEdit
	{
		ButtonBase box;
		bool updating;

		public CheckEdit()
		{
			EditValue = false;
			OnPropertiesChanged();
		}

		public override string EditorTypeName
		{
			get { return "CheckEdit"; }
		}

		public new RepositoryItemCheckEdit Properties
		{
			get { return (RepositoryItemCheckEdit)base.Properties; }
		}

		public bool Checked
		{
			get { return EditValue is bool && (bool)EditValue; }
			set { EditValue = value; }
		}

		public CheckState CheckState
		{
			get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
			set { Checked = value == CheckState.Checked; }
		}

		/// <summary>The caption beside the box.</summary>
		public override string Text
		{
			get { return Properties.Caption; }
			set { Properties.Caption = value; }
		}

		public event EventHandler CheckedChanged
		{
			add { Properties.CheckedChanged += value; }
			remove { Properties.CheckedChanged -= value; }
		}

		internal override void OnPropertiesChanged()
		{
			bool radio = Properties.CheckStyle == CheckStyles.Radio;
			if (box == null || (box is RadioButton) != radio)
			{
				if (box != null)
				{
					Controls.Remove(box);
					box.Dispose();
				}
				box = radio ? (ButtonBase)new RadioButton() : new CheckBox();
				if (radio)
					((RadioButton)box).AutoCheck = false;
				else
					((CheckBox)box).AutoCheck = false;
				box.TabStop = TabStop;
				box.Click += delegate
				{
					if (!Properties.ReadOnly)
						Checked = Properties.RadioGroupIndex >= 0 ? true : !Checked;
				};
				AttachBox(box);
			}
			box.Text = Properties.Caption;
			UpdateBox();
		}

		internal override void UpdateBox()
		{
			if (box == null)
				return;
			updating = true;
			try
			{
				if (box is RadioButton)
					((RadioButton)box).Checked = Checked;
				else
					((CheckBox)box).Checked = Checked;
			}
			finally
			{
				updating = false;
			}
		}

		internal override void OnEditValueChanged()
		{
			if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
			{
				foreach (Control sibling in Parent.Controls)
				{
					CheckEdit other = sibling as CheckEdit;
					if (other != null && other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
						other.Checked = false;
				}
			}
			Properties.RaiseEditValueChanged(this);
			Properties.RaiseCheckedChanged(this);
		}
	}
}
