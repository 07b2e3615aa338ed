using System;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// The data of a ChangedEventHandler event: that something changed.
	/// </summary>
	internal sealed class ChangeEventArgs : EventArgs
	{
	}
}
