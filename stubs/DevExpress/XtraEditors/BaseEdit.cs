// Stand-in for DevExpress.XtraEditors (WinForms-based, only the members WelleNor calls): the base
// of every editor. An editor is a WinForms control holding one WinForms control that does the
// editing (its "box"); keys typed in the box reach the editor's own key handlers, and focus given
// to the editor goes on to the box; keys the editor says it needs (IsNeededKey) stay with the box
// instead of acting on the form. The editor's settings (Properties) come from the repository
// item registered under its EditorTypeName.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public class BaseEdit : Control
	{
		RepositoryItem properties;
		object editValue;
		Control box;
		bool settingFromBox;

		public BaseEdit()
		{
			SetStyle(ControlStyles.Selectable, false);
		}

		protected override Size DefaultSize
		{
			get { return new Size(100, 20); }
		}

		/// <summary>The name this editor type is registered under in EditorRegistrationInfo.</summary>
		public virtual string EditorTypeName
		{
			get { return "BaseEdit"; }
		}

		/// <summary>The settings of this editor; made on first use from the registered repository item type.</summary>
		public RepositoryItem Properties
		{
			get
			{
				if (properties == null)
				{
					properties = EditorRegistrationInfo.Default.CreateRepositoryItem(EditorTypeName);
					properties.SetOwnerEdit(this);
				}
				return properties;
			}
		}

		public virtual object EditValue
		{
			get { return editValue; }
			set
			{
				if (Equals(editValue, value))
					return;
				editValue = value;
				if (!settingFromBox)
					UpdateBox();
				OnEditValueChanged();
			}
		}

		public override string Text
		{
			get { return GetDisplayText(EditValue); }
			set { EditValue = value; }
		}

		public IDXMenuManager MenuManager { get; set; }

		/// <summary>Whether Enter moves the focus on to the next control.</summary>
		public bool EnterMoveNextControl { get; set; }

		public event EventHandler EditValueChanged
		{
			add { Properties.EditValueChanged += value; }
			remove { Properties.EditValueChanged -= value; }
		}

		/// <summary>Whether the editor itself handles the key rather than the form.</summary>
		public virtual bool IsNeededKey(KeyEventArgs e)
		{
			return false;
		}

		internal Control Box
		{
			get { return box; }
		}

		/// <summary>Puts the WinForms control that does the editing into the editor.</summary>
		internal void AttachBox(Control control)
		{
			box = control;
			box.Dock = DockStyle.Fill;
			box.PreviewKeyDown += delegate(object sender, PreviewKeyDownEventArgs e)
			{
				if (IsNeededKey(new KeyEventArgs(e.KeyData)) || (e.KeyCode == Keys.Enter && EnterMoveNextControl))
					e.IsInputKey = true;
			};
			box.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
			box.KeyUp += delegate(object sender, KeyEventArgs e) { OnKeyUp(e); };
			box.KeyPress += delegate(object sender, KeyPressEventArgs e) { OnKeyPress(e); };
			box.MouseDown += delegate(object sender, MouseEventArgs e) { OnMouseDown(e); };
			box.MouseUp += delegate(object sender, MouseEventArgs e) { OnMouseUp(e); };
			box.Click += delegate(object sender, EventArgs e) { OnClick(e); };
			box.DoubleClick += delegate(object sender, EventArgs e) { OnDoubleClick(e); };
			Controls.Add(box);
		}

		/// <summary>Takes a value the user entered in the box, without writing it back to the box.</summary>
		internal void SetValueFromBox(object value)
		{
			settingFromBox = true;
			try
			{
				EditValue = value;
			}
			finally
			{
				settingFromBox = false;
			}
		}

		/// <summary>Shows EditValue in the box.</summary>
		internal virtual void UpdateBox()
		{
		}

		internal virtual string GetDisplayText(object value)
		{
			return value == null ? "" : value.ToString();
		}

		/// <summary>Shows changed settings (called by the repository item).</summary>
		internal virtual void OnPropertiesChanged()
		{
		}

		internal virtual void OnEditValueChanged()
		{
			Properties.RaiseEditValueChanged(this);
			OnTextChanged(EventArgs.Empty);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			if (box != null && box.CanFocus)
				box.Focus();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			Properties.RaiseKeyDown(this, e);
			if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl && Parent != null)
			{
				Parent.SelectNextControl(box, true, true, true, true);
				e.Handled = true;
			}
		}

		protected override void OnTabStopChanged(EventArgs e)
		{
			base.OnTabStopChanged(e);
			if (box != null)
				box.TabStop = TabStop;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && properties != null)
				properties.Dispose();
			base.Dispose(disposing);
		}
	}
}
