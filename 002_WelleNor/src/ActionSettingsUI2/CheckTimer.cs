using System;
using System.Threading;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// A timer of the licence checks: raises its handler once after dueMs milliseconds and then
	/// every periodMs milliseconds; a period of 0 fires once only.
	/// </summary>
	internal sealed class CheckTimer : IDisposable
	{
		private Timer timer;

		private readonly EventHandler handler;

		internal CheckTimer(uint dueMs, uint periodMs, EventHandler handler)
		{
			this.handler = handler;
			timer = new Timer(OnTick, null, (long)dueMs, periodMs == 0 ? Timeout.Infinite : (long)periodMs);
		}

		private void OnTick(object state)
		{
			handler(this, EventArgs.Empty);
		}

		public void Dispose()
		{
			if (timer != null)
			{
				timer.Dispose();
				timer = null;
			}
		}
	}
}
