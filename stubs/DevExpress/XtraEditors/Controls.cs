// Stand-in for DevExpress.XtraEditors (WinForms-based, only the members WelleNor calls): forms,
// containers, labels, buttons and the message box, each the WinForms control beneath it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors
{
	public class XtraForm : Form
	{
	}

	public class XtraUserControl : UserControl
	{
	}

	public class XtraScrollableControl : ScrollableControl
	{
		public XtraScrollableControl()
		{
			AutoScroll = true;
		}
	}

	public class PanelControl : Panel, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class LabelControl : Label
	{
		LabelAutoSizeMode autoSizeMode;

		public LabelControl()
		{
			Appearance = new AppearanceObject();
			AutoSize = true;
		}

		/// <summary>Looks of the label; kept, not applied.</summary>
		public AppearanceObject Appearance { get; private set; }

		/// <summary>None keeps the set size; the other modes fit the label to its text.</summary>
		public LabelAutoSizeMode AutoSizeMode
		{
			get { return autoSizeMode; }
			set
			{
				autoSizeMode = value;
				AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
			}
		}
	}

	public class SimpleButton : Button
	{
	}

	/// <summary>A button that can drop down a menu (its DropDownControl) below itself.</summary>
	public class DropDownButton : SimpleButton
	{
		public IDXDropDownControl DropDownControl { get; set; }

		public void ShowDropDown()
		{
			if (DropDownControl != null)
				DropDownControl.Show(null, this, new Point(0, Height));
		}
	}

	public class SplitGroupPanel : Panel
	{
		public SplitGroupPanel()
		{
			Appearance = new AppearanceObject();
		}

		/// <summary>Looks of the panel; kept, not applied.</summary>
		public AppearanceObject Appearance { get; private set; }
	}

	/// <summary>Two panels with a splitter between: side by side when Horizontal, else one above the other.</summary>
	public class SplitContainerControl : Control, ISupportInitialize
	{
		readonly Splitter splitter;
		bool horizontal = true;
		int splitterPosition = 100;

		public SplitContainerControl()
		{
			Panel1 = new SplitGroupPanel();
			Panel2 = new SplitGroupPanel();
			splitter = new Splitter();
			splitter.SplitterMoved += delegate { splitterPosition = horizontal ? Panel1.Width : Panel1.Height; };
			Panel2.Dock = DockStyle.Fill;
			Controls.Add(Panel2);
			Controls.Add(splitter);
			Controls.Add(Panel1);
			UpdateLayout();
		}

		public SplitGroupPanel Panel1 { get; private set; }

		public SplitGroupPanel Panel2 { get; private set; }

		public bool Horizontal
		{
			get { return horizontal; }
			set
			{
				horizontal = value;
				UpdateLayout();
			}
		}

		/// <summary>Width (or height) of Panel1.</summary>
		public int SplitterPosition
		{
			get { return splitterPosition; }
			set
			{
				splitterPosition = value;
				UpdateLayout();
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		void UpdateLayout()
		{
			Panel1.Dock = horizontal ? DockStyle.Left : DockStyle.Top;
			splitter.Dock = Panel1.Dock;
			if (horizontal)
				Panel1.Width = splitterPosition;
			else
				Panel1.Height = splitterPosition;
		}
	}

	public class ProgressBarControl : ProgressBar
	{
		public int Position
		{
			get { return Value; }
			set { Value = value; }
		}
	}

	public static class XtraMessageBox
	{
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(text, caption, buttons, icon);
		}
	}
}
