using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Represents a local event.
    /// </summary>
    internal sealed class NamedSemaphore : WaitHandle
    {
        private const int ERROR_ALREADY_EXISTS = 183;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="manualReset">Nonzero to create a manual-reset event.</param>
        /// <param name="initialState">Nonzero to create the event signaled.</param>
        internal NamedSemaphore(int manualReset, int initialState)
            : this(manualReset, initialState, (string)null)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="manualReset">Nonzero to create a manual-reset event.</param>
        /// <param name="initialState">Nonzero to create the event signaled.</param>
        /// <param name="name">The name of an event to create.</param>
        internal NamedSemaphore(int manualReset, int initialState, string name)
        {
            // The event's signaled state is left to the native call; the handle is taken as
            // returned, with no check for failure here.
            IntPtr eventHandle = NativeMethods.CreateEvent(IntPtr.Zero, manualReset, initialState, name);
            this.Handle = eventHandle;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="manualReset">Nonzero to create a manual-reset event.</param>
        /// <param name="initialState">Nonzero to create the event signaled.</param>
        /// <param name="name">The name of an event to create.</param>
        /// <param name="newlyCreated">true, if a new event has been created; false, if event already exists.</param>
        internal NamedSemaphore(int manualReset, int initialState, string name, out bool newlyCreated)
        {
            IntPtr eventHandle = NativeMethods.CreateEvent(IntPtr.Zero, manualReset, initialState, name);
            // The last error must be read straight after the native call, before any other call
            // can overwrite it.
            int lastError = Marshal.GetLastWin32Error();
            // With a name that already exists, the existing event is opened and the creation flags
            // are not applied; any other last error, including failure, reports a new event.
            newlyCreated = (lastError != ERROR_ALREADY_EXISTS);
            this.Handle = eventHandle;
        }

        /// <summary>
        /// Waits for event to become set.
        /// </summary>
        internal new int WaitOne()
        {
            // -1 is INFINITE once cast to the native wait's unsigned time-out: it blocks until the
            // event is set.
            return WaitOne(-1);
        }

        /// <summary>
        /// Waits for event to become set.
        /// </summary>
        /// <param name="milliseconds">Number of milliseconds to wait.</param>
        internal new int WaitOne(int milliseconds)
        {
            int result;
            // A false return means the wait call itself failed; the exception takes its code from
            // the last Win32 error.
            if (!NativeMethods.WaitForSingleObject(this.Handle, milliseconds, out result))
            {
                throw new Win32Exception();
            }

            return result;
        }
    }
}
