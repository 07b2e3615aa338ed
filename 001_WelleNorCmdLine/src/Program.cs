using WelleNor;
using System;

namespace WelleNorCmdLine
{
	class Program
	{
		/// <summary>
		/// Exit code is Start's: 0 when the build's result action passed, else 1; 1 on any exception.
		/// </summary>
		static int Main(string[] args)
		{
			try
			{
				return WelleNor.Program.Start(args, Driver.CommandLine);
			}
			catch (Exception e)
			{
				// Only the message is printed, not the stack trace.
				Console.WriteLine(e.Message);
				return 1;
			}
		}
	}
}
