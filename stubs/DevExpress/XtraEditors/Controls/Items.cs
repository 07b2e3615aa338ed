// Stand-in for DevExpress.XtraEditors.Controls (WinForms-based, only the members WelleNor calls):
// the items of combo boxes and radio groups.
using System;
using System.Collections;

namespace DevExpress.XtraEditors.Controls
{
	/// <summary>A list of items that tells its repository item when it changes.</summary>
	public class ComboBoxItemCollection : CollectionBase
	{
		internal event EventHandler Changed;

		public object this[int index]
		{
			get { return List[index]; }
			set { List[index] = value; }
		}

		public int Add(object item)
		{
			return List.Add(item);
		}

		public void AddRange(object[] items)
		{
			foreach (object item in items)
				List.Add(item);
		}

		public void AddRange(ICollection collection)
		{
			foreach (object item in collection)
				List.Add(item);
		}

		public int IndexOf(object item)
		{
			return List.IndexOf(item);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			OnChanged();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			OnChanged();
		}

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			OnChanged();
		}

		protected override void OnClearComplete()
		{
			OnChanged();
		}

		void OnChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}
	}

	public class ImageComboBoxItemCollection : ComboBoxItemCollection
	{
	}

	/// <summary>An image combo box item: the list shows Description, the editor's value is Value.</summary>
	public class ImageComboBoxItem
	{
		public ImageComboBoxItem(object value, int imageIndex)
			: this(null, value, imageIndex)
		{
		}

		public ImageComboBoxItem(string description, object value, int imageIndex)
		{
			Description = description;
			Value = value;
			ImageIndex = imageIndex;
		}

		public string Description { get; set; }

		public object Value { get; set; }

		public int ImageIndex { get; set; }

		public override string ToString()
		{
			if (Description != null)
				return Description;
			return Value == null ? "" : Value.ToString();
		}
	}

	public class RadioGroupItem
	{
		public RadioGroupItem(object value, string description)
		{
			Value = value;
			Description = description;
		}

		public object Value { get; set; }

		public string Description { get; set; }
	}

	public class RadioGroupItemCollection : CollectionBase
	{
		internal event EventHandler Changed;

		public RadioGroupItem this[int index]
		{
			get { return (RadioGroupItem)List[index]; }
		}

		public int Add(RadioGroupItem item)
		{
			return List.Add(item);
		}

		public void AddRange(RadioGroupItem[] items)
		{
			foreach (RadioGroupItem item in items)
				List.Add(item);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			OnChanged();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			OnChanged();
		}

		protected override void OnClearComplete()
		{
			OnChanged();
		}

		void OnChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}
	}
}
