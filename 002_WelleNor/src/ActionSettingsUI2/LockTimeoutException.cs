/*
 * Exception that MonitorLock.Acquire throws when the lock is not entered within its timeout.
 */
using System;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class LockTimeoutException : Exception
	{
		public LockTimeoutException() : base("Timeout occured waiting to acquire lock on logging object.")
		{
		}
	}
}
