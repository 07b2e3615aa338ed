// Stand-in for DevExpress.XtraEditors.Drawing (WinForms-based, only the members WelleNor calls):
// painters named in editor registrations. The WinForms controls beneath the editors paint
// themselves, so these hold nothing.

namespace DevExpress.XtraEditors.Drawing
{
	public class BaseEditPainter
	{
	}

	public class ButtonEditPainter : BaseEditPainter
	{
	}
}
