// Stand-in for DevExpress.XtraEditors (WinForms-based, only the members WelleNor calls): editors
// that open a popup window below themselves (a PopupContainerControl, a list of flags to check,
// a memo), with the popup events of DevExpress: QueryPopUp, Popup, then as it closes
// QueryResultValue (normal close of a popup container), CloseUp and Closed.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public class PopupBaseEdit : ButtonEdit
	{
		PopupContainerForm popupForm;
		bool closing;

		public new RepositoryItemPopupBase Properties
		{
			get { return (RepositoryItemPopupBase)base.Properties; }
		}

		public event CancelEventHandler QueryPopUp
		{
			add { Properties.QueryPopUp += value; }
			remove { Properties.QueryPopUp -= value; }
		}

		public event EventHandler Popup
		{
			add { Properties.Popup += value; }
			remove { Properties.Popup -= value; }
		}

		public event CloseUpEventHandler CloseUp
		{
			add { Properties.CloseUp += value; }
			remove { Properties.CloseUp -= value; }
		}

		public event ClosedEventHandler Closed
		{
			add { Properties.Closed += value; }
			remove { Properties.Closed -= value; }
		}

		internal bool IsPopupOpen
		{
			get { return popupForm != null && popupForm.Visible; }
		}

		/// <summary>Opens the popup unless a QueryPopUp handler cancels.</summary>
		public virtual void ShowPopup()
		{
			if (IsPopupOpen)
				return;
			CancelEventArgs query = new CancelEventArgs();
			Properties.RaiseQueryPopUp(this, query);
			if (query.Cancel)
				return;
			Control content = GetPopupContent();
			if (content == null)
				return;
			if (popupForm == null)
				popupForm = new PopupContainerForm(this);
			popupForm.ShowContent(content, Properties.PopupFormSize, PointToScreen(new Point(0, Height)));
			Properties.RaisePopup(this);
		}

		/// <summary>Closes the popup, taking the value it yields.</summary>
		public void ClosePopup()
		{
			ClosePopup(PopupCloseMode.Normal);
		}

		internal void ClosePopup(PopupCloseMode mode)
		{
			if (!IsPopupOpen || closing)
				return;
			closing = true;
			try
			{
				object value = mode == PopupCloseMode.Cancel ? EditValue : GetPopupValue(mode);
				popupForm.Hide();
				Form form = FindForm();
				if (form != null)
					form.Activate();
				if (Box.CanFocus)
					Box.Focus();
				CloseUpEventArgs closeUp = new CloseUpEventArgs(value, mode != PopupCloseMode.Cancel, mode);
				Properties.RaiseCloseUp(this, closeUp);
				if (closeUp.AcceptValue)
					EditValue = closeUp.Value;
				Properties.RaiseClosed(this, new ClosedEventArgs(mode));
			}
			finally
			{
				closing = false;
			}
		}

		/// <summary>The control the popup shows; null opens none.</summary>
		internal virtual Control GetPopupContent()
		{
			return null;
		}

		/// <summary>The value the popup yields when it closes in the given (not cancelling) mode.</summary>
		internal virtual object GetPopupValue(PopupCloseMode mode)
		{
			return EditValue;
		}

		internal override void OnButtonClick(EditorButton button)
		{
			if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
			{
				if (IsPopupOpen)
					ClosePopup(PopupCloseMode.Immediate);
				else
					ShowPopup();
				return;
			}
			base.OnButtonClick(button);
		}

		internal override void OnButtonPressed(EditorButton button)
		{
			if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
				return;
			base.OnButtonPressed(button);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && popupForm != null)
			{
				popupForm.Controls.Clear();
				popupForm.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	public class PopupContainerEdit : PopupBaseEdit
	{
		public override string EditorTypeName
		{
			get { return "PopupContainerEdit"; }
		}

		public new RepositoryItemPopupContainerEdit Properties
		{
			get { return (RepositoryItemPopupContainerEdit)base.Properties; }
		}

		public event QueryResultValueEventHandler QueryResultValue
		{
			add { Properties.QueryResultValue += value; }
			remove { Properties.QueryResultValue -= value; }
		}

		internal override Control GetPopupContent()
		{
			PopupContainerControl control = Properties.PopupControl;
			if (control != null)
				control.OwnerEdit = this;
			return control;
		}

		internal override object GetPopupValue(PopupCloseMode mode)
		{
			if (mode != PopupCloseMode.Normal)
				return EditValue;
			QueryResultValueEventArgs e = new QueryResultValueEventArgs(EditValue);
			Properties.RaiseQueryResultValue(this, e);
			return e.Value;
		}
	}

	/// <summary>Holds a flags value; the popup lists the flags to check.</summary>
	public class CheckedComboBoxEdit : PopupContainerEdit
	{
		CheckedListBox list;

		public override string EditorTypeName
		{
			get { return "CheckedComboBoxEdit"; }
		}

		public new RepositoryItemCheckedComboBoxEdit Properties
		{
			get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; }
		}

		internal override bool TextEditable
		{
			get { return false; }
		}

		internal override Control GetPopupContent()
		{
			Type flagsType = Properties.FlagsType;
			if (flagsType == null)
				return null;
			if (list == null)
			{
				list = new CheckedListBox();
				list.CheckOnClick = true;
			}
			list.Items.Clear();
			long current = EditValue == null ? 0 : Convert.ToInt64(EditValue);
			foreach (object flag in Enum.GetValues(flagsType))
			{
				long bits = Convert.ToInt64(flag);
				if (bits != 0)
					list.Items.Add(flag, (current & bits) == bits);
			}
			list.Size = new Size(Math.Max(Width, 150), Math.Min(list.Items.Count, 12) * 18 + 8);
			return list;
		}

		internal override object GetPopupValue(PopupCloseMode mode)
		{
			long bits = 0;
			foreach (object flag in list.CheckedItems)
				bits |= Convert.ToInt64(flag);
			return Enum.ToObject(Properties.FlagsType, bits);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && list != null)
				list.Dispose();
			base.Dispose(disposing);
		}
	}

	/// <summary>Shows one line of a long text; the popup edits all of it.</summary>
	public class MemoExEdit : PopupBaseEdit
	{
		TextBox memo;

		public override string EditorTypeName
		{
			get { return "MemoExEdit"; }
		}

		public new RepositoryItemMemoExEdit Properties
		{
			get { return (RepositoryItemMemoExEdit)base.Properties; }
		}

		internal override bool TextEditable
		{
			get { return false; }
		}

		internal override Control GetPopupContent()
		{
			if (memo == null)
			{
				memo = new MemoBox();
			}
			memo.Text = GetDisplayText(EditValue);
			memo.Size = new Size(Math.Max(Width, 200), 120);
			return memo;
		}

		internal override object GetPopupValue(PopupCloseMode mode)
		{
			return memo.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && memo != null)
				memo.Dispose();
			base.Dispose(disposing);
		}
	}

	/// <summary>The panel a PopupContainerEdit shows in its popup; hidden where it is placed on a form.</summary>
	public class PopupContainerControl : PanelControl
	{
		public PopupContainerControl()
		{
			Visible = false;
		}

		/// <summary>The editor whose popup shows this control at present.</summary>
		public PopupContainerEdit OwnerEdit { get; internal set; }
	}
}
