/*
 * Shows a standard WinForms message box that closes itself after a number of milliseconds with its
 * default button's result. On Windows NT a hook on the current thread is installed just before the
 * box is shown. When the hook sees the dialog with the expected caption being initialised, it
 * starts a native timer on that window and removes itself, and the timer callback ends the dialog
 * with its default button's id. On other platforms a WinForms timer looks for a modal open form
 * with the caption and sets its DialogResult. The static fields hold a single pending timeout, so
 * only one timed box can wait for its dialog at a time.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
  internal sealed class TimedMessageBox
  {
    #region consts
    public const Int32 HookType = 12;
    public const Int32 DefaultFlags = 2;
    public const Int32 InitDialogMessage = 272;
    public const Int32 TimerMessage = 275;
    public const Int32 ButtonCheckMessage = 1024;
    public const Int32 UserMessage = 1024;
    /// <summary>
    /// Event id given to SetTimer and checked in OnTimerProc, so the callback reacts only to the
    /// timer this class started.
    /// </summary>
    private const Int32 TIMER_ID = 42;
    #endregion
    /// <summary>Data passed to the hook procedure</summary>
    public struct DialogMessage
    {
      public IntPtr WParam;
      public IntPtr LParam;
      public IntPtr Result;
      public UInt32 Message;
      public IntPtr Hwnd;
    }
    public delegate void TimerCallback(IntPtr hWnd, UInt32 uMsg, UIntPtr nIDEvent, UInt32 dwTime);
    public delegate IntPtr HookCallback(Int32 nCode, IntPtr wParam, IntPtr lParam);
    #region imported dll functions
    [DllImport("User32.dll", EntryPoint = "SendMessage")]
    public static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, IntPtr wParam, IntPtr lParam);
    [DllImport("user32.dll", EntryPoint = "SetWindowsHookEx")]
    public static extern IntPtr SetWindowsHookEx(Int32 idHook, HookCallback lpfn, IntPtr hInstance, Int32 threadId);
    [DllImport("user32.dll", EntryPoint = "UnhookWindowsHookEx")]
    public static extern Int32 UnhookWindowsHookEx(IntPtr idHook);
    [DllImport("user32.dll", EntryPoint = "CallNextHookEx")]
    public static extern IntPtr CallNextHookEx(IntPtr idHook, Int32 nCode, IntPtr wParam, IntPtr lParam);
    [DllImport("kernel32.dll", EntryPoint = "GetCurrentThreadId")]
    private static extern Int32 GetCurrentThreadId();
    [DllImport("User32.dll", EntryPoint = "SetTimer")]
    public static extern UIntPtr SetTimer(IntPtr hWnd, UIntPtr nIDEvent, UInt32 uElapse, TimerCallback timerProc);
    [DllImport("user32.dll", EntryPoint = "GetWindowTextLength")]
    public static extern Int32 GetWindowTextLength(IntPtr hWnd);
    [DllImport("user32.dll", EntryPoint = "GetWindowText")]
    public static extern Int32 GetWindowText(IntPtr hWnd, StringBuilder lpString, Int32 nMaxCount);
    [DllImport("user32.dll", EntryPoint = "EndDialog")]
    public static extern Int32 EndDialog(IntPtr hDlg, IntPtr nResult);
    #endregion
    /// <summary>
    /// Delegates handed to native code are kept in static fields so they stay reachable for as long
    /// as the hook and timer may call them.
    /// </summary>
    static HookCallback m_hookProc;
    static TimerCallback m_timerProc;
    /// <summary>
    /// Pending timeout and caption, written by StartMsgBoxTimeout and read by the hook; m_caption
    /// is reset to null once the box is found, which makes the hook ignore later messages.
    /// </summary>
    static UInt32 m_timeout = 0;
    static String m_caption = null;
    static IntPtr m_hHook = IntPtr.Zero;

    static TimedMessageBox()
    {
      m_hookProc = OnCallWndProc;
      m_timerProc = OnTimerProc;
    }
    /// <summary>
    /// The timeout is armed before MessageBox.Show because the hook must already exist when the
    /// box's dialog is created on this thread; a timeout of 0 shows an ordinary box that waits for
    /// the user.
    /// </summary>
    public static DialogResult ShowTimed(IWin32Window owner, String text, String caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defButton, UInt32 timeout)
    {
      //Start the timeout only if there is a timeout...
      if(timeout > 0)
      {
        // The box gets the same empty title that the timeouts look for, not the system's default.
        caption = caption != null ? caption : "";
        // The hook and timer below are Windows calls; elsewhere a WinForms timer of this thread
        // ends the box the same way, with its default button.
        if(Environment.OSVersion.Platform == PlatformID.Win32NT)
          StartMsgBoxTimeout(caption, timeout);
        else
          StartManagedTimeout(caption, timeout, buttons, defButton);
      }

      return System.Windows.Forms.MessageBox.Show(owner, text, caption, buttons, icon, defButton);
    }
    private static void StartMsgBoxTimeout(String caption, UInt32 timeout)
    {
      // Only one hook can be pending, since m_timeout, m_caption and m_hHook are shared statics; a
      // second call before the first box appears throws.
      if(m_hHook != IntPtr.Zero)
        throw new Win32Exception(StringTable.ReadString(138092));

      m_timeout = timeout;
      m_caption = caption != null ? caption : "";
      m_hHook = SetWindowsHookEx(HookType, m_hookProc, IntPtr.Zero, GetCurrentThreadId());
    }
    /// <summary>
    /// Closes the modal box with the caption after the timeout, with the result of its default
    /// button (the first one when it has fewer buttons than defButton names).
    /// </summary>
    private static void StartManagedTimeout(String caption, UInt32 timeout, MessageBoxButtons buttons, MessageBoxDefaultButton defButton)
    {
      DialogResult[] results;
      switch(buttons)
      {
        case MessageBoxButtons.OKCancel: results = new DialogResult[] { DialogResult.OK, DialogResult.Cancel }; break;
        case MessageBoxButtons.AbortRetryIgnore: results = new DialogResult[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
        case MessageBoxButtons.YesNoCancel: results = new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
        case MessageBoxButtons.YesNo: results = new DialogResult[] { DialogResult.Yes, DialogResult.No }; break;
        case MessageBoxButtons.RetryCancel: results = new DialogResult[] { DialogResult.Retry, DialogResult.Cancel }; break;
        default: results = new DialogResult[] { DialogResult.OK }; break;
      }
      // Falls back to the first result when the box has fewer buttons: YesNoCancel with Button2
      // gives index 1, No; OKCancel with Button3 gives index 2, past both results, so OK.
      int index = defButton == MessageBoxDefaultButton.Button3 ? 2 : defButton == MessageBoxDefaultButton.Button2 ? 1 : 0;
      DialogResult result = index < results.Length ? results[index] : results[0];
      String title = caption != null ? caption : "";
      Timer timer = new Timer();
      // Timer.Interval is an int, so timeouts above Int32.MaxValue milliseconds are clamped to it.
      timer.Interval = (int)Math.Min(timeout, (UInt32)Int32.MaxValue);
      // Until a modal form with the same title is open the timer keeps ticking; once found, the
      // timer is disposed so the form is closed only once.
      timer.Tick += delegate
      {
        foreach(Form form in Application.OpenForms)
        {
          if(form.Modal && form.Text == title)
          {
            timer.Dispose();
            form.DialogResult = result;
            return;
          }
        }
      };
      timer.Start();
    }
    private static IntPtr OnCallWndProc(Int32 code, IntPtr wParam, IntPtr lParam)
    {
      //Pass on to the next hook
      if(code < 0)
        return CallNextHookEx(m_hHook, code, wParam, lParam);

      DialogMessage evt = (DialogMessage)Marshal.PtrToStructure(lParam, typeof(DialogMessage));
      // The handle is copied first because the branch below may unhook and clear m_hHook before
      // CallNextHookEx runs.
      IntPtr hHook = m_hHook;

      //Only the initialisation of the message box dialog
      if((m_caption != null) && (evt.Message == InitDialogMessage))
      {
        Int32 captionLen = GetWindowTextLength(evt.Hwnd);
        StringBuilder title = new StringBuilder(captionLen + 1);
        GetWindowText(evt.Hwnd, title, title.Capacity);

        // String.Equals compares ordinally, so the title must match the caption exactly; other
        // dialogs created on this thread while the hook is active are passed on untouched.
        if(m_caption.Equals(title.ToString()))
        {
          m_caption = null;
          SetTimer(evt.Hwnd, (UIntPtr)TIMER_ID, m_timeout, m_timerProc);
          Int32 ret = UnhookWindowsHookEx(m_hHook);
          m_hHook = IntPtr.Zero;
        }
      }
      return CallNextHookEx(hHook, code, wParam, lParam);
    }
    private static void OnTimerProc(IntPtr hwnd, UInt32 uMsg, UIntPtr nIDEvent, UInt32 dwTime)
    {
      if((nIDEvent.Equals((UIntPtr)TIMER_ID)))
      {
        // The reply's low 16 bits are taken as the id of the default button, which EndDialog then
        // returns as the box's result.
        Int16 defaultButton = (Int16)(Int32)SendMessage(hwnd, UserMessage, IntPtr.Zero, IntPtr.Zero);
        Int32 ret = EndDialog(hwnd, (IntPtr)defaultButton);
      }
    }
  }//class TimedMessageBox
}//namespace WelleNor.ActionSettingsUI2
