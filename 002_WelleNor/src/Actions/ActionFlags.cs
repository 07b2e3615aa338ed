using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// Options an action sets on itself, usually in its constructor. Values are powers of two, so
	/// several can be OR-ed together and set or tested at once.
	/// </summary>
	[Flags]
	public enum ActionFlags
	{
		AddNew = 0x1,
		AddChild = 0x2,
		Sibling = 0x4,
		Child = 0x8,
		PreviewOnly = 0x10,
		Locked = 0x20,
		CannotShowChildren = 0x40,
		Container = 0x80,
		LocalSequence = 0x100,
		ExcludeFromCount = 0x200,
		ExecuteOnInvoke = 0x400,
		HideTimeElapsed = 0x800,
		ControlType = 0x1000,
		Multiline = 0x2000,
		ConsoleApplicationRated = 0x4000,
		ConsoleApplicationPrecise = 0x8000
	}
}
