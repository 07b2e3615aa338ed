// One-call helpers of WelleNor. WinForms control and form setup.
// Each class makes the one call that its callers name; the method names are the ones the callers use.

namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Sets <see cref="ContainerControl.AutoScaleMode"/>.
	/// </summary>
	internal static class AutoScaleModeSetter
	{
		internal static void Invoke(ContainerControl control, AutoScaleMode mode)
		{
			control.AutoScaleMode = mode;
		}

		internal static void Apply(ContainerControl control, AutoScaleMode mode)
		{
			control.AutoScaleMode = mode;
		}

		internal static void Call(ContainerControl control, AutoScaleMode mode)
		{
			control.AutoScaleMode = mode;
		}

		internal static void Execute(ContainerControl control, AutoScaleMode mode)
		{
			control.AutoScaleMode = mode;
		}
	}

	/// <summary>
	/// <c>base.Dispose(disposing)</c> for the caller, whose own type is <typeparamref name="T"/>.
	/// </summary>
	internal static class BaseDisposeHelper
	{
		internal static void Execute<T>(T control, bool disposing) where T : Control
		{
			BaseMethod.Get<System.Action<Control, bool>>(typeof(T), "Dispose")(control, disposing);
		}
	}

	/// <summary>
	/// <c>base.Dispose(disposing)</c> for the caller, whose own type is <typeparamref name="T"/>.
	/// </summary>
	internal static class BaseDisposer
	{
		internal static void Invoke<T>(T control, bool disposing) where T : Control
		{
			BaseMethod.Get<System.Action<Control, bool>>(typeof(T), "Dispose")(control, disposing);
		}

		internal static void Execute<T>(T control, bool disposing) where T : Control
		{
			BaseMethod.Get<System.Action<Control, bool>>(typeof(T), "Dispose")(control, disposing);
		}
	}

	/// <summary>
	/// Sets <see cref="Form.FormBorderStyle"/>.
	/// </summary>
	internal static class BorderStyleSetter
	{
		internal static void Call(Form form, FormBorderStyle style)
		{
			form.FormBorderStyle = style;
		}
	}

	/// <summary>
	/// Sets <see cref="CancelEventArgs.Cancel"/>.
	/// </summary>
	internal static class CancelSetter
	{
		internal static void Apply(CancelEventArgs e, bool cancel)
		{
			e.Cancel = cancel;
		}
	}

	/// <summary>
	/// Sets <see cref="Control.Enabled"/>.
	/// </summary>
	internal static class ControlEnabledSetter
	{
		internal static void Apply(Control control, bool enabled)
		{
			control.Enabled = enabled;
		}

		internal static void Invoke(Control control, bool enabled)
		{
			control.Enabled = enabled;
		}
	}

	/// <summary>
	/// Calls <see cref="Control.ControlCollection.SetChildIndex"/>.
	/// </summary>
	internal static class ChildIndexWriter
	{
		internal static void Invoke(Control.ControlCollection controls, Control control, int index)
		{
			controls.SetChildIndex(control, index);
		}
	}

	/// <summary>
	/// Sets <see cref="Control.ClientSize"/>.
	/// </summary>
	internal static class ClientSizeSetter
	{
		internal static void Invoke(Control control, Size size)
		{
			control.ClientSize = size;
		}

		internal static void Call(Control control, Size size)
		{
			control.ClientSize = size;
		}

		internal static void Apply(Control control, Size size)
		{
			control.ClientSize = size;
		}
	}

	/// <summary>
	/// Gets the control at an index of a control collection.
	/// </summary>
	internal static class ControlAtIndexReader
	{
		internal static Control Apply(Control.ControlCollection controls, int index)
		{
			return controls[index];
		}
	}

	/// <summary>
	/// Gets <see cref="Form.DialogResult"/>.
	/// </summary>
	internal static class DialogResultGetter
	{
		internal static DialogResult Invoke(Form form)
		{
			return form.DialogResult;
		}
	}

	/// <summary>
	/// Calls <see cref="Form.ShowDialog()"/>.
	/// </summary>
	internal static class DiscountTiers
	{
		internal static DialogResult Invoke(Form form)
		{
			return form.ShowDialog();
		}
	}

	/// <summary>
	/// <c>base.OnEnter(e)</c> for the caller, whose own type is <typeparamref name="T"/>.
	/// </summary>
	internal static class EnterInvoker
	{
		internal static void Call<T>(T control, EventArgs e) where T : Control
		{
			BaseMethod.Get<System.Action<Control, EventArgs>>(typeof(T), "OnEnter")(control, e);
		}
	}

	/// <summary>
	/// Subscribes to <see cref="Control.Click"/>.
	/// </summary>
	internal static class ClickBinder
	{
		internal static void Apply(Control control, EventHandler handler)
		{
			control.Click += handler;
		}

		internal static void Invoke(Control control, EventHandler handler)
		{
			control.Click += handler;
		}
	}

	/// <summary>
	/// Adds a control to a control collection.
	/// </summary>
	internal static class ControlAdder
	{
		internal static void Apply(Control.ControlCollection controls, Control control)
		{
			controls.Add(control);
		}

		internal static void Invoke(Control.ControlCollection controls, Control control)
		{
			controls.Add(control);
		}

		internal static void Execute(Control.ControlCollection controls, Control control)
		{
			controls.Add(control);
		}
	}

	/// <summary>
	/// Sets <see cref="Form.ShowInTaskbar"/>.
	/// </summary>
	internal static class ShowInTaskbarSetter
	{
		internal static void Invoke(Form form, bool value)
		{
			form.ShowInTaskbar = value;
		}

		internal static void Call(Form form, bool value)
		{
			form.ShowInTaskbar = value;
		}
	}

	/// <summary>
	/// Sets <see cref="Control.ClientSize"/>.
	/// </summary>
	internal static class FormClientSizeSetter
	{
		internal static void Invoke(Control control, Size size)
		{
			control.ClientSize = size;
		}
	}

	/// <summary>
	/// Subscribes to <see cref="Form.Load"/>.
	/// </summary>
	internal static class LoadBinder
	{
		internal static void Call(Form form, EventHandler handler)
		{
			form.Load += handler;
		}

		internal static void Invoke(Form form, EventHandler handler)
		{
			form.Load += handler;
		}
	}

	/// <summary>
	/// Sets <see cref="Control.Margin"/>.
	/// </summary>
	internal static class FormMarginSetter
	{
		internal static void Invoke(Control control, Padding margin)
		{
			control.Margin = margin;
		}
	}

	/// <summary>
	/// Gets <see cref="Control.Size"/>.
	/// </summary>
	internal static class FormSizeReader
	{
		internal static Size Invoke(Control control)
		{
			return control.Size;
		}
	}

	/// <summary>
	/// Gives a <see cref="Graphics"/> for the custom cell drawing. The caller passes no control, so it draws on a one-pixel bitmap and the tree keeps its own drawing of the cell.
	/// </summary>
	internal static class GraphicsFactory
	{
		internal static Graphics Call()
		{
			return Graphics.FromImage(new Bitmap(1, 1));
		}
	}

	/// <summary>
	/// Sets <see cref="Control.Anchor"/>.
	/// </summary>
	internal static class AnchorSetter
	{
		internal static void Apply(Control control, AnchorStyles anchor)
		{
			control.Anchor = anchor;
		}

		internal static void Invoke(Control control, AnchorStyles anchor)
		{
			control.Anchor = anchor;
		}

		internal static void Execute(Control control, AnchorStyles anchor)
		{
			control.Anchor = anchor;
		}
	}

	/// <summary>
	/// Sets <see cref="Control.Size"/>.
	/// </summary>
	internal static class ControlSizeSetter
	{
		internal static void Apply(Control control, Size size)
		{
			control.Size = size;
		}

		internal static void Invoke(Control control, Size size)
		{
			control.Size = size;
		}

		internal static void Call(Control control, Size size)
		{
			control.Size = size;
		}

		internal static void Execute(Control control, Size size)
		{
			control.Size = size;
		}
	}

	/// <summary>
	/// <c>base.Dispose(disposing)</c> for the caller, whose own type is <typeparamref name="T"/>.
	/// </summary>
	internal static class BaseDisposeCaller
	{
		internal static void Apply<T>(T control, bool disposing) where T : Control
		{
			BaseMethod.Get<System.Action<Control, bool>>(typeof(T), "Dispose")(control, disposing);
		}

		internal static void Call<T>(T control, bool disposing) where T : Control
		{
			BaseMethod.Get<System.Action<Control, bool>>(typeof(T), "Dispose")(control, disposing);
		}

		internal static void Execute<T>(T control, bool disposing) where T : Control
		{
			BaseMethod.Get<System.Action<Control, bool>>(typeof(T), "Dispose")(control, disposing);
		}

		internal static void Invoke<T>(T control, bool disposing) where T : Control
		{
			BaseMethod.Get<System.Action<Control, bool>>(typeof(T), "Dispose")(control, disposing);
		}
	}

	/// <summary>
	/// Sets <see cref="Control.Name"/>.
	/// </summary>
	internal static class ControlNameSetter
	{
		internal static void Apply(Control control, string name)
		{
			control.Name = name;
		}

		internal static void Invoke(Control control, string name)
		{
			control.Name = name;
		}

		internal static void Call(Control control, string name)
		{
			control.Name = name;
		}

		internal static void Execute(Control control, string name)
		{
			control.Name = name;
		}
	}

	/// <summary>
	/// Sets <see cref="ContainerControl.AutoScaleDimensions"/>.
	/// </summary>
	internal static class AutoScaleDimensionsSetter
	{
		internal static void Invoke(ContainerControl control, SizeF dimensions)
		{
			control.AutoScaleDimensions = dimensions;
		}

		internal static void Apply(ContainerControl control, SizeF dimensions)
		{
			control.AutoScaleDimensions = dimensions;
		}

		internal static void Call(ContainerControl control, SizeF dimensions)
		{
			control.AutoScaleDimensions = dimensions;
		}

		internal static void Execute(ContainerControl control, SizeF dimensions)
		{
			control.AutoScaleDimensions = dimensions;
		}
	}

	/// <summary>
	/// Calls <see cref="Control.SuspendLayout"/>.
	/// </summary>
	internal static class LayoutSuspender
	{
		internal static void Apply(Control control)
		{
			control.SuspendLayout();
		}

		internal static void Call(Control control)
		{
			control.SuspendLayout();
		}

		internal static void Execute(Control control)
		{
			control.SuspendLayout();
		}

		internal static void Invoke(Control control)
		{
			control.SuspendLayout();
		}
	}

	/// <summary>
	/// Calls <see cref="Form.Close"/>.
	/// </summary>
	internal static class FormCloser
	{
		internal static void Invoke(Form form)
		{
			form.Close();
		}
	}

	/// <summary>
	/// Subscribes to <see cref="Control.KeyDown"/>.
	/// </summary>
	internal static class KeyDownBinder
	{
		internal static void Invoke(Control control, KeyEventHandler handler)
		{
			control.KeyDown += handler;
		}
	}

	/// <summary>
	/// Calls <see cref="Control.ResumeLayout(bool)"/>.
	/// </summary>
	internal static class ResumeLayoutCaller
	{
		internal static void Invoke(Control control, bool performLayout)
		{
			control.ResumeLayout(performLayout);
		}

		internal static void Call(Control control, bool performLayout)
		{
			control.ResumeLayout(performLayout);
		}

		internal static void Apply(Control control, bool performLayout)
		{
			control.ResumeLayout(performLayout);
		}

		internal static void Execute(Control control, bool performLayout)
		{
			control.ResumeLayout(performLayout);
		}
	}

	/// <summary>
	/// Gets <see cref="Control.Text"/>.
	/// </summary>
	internal static class ControlTextGetter
	{
		internal static string Invoke(Control control)
		{
			return control.Text;
		}

		internal static string Apply(Control control)
		{
			return control.Text;
		}
	}

	/// <summary>
	/// Subscribes to <see cref="Form.Load"/>.
	/// </summary>
	internal static class LoadHandlerBinder
	{
		internal static void Invoke(Form form, EventHandler handler)
		{
			form.Load += handler;
		}
	}

	/// <summary>
	/// Sets <see cref="Control.Location"/>.
	/// </summary>
	internal static class LocationSetter
	{
		internal static void Apply(Control control, Point location)
		{
			control.Location = location;
		}

		internal static void Invoke(Control control, Point location)
		{
			control.Location = location;
		}

		internal static void Execute(Control control, Point location)
		{
			control.Location = location;
		}
	}

	/// <summary>
	/// Sets <see cref="Control.Margin"/>.
	/// </summary>
	internal static class ControlMarginSetter
	{
		internal static void Invoke(Control control, Padding margin)
		{
			control.Margin = margin;
		}

		internal static void Apply(Control control, Padding margin)
		{
			control.Margin = margin;
		}

		internal static void Call(Control control, Padding margin)
		{
			control.Margin = margin;
		}

		internal static void Execute(Control control, Padding margin)
		{
			control.Margin = margin;
		}
	}

	/// <summary>
	/// Gets <see cref="Size.IsEmpty"/>.
	/// </summary>
	internal static class SizeIsEmptyReader
	{
		internal static bool Invoke(ref Size size)
		{
			return size.IsEmpty;
		}
	}

	/// <summary>
	/// Subscribes to <see cref="Form.FormClosing"/>.
	/// </summary>
	internal static class FormClosingBinder
	{
		internal static void Invoke(Form form, FormClosingEventHandler handler)
		{
			form.FormClosing += handler;
		}
	}

	/// <summary>
	/// Sets <see cref="Control.Dock"/>.
	/// </summary>
	internal static class DockSetter
	{
		internal static void Apply(Control control, DockStyle dock)
		{
			control.Dock = dock;
		}

		internal static void Invoke(Control control, DockStyle dock)
		{
			control.Dock = dock;
		}
	}

	/// <summary>
	/// Gets <see cref="Form.DialogResult"/>.
	/// </summary>
	internal static class RegisterDialog
	{
		internal static DialogResult Invoke(Form form)
		{
			return form.DialogResult;
		}
	}

	/// <summary>
	/// Calls <see cref="Control.PointToScreen"/>.
	/// </summary>
	internal static class ScreenPointConverter
	{
		internal static Point Invoke(Control control, Point point)
		{
			return control.PointToScreen(point);
		}
	}

	/// <summary>
	/// Sets <see cref="Form.Icon"/>.
	/// </summary>
	internal static class FormIconSetter
	{
		/// <summary>
		/// Sets <see cref="Form.Icon"/>.
		/// </summary>
		internal static void Invoke(Form form, Icon icon)
		{
			form.Icon = icon;
		}

		/// <summary>
		/// Sets <see cref="Form.Icon"/>.
		/// </summary>
		internal static void Apply(Form form, Icon icon)
		{
			form.Icon = icon;
		}

		/// <summary>
		/// Sets <see cref="Form.Icon"/>.
		/// </summary>
		internal static void Call(Form form, Icon icon)
		{
			form.Icon = icon;
		}

		/// <summary>
		/// Sets <see cref="Form.Icon"/> from an image: the caller hands over an image, not an icon.
		/// </summary>
		internal static void Call(Form form, Image image)
		{
			form.Icon = Icon.FromHandle(new Bitmap(image).GetHicon());
		}
	}

	/// <summary>
	/// Sets <see cref="Form.AcceptButton"/>.
	/// </summary>
	internal static class AcceptButtonSetter
	{
		internal static void Invoke(Form form, IButtonControl button)
		{
			form.AcceptButton = button;
		}

		internal static void Call(Form form, IButtonControl button)
		{
			form.AcceptButton = button;
		}
	}

	/// <summary>
	/// Gets <see cref="MouseEventArgs.Y"/>.
	/// </summary>
	internal static class MouseYReader
	{
		internal static int Invoke(MouseEventArgs e)
		{
			return e.Y;
		}
	}

	/// <summary>
	/// Calls <see cref="Control.Focus"/> on the newly selected page.
	/// </summary>
	internal static class FocusCaller
	{
		internal static void Apply(Control control)
		{
			control.Focus();
		}
	}

	/// <summary>
	/// Sets <see cref="Form.MaximizeBox"/>.
	/// </summary>
	internal static class MaximizeBoxSetter
	{
		internal static void Invoke(Form form, bool value)
		{
			form.MaximizeBox = value;
		}
	}

	/// <summary>
	/// Calls <see cref="Control.PerformLayout()"/>.
	/// </summary>
	internal static class PerformLayoutCaller
	{
		internal static void Apply(Control control)
		{
			control.PerformLayout();
		}

		internal static void Call(Control control)
		{
			control.PerformLayout();
		}

		internal static void Execute(Control control)
		{
			control.PerformLayout();
		}

		internal static void Invoke(Control control)
		{
			control.PerformLayout();
		}
	}

	/// <summary>
	/// Sets <see cref="Form.CancelButton"/>.
	/// </summary>
	internal static class CancelButtonSetter
	{
		internal static void Invoke(Form form, IButtonControl button)
		{
			form.CancelButton = button;
		}

		internal static void Call(Form form, IButtonControl button)
		{
			form.CancelButton = button;
		}
	}

	/// <summary>
	/// Sets <see cref="Form.MinimizeBox"/>.
	/// </summary>
	internal static class MinimizeBoxSetter
	{
		internal static void Invoke(Form form, bool value)
		{
			form.MinimizeBox = value;
		}
	}

	/// <summary>
	/// <c>base.ProcessCmdKey(ref msg, keyData)</c> for the caller, whose own type is <typeparamref name="T"/>.
	/// </summary>
	internal static class BaseProcessCmdKeyCaller
	{
		internal static bool Invoke<T>(T form, ref Message msg, Keys keyData) where T : Control
		{
			return BaseMethod.Get<ProcessCmdKeyCall>(typeof(T), "ProcessCmdKey")(form, ref msg, keyData);
		}
	}

	/// <summary>
	/// Sets <see cref="Control.Text"/>.
	/// </summary>
	internal static class ControlTextSetter
	{
		/// <summary>
		/// Sets <see cref="Control.Text"/>.
		/// </summary>
		internal static void Apply(Control control, string text)
		{
			control.Text = text;
		}

		/// <summary>
		/// Sets <see cref="Control.Text"/>.
		/// </summary>
		internal static void Invoke(Control control, string text)
		{
			control.Text = text;
		}

		/// <summary>
		/// Sets <see cref="Control.Text"/>.
		/// </summary>
		internal static void Execute(Control control, string text)
		{
			control.Text = text;
		}

		/// <summary>
		/// Sets <see cref="Control.Enabled"/>: the caller passes a stored enabled state, not a text.
		/// </summary>
		internal static void Invoke(Control control, bool enabled)
		{
			control.Enabled = enabled;
		}
	}

	/// <summary>
	/// Sets <see cref="Form.StartPosition"/>.
	/// </summary>
	internal static class StartPositionSetter
	{
		internal static void Invoke(Form form, FormStartPosition position)
		{
			form.StartPosition = position;
		}

		internal static void Call(Form form, FormStartPosition position)
		{
			form.StartPosition = position;
		}
	}

	/// <summary>
	/// Sets <see cref="Control.TabStop"/>.
	/// </summary>
	internal static class TabStopSetter
	{
		internal static void Invoke(Control control, bool tabStop)
		{
			control.TabStop = tabStop;
		}

		internal static void Apply(Control control, bool tabStop)
		{
			control.TabStop = tabStop;
		}
	}

	/// <summary>
	/// Draws a text with <see cref="TextRenderer.DrawText(IDeviceContext, string, Font, Rectangle, Color)"/>.
	/// </summary>
	internal static class TextPainter
	{
		internal static void Invoke(Graphics graphics, Rectangle bounds, string text, Color color, Font font)
		{
			TextRenderer.DrawText(graphics, text, font, bounds, color);
		}
	}

	/// <summary>
	/// Sets <see cref="Control.TabIndex"/>.
	/// </summary>
	internal static class TabIndexSetter
	{
		internal static void Apply(Control control, int index)
		{
			control.TabIndex = index;
		}

		internal static void Invoke(Control control, int index)
		{
			control.TabIndex = index;
		}

		internal static void Execute(Control control, int index)
		{
			control.TabIndex = index;
		}
	}

	/// <summary>
	/// Gets <see cref="Control.Controls"/>.
	/// </summary>
	internal static class ControlCollectionGetter
	{
		internal static Control.ControlCollection Apply(Control control)
		{
			return control.Controls;
		}

		internal static Control.ControlCollection Invoke(Control control)
		{
			return control.Controls;
		}

		internal static Control.ControlCollection Call(Control control)
		{
			return control.Controls;
		}

		internal static Control.ControlCollection Execute(Control control)
		{
			return control.Controls;
		}
	}

	/// <summary>
	/// Gets <see cref="MouseEventArgs.Button"/>.
	/// </summary>
	internal static class MouseButtonReader
	{
		internal static MouseButtons Invoke(MouseEventArgs e)
		{
			return e.Button;
		}
	}

	/// <summary>
	/// Calls <see cref="Control.SelectNextControl"/>.
	/// </summary>
	internal static class SelectNextControlCaller
	{
		internal static bool Apply(Control control, Control start, bool forward, bool tabStopOnly, bool nested, bool wrap)
		{
			return control.SelectNextControl(start, forward, tabStopOnly, nested, wrap);
		}
	}

	/// <summary>
	/// Creates a <see cref="Font"/>.
	/// </summary>
	internal static class FontFactory
	{
		internal static Font Call(string familyName, float emSize, FontStyle style)
		{
			return new Font(familyName, emSize, style);
		}

		internal static Font Execute(string familyName, float emSize, FontStyle style)
		{
			return new Font(familyName, emSize, style);
		}
	}

	/// <summary>
	/// Gets <see cref="MouseEventArgs.X"/>.
	/// </summary>
	internal static class MouseXReader
	{
		internal static int Invoke(MouseEventArgs e)
		{
			return e.X;
		}
	}
}
