// Stand-in for DevExpress.XtraEditors (WinForms-based, only the members WelleNor calls): the
// number editor on a WinForms NumericUpDown. EditValue and Value are decimals.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public class SpinEdit : ButtonEdit
	{
		bool updating;

		public SpinEdit()
		{
			EditValue = 0m;
		}

		public override string EditorTypeName
		{
			get { return "SpinEdit"; }
		}

		public new RepositoryItemSpinEdit Properties
		{
			get { return (RepositoryItemSpinEdit)base.Properties; }
		}

		public decimal Value
		{
			get { return EditValue == null ? 0m : Convert.ToDecimal(EditValue); }
			set { EditValue = value; }
		}

		NumericUpDown UpDown
		{
			get { return (NumericUpDown)Box; }
		}

		internal override bool ShowsButtons
		{
			get { return false; }
		}

		internal override Control CreateBox()
		{
			NumericUpDown upDown = new NumericUpDown();
			upDown.Minimum = decimal.MinValue;
			upDown.Maximum = decimal.MaxValue;
			upDown.ValueChanged += delegate
			{
				if (!updating)
					SetValueFromBox(upDown.Value);
			};
			return upDown;
		}

		internal override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			UpDown.ReadOnly = Properties.ReadOnly;
		}

		internal override void UpdateBox()
		{
			updating = true;
			try
			{
				UpDown.Value = Value;
			}
			finally
			{
				updating = false;
			}
		}
	}
}
