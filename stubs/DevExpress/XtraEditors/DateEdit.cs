// Stand-in for DevExpress.XtraEditors (WinForms-based, only the members WelleNor calls): the date
// editor on a WinForms DateTimePicker. EditValue is a DateTime, or null until a date is set.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public class DateEdit : PopupBaseEdit
	{
		bool updating;

		public override string EditorTypeName
		{
			get { return "DateEdit"; }
		}

		public new RepositoryItemDateEdit Properties
		{
			get { return (RepositoryItemDateEdit)base.Properties; }
		}

		/// <summary>The date held; DateTime.MinValue while EditValue is not a date.</summary>
		public DateTime DateTime
		{
			get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
			set { EditValue = value; }
		}

		DateTimePicker Picker
		{
			get { return (DateTimePicker)Box; }
		}

		internal override bool ShowsButtons
		{
			get { return false; }
		}

		internal override Control CreateBox()
		{
			DateTimePicker picker = new DateTimePicker();
			picker.ValueChanged += delegate
			{
				if (!updating)
					SetValueFromBox(picker.Value);
			};
			return picker;
		}

		internal override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			Picker.Enabled = !Properties.ReadOnly;
			if (Properties.VistaEditTime == DefaultBoolean.True)
			{
				DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;
				Picker.Format = DateTimePickerFormat.Custom;
				Picker.CustomFormat = format.ShortDatePattern + " " + format.ShortTimePattern;
			}
			else
			{
				Picker.Format = DateTimePickerFormat.Short;
			}
		}

		internal override void UpdateBox()
		{
			if (!(EditValue is DateTime))
				return;
			updating = true;
			try
			{
				Picker.Value = (DateTime)EditValue;
			}
			finally
			{
				updating = false;
			}
		}
	}
}
