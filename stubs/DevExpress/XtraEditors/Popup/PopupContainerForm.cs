// Stand-in for DevExpress.XtraEditors.Popup (WinForms-based, only the members WelleNor calls):
// the borderless window a popup editor opens below itself. Escape cancels it; a click outside
// (or leaving it for another window) closes it when the editor's settings say so.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Popup
{
	internal sealed class PopupContainerForm : Form, IMessageFilter
	{
		const int WM_LBUTTONDOWN = 0x0201;
		const int WM_RBUTTONDOWN = 0x0204;
		const int WM_MBUTTONDOWN = 0x0207;
		const int WM_NCLBUTTONDOWN = 0x00A1;

		readonly PopupBaseEdit owner;

		internal PopupContainerForm(PopupBaseEdit owner)
		{
			this.owner = owner;
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			KeyPreview = true;
		}

		/// <summary>Shows content at screenLocation, sized size (or the content's size when size is empty).</summary>
		internal void ShowContent(Control content, Size size, Point screenLocation)
		{
			if (size.IsEmpty)
				size = content.Size;
			if (content.Parent != this)
			{
				Controls.Clear();
				Controls.Add(content);
			}
			content.Dock = DockStyle.Fill;
			content.Visible = true;
			ClientSize = size;
			Location = screenLocation;
			Show(owner.FindForm());
			Activate();
			content.Focus();
			Application.AddMessageFilter(this);
		}

		/// <summary>A mouse press outside the popup (but for the editor's own buttons, which open and
		/// close it) closes it when the editor's settings say so.</summary>
		bool IMessageFilter.PreFilterMessage(ref Message m)
		{
			if (m.Msg != WM_LBUTTONDOWN && m.Msg != WM_RBUTTONDOWN && m.Msg != WM_MBUTTONDOWN && m.Msg != WM_NCLBUTTONDOWN)
				return false;
			Control target = Control.FromHandle(m.HWnd);
			if (target == this || Contains(target))
				return false;
			if (target is EditorButtonControl && owner.Contains(target))
				return false;
			if (Visible && owner.Properties.CloseOnOuterMouseClick)
				owner.ClosePopup(PopupCloseMode.Immediate);
			return false;
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (!Visible)
				Application.RemoveMessageFilter(this);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				owner.ClosePopup(PopupCloseMode.Cancel);
			}
		}

		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			if (Visible && owner.Properties.CloseOnOuterMouseClick)
				owner.ClosePopup(PopupCloseMode.Immediate);
		}
	}
}
