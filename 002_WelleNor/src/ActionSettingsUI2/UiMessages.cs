/*
 * Holds the fixed English texts that the settings and viewer UI show in errors, prompts and
 * titles, as compile-time constants referenced by name. Some are plain error captions, some are
 * yes/no questions ending in a question mark, and two are composite format strings. The class has
 * no members besides these constants.
 */
using System.Linq;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class UiMessages
	{
		internal const string CannotChangeSettingsMessage = "Cannot change settings once the target has been used. Remove target from logger, change settings as desired and then re-insert the target using Logger.Targets.Add method.";

		internal const string CannotRemoveMainSessionMessage = "Cannot remove the main session.";

		internal const string VariableNameRequiredMessage = "The variable name cannot be null or empty string.";

		internal const string PipeNameRequiredMessage = "Pipe name cannot be null or empty.";

		internal const string TcpAsyncOnlyMessage = "The TcpLogTarget can only be used in Async mode.";

		internal const string CannotCreateProjectMessage = "Cannot create project";

		/// <summary>
		/// The surrounding spaces are part of the constant, so joining text with it needs no extra
		/// padding.
		/// </summary>
		internal const string SeparatorDash = " - ";

		internal const string ProductName = "WelleNor";

		internal const string SaveProjectPromptMessage = "You have made changes to the project. Do you want to save the project?";

		internal const string RunApplicationErrorMessage = "Error occurred while running application";

		internal const string CannotSaveProjectMessage = "Cannot save project";

		internal const string CannotOpenProjectMessage = "Cannot open project";

		internal const string DeleteMarkerPrompt = "Delete marker ?";

		internal const string DeleteRulePrompt = "Delete rule ?";

		internal const string DeleteFindFilterPrompt = "Delete find filter ?";

		internal const string PasswordIncorrectPrompt = "Password incorrect! Do you want to enter the password again?";

		internal const string OpenLogFilesErrorMessage = "An error occurred while opening log file(s)";

		/// <summary>
		/// Composite format string: {0} takes one argument, so fill it with string.Format before
		/// display.
		/// </summary>
		internal const string InvalidLogFileMessage = "'{0}' is not a valid log file";

		internal const string ContinueOpeningFilesPrompt = "Do you want to continue opening the remaining files?";

		/// <summary>
		/// Also a format string whose single {0} argument is required.
		/// </summary>
		internal const string EnterPasswordPrompt = "Enter password for '{0}'";

		internal const string ClearViewsPrompt = "Clear all views and log entries before loading new log file(s) ?";

		internal const string CommandLineErrorMessage = "Cannot process command-line arguments";
	}
}
