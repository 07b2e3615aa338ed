/*
 * Defines a Mercurial action whose description formats the display name with Repository. Prepare
 * runs the base preparation, calls ExpandAll(false), then passes a fixed table string and then
 * Repository to ExpandValue. Its settings add a Mercurial page after the base pages.
 */
using System.Collections.Generic;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class MercurialInit : MercurialAction
    {
        internal override string GetDisplayName()
        {
            return StringTable.ReadString(140172);
        }

        internal override string GetDescription()
        {
            string format = StringTable.ReadString(140201);
            return string.Format(format,
                GetDisplayName(),
                Repository);
        }

        internal override void Prepare()
        {
            base.Prepare();
            ExpandAll(false);

            ExpandValue(StringTable.ReadString(140226));
            ExpandValue(Repository);
        }

        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> pages, ref int selectedIndex)
        {
            base.AddSettingsPages(pages, ref selectedIndex);
            pages.Add(new MercurialSettingsPage());
        }
    }
}
