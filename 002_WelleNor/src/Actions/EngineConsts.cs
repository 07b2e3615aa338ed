using System;

namespace WelleNor.Actions
{
	/// <summary>
	/// Names used in project files for action lists, and the text of a list's label.
	/// </summary>
	internal static class EngineConsts
	{
		/// <summary>
		/// Attribute holding the type name an action or list element is created from on load.
		/// </summary>
		internal const string xmlAttributeType = "Type";
		internal const string xmlAttributeName = "Name";
		internal const string xmlAttributeGuid = "Guid";
		/// <summary>
		/// Element holding the settings of an action list.
		/// </summary>
		internal const string xmlNodeActionWithSettings = "ActionWithSettings";
		internal const string langProject__0_ = "Project {0}";
	}
}
