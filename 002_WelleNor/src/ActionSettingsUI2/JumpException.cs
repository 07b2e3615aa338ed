/*
 * Roots every action-stop exception at ActionStopException, so a single catch of the base type
 * handles cancel, skip, failure and retry alike; the failure and retry variants also carry the
 * ActionResult handed to their constructors.
 */
using System;

namespace WelleNor.ActionSettingsUI2
{
	internal class ActionStopException : Exception
	{

		public ActionStopException()
		{
		}
	}

	internal sealed class ActionCancelException : ActionStopException
	{
		public ActionCancelException()
		{
		}
	}

	internal sealed class ActionSkipException : ActionStopException
	{
		public ActionSkipException()
		{
		}
	}

	internal sealed class ActionFailedException : ActionStopException
	{
		internal WelleNor.Actions.ActionResult Result;

		internal ActionFailedException(WelleNor.Actions.ActionResult result)
		{
			Result = result;
		}
	}

	internal sealed class ActionRetryException : ActionStopException
	{
		internal bool ShouldRetry;
		internal WelleNor.Actions.ActionResult Result;

		internal ActionRetryException(WelleNor.Actions.ActionResult result)
		{
			Result = result;
		}
	}
}
