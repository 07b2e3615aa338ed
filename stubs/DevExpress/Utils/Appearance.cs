// Stand-in for DevExpress.Utils (WinForms-based, only the members WelleNor calls):
// appearance settings. They only set looks, so they keep their values; a Font that was never
// set reads as the default font.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum DefaultBoolean
	{
		True,
		False,
		Default
	}

	public enum HorzAlignment
	{
		Default,
		Near,
		Center,
		Far
	}

	public class AppearanceOptions
	{
		public bool UseFont { get; set; }

		public bool UseBackColor { get; set; }
	}

	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }

		/// <summary>The code sets the alignment under this name too; it is the same value as HAlignment.</summary>
		public HorzAlignment HorzAlignment
		{
			get { return HAlignment; }
			set { HAlignment = value; }
		}
	}

	public class AppearanceObject : ICloneable
	{
		Font font;

		public AppearanceObject()
		{
			Options = new AppearanceOptions();
			TextOptions = new TextOptions();
		}

		public static Font DefaultFont
		{
			get { return Control.DefaultFont; }
		}

		public Font Font
		{
			get { return font ?? DefaultFont; }
			set
			{
				font = value;
				Options.UseFont = value != null;
			}
		}

		public Color BackColor { get; set; }

		public Color ForeColor { get; set; }

		public AppearanceOptions Options { get; private set; }

		public TextOptions TextOptions { get; private set; }

		/// <summary>A new appearance with the values of this one.</summary>
		public object Clone()
		{
			AppearanceObject copy = new AppearanceObject();
			copy.Assign(this);
			return copy;
		}

		/// <summary>Takes over every value of source.</summary>
		public void Assign(AppearanceObject source)
		{
			font = source.font;
			BackColor = source.BackColor;
			ForeColor = source.ForeColor;
			Options.UseFont = source.Options.UseFont;
			Options.UseBackColor = source.Options.UseBackColor;
			TextOptions.HAlignment = source.TextOptions.HAlignment;
		}
	}

	public class SerializableAppearanceObject : AppearanceObject
	{
	}
}
