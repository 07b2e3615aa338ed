// Stand-in for DevExpress.XtraEditors.Repository (WinForms-based, only the members WelleNor
// calls): the settings of each editor kind. Settings that show call OnPropertiesChanged so the
// owner editor redraws its WinForms parts; settings that only set looks keep their values.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItemTextEdit : RepositoryItem
	{
		char passwordChar;
		bool useSystemPasswordChar;
		int maxLength;

		public RepositoryItemTextEdit()
		{
			Mask = new MaskProperties();
		}

		public override string EditorTypeName
		{
			get { return "TextEdit"; }
		}

		public MaskProperties Mask { get; private set; }

		public bool ValidateOnEnterKey { get; set; }

		public char PasswordChar
		{
			get { return passwordChar; }
			set
			{
				passwordChar = value;
				OnPropertiesChanged();
			}
		}

		public bool UseSystemPasswordChar
		{
			get { return useSystemPasswordChar; }
			set
			{
				useSystemPasswordChar = value;
				OnPropertiesChanged();
			}
		}

		/// <summary>The most characters the text may hold; 0 sets no limit.</summary>
		public int MaxLength
		{
			get { return maxLength; }
			set
			{
				maxLength = value;
				OnPropertiesChanged();
			}
		}

		public override void Assign(RepositoryItem item)
		{
			RepositoryItemTextEdit source = item as RepositoryItemTextEdit;
			if (source != null)
			{
				passwordChar = source.passwordChar;
				useSystemPasswordChar = source.useSystemPasswordChar;
				maxLength = source.maxLength;
				ValidateOnEnterKey = source.ValidateOnEnterKey;
				Mask.Assign(source.Mask);
			}
			base.Assign(item);
		}
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		public override string EditorTypeName
		{
			get { return "MemoEdit"; }
		}
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		static readonly object buttonClick = new object();
		static readonly object buttonPressed = new object();

		TextEditStyles textEditStyle;

		public RepositoryItemButtonEdit()
		{
			Buttons = new EditorButtonCollection();
			Buttons.Changed += delegate { OnPropertiesChanged(); };
		}

		public override string EditorTypeName
		{
			get { return "ButtonEdit"; }
		}

		public EditorButtonCollection Buttons { get; private set; }

		public TextEditStyles TextEditStyle
		{
			get { return textEditStyle; }
			set
			{
				textEditStyle = value;
				OnPropertiesChanged();
			}
		}

		/// <summary>Raised when a button is clicked.</summary>
		public event ButtonPressedEventHandler ButtonClick
		{
			add { AddHandler(buttonClick, value); }
			remove { RemoveHandler(buttonClick, value); }
		}

		/// <summary>Raised when a button is pressed down.</summary>
		public event ButtonPressedEventHandler ButtonPressed
		{
			add { AddHandler(buttonPressed, value); }
			remove { RemoveHandler(buttonPressed, value); }
		}

		internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
		{
			ButtonPressedEventHandler handler = (ButtonPressedEventHandler)GetHandler(buttonClick);
			if (handler != null)
				handler(sender, e);
		}

		internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			ButtonPressedEventHandler handler = (ButtonPressedEventHandler)GetHandler(buttonPressed);
			if (handler != null)
				handler(sender, e);
		}

		public override void Assign(RepositoryItem item)
		{
			RepositoryItemButtonEdit source = item as RepositoryItemButtonEdit;
			if (source != null)
			{
				textEditStyle = source.textEditStyle;
				Buttons.Clear();
				foreach (EditorButton button in source.Buttons)
					Buttons.Add(button);
			}
			base.Assign(item);
		}
	}

	public class RepositoryItemPopupBase : RepositoryItemButtonEdit
	{
		static readonly object queryPopUp = new object();
		static readonly object popup = new object();
		static readonly object closeUp = new object();
		static readonly object closed = new object();

		public RepositoryItemPopupBase()
		{
			CloseOnOuterMouseClick = true;
		}

		/// <summary>Size of the popup window; empty takes the size of what it shows.</summary>
		public Size PopupFormSize { get; set; }

		/// <summary>Whether a click outside the open popup closes it.</summary>
		public bool CloseOnOuterMouseClick { get; set; }

		public bool ShowPopupShadow { get; set; }

		/// <summary>Raised before the popup opens; cancelling it keeps the popup shut.</summary>
		public event CancelEventHandler QueryPopUp
		{
			add { AddHandler(queryPopUp, value); }
			remove { RemoveHandler(queryPopUp, value); }
		}

		/// <summary>Raised once the popup is open.</summary>
		public event EventHandler Popup
		{
			add { AddHandler(popup, value); }
			remove { RemoveHandler(popup, value); }
		}

		/// <summary>Raised as the popup closes, to accept or refuse the value it yields.</summary>
		public event CloseUpEventHandler CloseUp
		{
			add { AddHandler(closeUp, value); }
			remove { RemoveHandler(closeUp, value); }
		}

		/// <summary>Raised after the popup has closed.</summary>
		public event ClosedEventHandler Closed
		{
			add { AddHandler(closed, value); }
			remove { RemoveHandler(closed, value); }
		}

		internal void RaiseQueryPopUp(object sender, CancelEventArgs e)
		{
			CancelEventHandler handler = (CancelEventHandler)GetHandler(queryPopUp);
			if (handler != null)
				handler(sender, e);
		}

		internal void RaisePopup(object sender)
		{
			EventHandler handler = (EventHandler)GetHandler(popup);
			if (handler != null)
				handler(sender, EventArgs.Empty);
		}

		internal void RaiseCloseUp(object sender, CloseUpEventArgs e)
		{
			CloseUpEventHandler handler = (CloseUpEventHandler)GetHandler(closeUp);
			if (handler != null)
				handler(sender, e);
		}

		internal void RaiseClosed(object sender, ClosedEventArgs e)
		{
			ClosedEventHandler handler = (ClosedEventHandler)GetHandler(closed);
			if (handler != null)
				handler(sender, e);
		}

		public override void Assign(RepositoryItem item)
		{
			RepositoryItemPopupBase source = item as RepositoryItemPopupBase;
			if (source != null)
			{
				PopupFormSize = source.PopupFormSize;
				CloseOnOuterMouseClick = source.CloseOnOuterMouseClick;
				ShowPopupShadow = source.ShowPopupShadow;
			}
			base.Assign(item);
		}
	}

	public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
	{
		static readonly object queryResultValue = new object();

		public override string EditorTypeName
		{
			get { return "PopupContainerEdit"; }
		}

		/// <summary>The control the popup shows.</summary>
		public PopupContainerControl PopupControl { get; set; }

		/// <summary>Raised as the popup closes normally, to ask for the value it yields.</summary>
		public event QueryResultValueEventHandler QueryResultValue
		{
			add { AddHandler(queryResultValue, value); }
			remove { RemoveHandler(queryResultValue, value); }
		}

		internal void RaiseQueryResultValue(object sender, QueryResultValueEventArgs e)
		{
			QueryResultValueEventHandler handler = (QueryResultValueEventHandler)GetHandler(queryResultValue);
			if (handler != null)
				handler(sender, e);
		}

		public override void Assign(RepositoryItem item)
		{
			RepositoryItemPopupContainerEdit source = item as RepositoryItemPopupContainerEdit;
			if (source != null)
				PopupControl = source.PopupControl;
			base.Assign(item);
		}
	}

	public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
	{
		public override string EditorTypeName
		{
			get { return "CheckedComboBoxEdit"; }
		}

		/// <summary>The flags enumeration whose values the popup lists.</summary>
		internal Type FlagsType { get; private set; }

		/// <summary>Lists the non-zero values of the flags enumeration to check.</summary>
		public void SetFlags(Type enumType)
		{
			FlagsType = enumType;
			OnPropertiesChanged();
		}

		public override void Assign(RepositoryItem item)
		{
			RepositoryItemCheckedComboBoxEdit source = item as RepositoryItemCheckedComboBoxEdit;
			if (source != null)
				FlagsType = source.FlagsType;
			base.Assign(item);
		}
	}

	public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
	{
		public override string EditorTypeName
		{
			get { return "MemoExEdit"; }
		}
	}

	public class RepositoryItemComboBox : RepositoryItemPopupBase
	{
		static readonly object selectedIndexChanged = new object();
		static readonly object selectedValueChanged = new object();

		ComboBoxItemCollection items;

		public RepositoryItemComboBox()
		{
			items = CreateItems();
			items.Changed += delegate { OnPropertiesChanged(); };
			DropDownRows = 7;
		}

		public override string EditorTypeName
		{
			get { return "ComboBoxEdit"; }
		}

		public ComboBoxItemCollection Items
		{
			get { return items; }
		}

		public int DropDownRows { get; set; }

		public event EventHandler SelectedIndexChanged
		{
			add { AddHandler(selectedIndexChanged, value); }
			remove { RemoveHandler(selectedIndexChanged, value); }
		}

		public event EventHandler SelectedValueChanged
		{
			add { AddHandler(selectedValueChanged, value); }
			remove { RemoveHandler(selectedValueChanged, value); }
		}

		internal virtual ComboBoxItemCollection CreateItems()
		{
			return new ComboBoxItemCollection();
		}

		internal void RaiseSelectedIndexChanged(object sender)
		{
			EventHandler handler = (EventHandler)GetHandler(selectedIndexChanged);
			if (handler != null)
				handler(sender, EventArgs.Empty);
			handler = (EventHandler)GetHandler(selectedValueChanged);
			if (handler != null)
				handler(sender, EventArgs.Empty);
		}

		public override void Assign(RepositoryItem item)
		{
			RepositoryItemComboBox source = item as RepositoryItemComboBox;
			if (source != null)
			{
				DropDownRows = source.DropDownRows;
				items.Clear();
				foreach (object entry in source.items)
					items.Add(entry);
			}
			base.Assign(item);
		}
	}

	public class RepositoryItemImageComboBox : RepositoryItemComboBox
	{
		public override string EditorTypeName
		{
			get { return "ImageComboBoxEdit"; }
		}

		public new ImageComboBoxItemCollection Items
		{
			get { return (ImageComboBoxItemCollection)base.Items; }
		}

		public int DropDownItemHeight { get; set; }

		/// <summary>An ImageCollection or ImageList with the items' images.</summary>
		public object SmallImages { get; set; }

		internal override ComboBoxItemCollection CreateItems()
		{
			return new ImageComboBoxItemCollection();
		}

		public override void Assign(RepositoryItem item)
		{
			RepositoryItemImageComboBox source = item as RepositoryItemImageComboBox;
			if (source != null)
			{
				DropDownItemHeight = source.DropDownItemHeight;
				SmallImages = source.SmallImages;
			}
			base.Assign(item);
		}
	}

	public class RepositoryItemDateEdit : RepositoryItemPopupBase
	{
		DevExpress.Utils.DefaultBoolean vistaEditTime = DevExpress.Utils.DefaultBoolean.Default;

		public RepositoryItemDateEdit()
		{
			VistaTimeProperties = new RepositoryItemTimeEdit();
			VistaDisplayMode = DevExpress.Utils.DefaultBoolean.Default;
		}

		public override string EditorTypeName
		{
			get { return "DateEdit"; }
		}

		public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }

		public DevExpress.Utils.DefaultBoolean VistaDisplayMode { get; set; }

		/// <summary>True lets the time of day be edited along with the date.</summary>
		public DevExpress.Utils.DefaultBoolean VistaEditTime
		{
			get { return vistaEditTime; }
			set
			{
				vistaEditTime = value;
				OnPropertiesChanged();
			}
		}

		public override void Assign(RepositoryItem item)
		{
			RepositoryItemDateEdit source = item as RepositoryItemDateEdit;
			if (source != null)
			{
				VistaDisplayMode = source.VistaDisplayMode;
				vistaEditTime = source.vistaEditTime;
			}
			base.Assign(item);
		}
	}

	public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
	{
	}

	public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
	{
		public override string EditorTypeName
		{
			get { return "SpinEdit"; }
		}
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		static readonly object checkedChanged = new object();

		string caption = "";
		CheckStyles checkStyle;
		int radioGroupIndex = -1;

		public override string EditorTypeName
		{
			get { return "CheckEdit"; }
		}

		public string Caption
		{
			get { return caption; }
			set
			{
				caption = value;
				OnPropertiesChanged();
			}
		}

		public CheckStyles CheckStyle
		{
			get { return checkStyle; }
			set
			{
				checkStyle = value;
				OnPropertiesChanged();
			}
		}

		/// <summary>Check editors of one parent with the same index (0 or more) act as radio buttons.</summary>
		public int RadioGroupIndex
		{
			get { return radioGroupIndex; }
			set { radioGroupIndex = value; }
		}

		/// <summary>The code sets the radio group under this name too; it is the same value as RadioGroupIndex.</summary>
		public int GroupIndex
		{
			get { return radioGroupIndex; }
			set { radioGroupIndex = value; }
		}

		public event EventHandler CheckedChanged
		{
			add { AddHandler(checkedChanged, value); }
			remove { RemoveHandler(checkedChanged, value); }
		}

		internal void RaiseCheckedChanged(object sender)
		{
			EventHandler handler = (EventHandler)GetHandler(checkedChanged);
			if (handler != null)
				handler(sender, EventArgs.Empty);
		}

		public override void Assign(RepositoryItem item)
		{
			RepositoryItemCheckEdit source = item as RepositoryItemCheckEdit;
			if (source != null)
			{
				caption = source.caption;
				checkStyle = source.checkStyle;
				radioGroupIndex = source.radioGroupIndex;
			}
			base.Assign(item);
		}
	}

	public class RepositoryItemRadioGroup : RepositoryItem
	{
		public RepositoryItemRadioGroup()
		{
			Items = new RadioGroupItemCollection();
			Items.Changed += delegate { OnPropertiesChanged(); };
		}

		public override string EditorTypeName
		{
			get { return "RadioGroup"; }
		}

		public RadioGroupItemCollection Items { get; private set; }

		public override void Assign(RepositoryItem item)
		{
			RepositoryItemRadioGroup source = item as RepositoryItemRadioGroup;
			if (source != null)
			{
				Items.Clear();
				foreach (RadioGroupItem entry in source.Items)
					Items.Add(entry);
			}
			base.Assign(item);
		}
	}
}
