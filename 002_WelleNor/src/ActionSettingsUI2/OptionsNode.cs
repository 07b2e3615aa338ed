namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Tag of an option node in the options dialog: the options it stands for and, once the node
	/// has been focused, the panel that edits them.
	/// </summary>
	internal sealed class OptionsNode
	{
		internal BuildOptions buildOption;

		/// <summary>
		/// Null until the node is first focused.
		/// </summary>
		internal IBuildOptionsView buildOptionsSelectionUserControl;

		internal OptionsNode(BuildOptions options)
		{
			buildOption = options;
		}
	}
}
