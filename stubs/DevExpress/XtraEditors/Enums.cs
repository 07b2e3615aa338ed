// Stand-in for DevExpress.XtraEditors (WinForms-based, only the members WelleNor calls): the
// enumerations the editors are set up with. Where the code casts numbers to them, the numbers
// are the ones it uses (Combo = -5, Glyph = 0, Radio = -1).

namespace DevExpress.XtraEditors
{
	public enum ImageLocation
	{
		Default = 0,
		MiddleLeft = 4,
		MiddleCenter = 5
	}

	public enum LabelAutoSizeMode
	{
		Default,
		Horizontal,
		Vertical,
		None
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles
	{
		Default,
		NoBorder
	}

	public enum ButtonPredefines
	{
		Glyph = 0,
		Close = -11,
		Right = -10,
		Left = -9,
		Up = -8,
		Down = -7,
		Ellipsis = -4,
		Combo = -5,
		Delete = -3,
		Plus = -12,
		Minus = -13,
		DropDown = -14,
		SpinUp = -15,
		SpinDown = -16
	}

	public enum CheckStyles
	{
		Radio = -1,
		Standard = 0,
		Style1 = 1,
		Default = 2
	}

	public enum EditValueChangedFiringMode
	{
		Default,
		Buffered
	}

	public enum PopupCloseMode
	{
		Normal,
		Cancel,
		Immediate
	}

	public enum TextEditStyles
	{
		Standard,
		DisableTextEditor,
		HideTextEditor
	}
}

namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType
	{
		None,
		Numeric
	}
}
