// Stand-in for DevExpress.Utils.Menu (WinForms-based, only the members WelleNor calls): what a
// menu manager (the bar manager) and a drop-down menu are to the editors.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
	public interface IDXMenuManager
	{
	}

	public interface IDXDropDownControl
	{
		/// <summary>Shows the drop-down at pos, in the client coordinates of control.</summary>
		void Show(IDXMenuManager manager, Control control, Point pos);
	}
}
