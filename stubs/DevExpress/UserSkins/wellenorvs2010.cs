// Stand-in for DevExpress.UserSkins (WinForms-based, only the members WelleNor calls): the custom
// skin the program names at start. Skins only set looks; the WinForms controls draw themselves.

namespace DevExpress.UserSkins
{
	public class wellenorvs2010
	{
	}
}
