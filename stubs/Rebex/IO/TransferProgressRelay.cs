// Part of the stand-in for Rebex (paid licence, not used here): passes MailKit's transfer progress
// on to a Rebex-style progress event.
using System;
using MailKit;

namespace Rebex.IO
{
	internal sealed class TransferProgressRelay : ITransferProgress
	{
		private readonly Action<long> report;

		internal TransferProgressRelay(Action<long> report)
		{
			this.report = report;
		}

		public void Report(long bytesTransferred, long totalSize)
		{
			report(bytesTransferred);
		}

		public void Report(long bytesTransferred)
		{
			report(bytesTransferred);
		}
	}
}
