/*
 * Disposable struct that enters a monitor with Monitor.TryEnter and leaves it with Monitor.Exit on
 * Dispose, so a using block can hold the lock; it throws LockTimeoutException when entry times
 * out.
 */
using System;

namespace WelleNor.ActionSettingsUI2
{
	internal struct MonitorLock : IDisposable
	{
		public static MonitorLock Acquire(object lockObj)
		{
			// Waits at most 10 milliseconds.
			return Acquire(lockObj, TimeSpan.FromMilliseconds(10));
		}

		public static MonitorLock Acquire(object lockObj, TimeSpan timeout)
		{
			MonitorLock ad = new MonitorLock(lockObj);
			if (!System.Threading.Monitor.TryEnter(lockObj, timeout))
				throw new LockTimeoutException();
			return ad;
		}

		private object lockObj;
		private MonitorLock(object lockObj)
		{
			this.lockObj = lockObj;
		}

		public void Dispose()
		{
			// Monitor.Exit must run on the thread that entered the lock.
			System.Threading.Monitor.Exit(lockObj);
		}
	}
}
