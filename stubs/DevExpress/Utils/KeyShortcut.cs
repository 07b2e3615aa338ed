// Stand-in for DevExpress.Utils (WinForms-based, only the members WelleNor calls): a keyboard
// shortcut of an editor button.
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public class KeyShortcut
	{
		public KeyShortcut(Keys key)
		{
			Key = key;
		}

		public static KeyShortcut Empty
		{
			get { return new KeyShortcut(Keys.None); }
		}

		public Keys Key { get; private set; }
	}
}
