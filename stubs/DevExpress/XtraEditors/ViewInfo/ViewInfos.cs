// Stand-in for DevExpress.XtraEditors.ViewInfo (WinForms-based, only the members WelleNor calls):
// the view-info type named in editor registrations. The WinForms controls beneath the editors
// lay themselves out, so it holds nothing.

namespace DevExpress.XtraEditors.ViewInfo
{
	public class PopupContainerEditViewInfo
	{
	}
}
