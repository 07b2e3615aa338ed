// Stand-in for DevExpress XtraBars.Alerter (WinForms-based, only the members WelleNor calls): an
// alert is a small window at the bottom right of the screen showing the caption, text and image of
// its AlertInfo; it closes itself after a while, and a click on it raises AlertClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
	public delegate void AlertFormLoadEventHandler(object sender, AlertFormLoadEventArgs e);

	public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

	public delegate void AlertFormWidthEventHandler(object sender, AlertFormWidthEventArgs e);

	public class AlertInfo
	{
		public AlertInfo(string caption, string text)
		{
			Caption = caption;
			Text = text;
		}

		public string Caption { get; private set; }

		public string Text { get; private set; }

		/// <summary>Read when the alert paints, so it may be set after Show.</summary>
		public Image Image { get; set; }
	}

	public class AlertFormEventArgs : EventArgs
	{
		public AlertFormEventArgs(AlertForm form)
		{
			AlertForm = form;
		}

		public AlertForm AlertForm { get; private set; }
	}

	public class AlertFormLoadEventArgs : AlertFormEventArgs
	{
		public AlertFormLoadEventArgs(AlertForm form)
			: base(form)
		{
		}
	}

	public class AlertClickEventArgs : EventArgs
	{
		public bool Handled { get; set; }
	}

	public class AlertFormWidthEventArgs : EventArgs
	{
		public AlertFormWidthEventArgs(int width)
		{
			Width = width;
		}

		public int Width { get; set; }
	}

	public class AlertForm : Form
	{
		private readonly AlertInfo info;

		private readonly Timer timer = new Timer();

		internal AlertForm(AlertControl control, AlertInfo info, int width, Rectangle area)
		{
			this.info = info;
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.Manual;
			BackColor = SystemColors.Info;
			ForeColor = SystemColors.InfoText;
			Text = info.Caption;
			Size = new Size(width, 100);
			Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8);
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			Click += delegate { control.OnAlertClick(); };
			timer.Interval = 7000;
			timer.Tick += delegate { Close(); };
			timer.Start();
		}

		protected override bool ShowWithoutActivation
		{
			get { return true; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int left = 8;
			if (info.Image != null)
			{
				e.Graphics.DrawImage(info.Image, new Rectangle(8, 8, 32, 32));
				left = 48;
			}
			Rectangle textBounds = new Rectangle(left, 8, ClientSize.Width - left - 8, ClientSize.Height - 16);
			TextRenderer.DrawText(e.Graphics, info.Text, Font, textBounds, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				timer.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	public class AlertControl : Component
	{
		public AlertControl()
		{
		}

		public AlertControl(IContainer container)
		{
			container.Add(this);
		}

		public event AlertFormLoadEventHandler FormLoad;

		public event AlertClickEventHandler AlertClick;

		public event AlertFormWidthEventHandler GetDesiredAlertFormWidth;

		public bool AllowHtmlText { get; set; }

		public void Show(Form owner, AlertInfo info)
		{
			AlertFormWidthEventArgs width = new AlertFormWidthEventArgs(250);
			if (GetDesiredAlertFormWidth != null)
			{
				GetDesiredAlertFormWidth(this, width);
			}
			AlertForm form = new AlertForm(this, info, width.Width, Screen.FromControl(owner).WorkingArea);
			form.Load += delegate
			{
				if (FormLoad != null)
				{
					FormLoad(this, new AlertFormLoadEventArgs(form));
				}
			};
			form.Show();
		}

		internal void OnAlertClick()
		{
			if (AlertClick != null)
			{
				AlertClick(this, new AlertClickEventArgs());
			}
		}
	}
}
