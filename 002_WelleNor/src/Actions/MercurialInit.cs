using System.Collections.Generic;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Creates a new Mercurial repository at RepositoryPath.
    /// </summary>
    public sealed class MercurialInit : MercurialAction
    {
        internal override string ExecutableName()
        {
            return StringTable.ReadString(140172);
        }

        /// <summary>
        /// The repository path is inserted into the format exactly as stored, so any expansion must
        /// already be in RepositoryPath.
        /// </summary>
        internal override string CommandLine()
        {
            string format = StringTable.ReadString(140201);
            return string.Format(format,
                ExecutableName(),
                RepositoryPath);
        }

        internal override void ValidateSettings()
        {
            // The base checks run before expansion, so they see the values as entered.
            base.ValidateSettings();
            ExpandAll(false);

            ExpandValue(StringTable.ReadString(140226));
            ExpandValue(RepositoryPath);
        }

        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> pages, ref int selectedIndex)
        {
            base.AddSettingsPages(pages, ref selectedIndex);
            pages.Add(new MercurialSettingsPage());
        }
    }
}
