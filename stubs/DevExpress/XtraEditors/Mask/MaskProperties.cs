// Stand-in for DevExpress.XtraEditors.Mask (WinForms-based, only the members WelleNor calls):
// input-mask settings. They keep their values; no mask is applied to the text.

namespace DevExpress.XtraEditors.Mask
{
	public class MaskProperties
	{
		public string EditMask { get; set; }

		public MaskType MaskType { get; set; }

		public bool UseMaskAsDisplayFormat { get; set; }

		internal void Assign(MaskProperties source)
		{
			EditMask = source.EditMask;
			MaskType = source.MaskType;
			UseMaskAsDisplayFormat = source.UseMaskAsDisplayFormat;
		}
	}
}
