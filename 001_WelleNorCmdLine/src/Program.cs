using WelleNor;
using System;

namespace WelleNorCmdLine
{
	class Program
	{
		/// <summary>
		/// Exit code is 0 on success, 1 on any exception.
		/// </summary>
		static int Main(string[] args)
		{
			try
			{
				WelleNor.Program.Start(args, Driver.CommandLine);
			}
			catch (Exception e)
			{
				// Only the message is printed, not the stack trace.
				Console.WriteLine(e.Message);
				return 1;
			}
			return 0;
		}
	}
}
