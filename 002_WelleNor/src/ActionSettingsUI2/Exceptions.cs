/*
 * Defines three message-only exception types for settings load, save and format errors; each
 * passes its message straight to Exception.
 */
using System;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class SettingsLoadException : Exception
	{
		internal SettingsLoadException(string message) : base(message)
		{
		}
	}

	internal sealed class SettingsSaveException : Exception
	{
		internal SettingsSaveException(string message) : base(message)
		{
		}
	}

	internal sealed class SettingsFormatException : Exception
	{
		internal SettingsFormatException(string message) : base(message)
		{
		}
	}
}
