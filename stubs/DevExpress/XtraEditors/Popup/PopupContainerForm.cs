// Stand-in for DevExpress.XtraEditors.Popup (WinForms-based, only the members WelleNor calls):
// the borderless window a popup editor opens below itself. Escape cancels it; a click outside
// closes it when the editor's settings say so.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Popup
{
	internal sealed class PopupContainerForm : Form
	{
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
