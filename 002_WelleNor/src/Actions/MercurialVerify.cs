/*
 * Runs Mercurial's verify command on the configured repository. Prepare lets the base class
 * prepare first, then calls ExpandAll and appends the verify command.
 */
using System.Collections.Generic;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class MercurialVerify : MercurialAction
    {
        public MercurialVerify()
        {
        }

        internal override string GetDisplayName()
        {
            return ActionConstants.MercurialVerify;
        }

        internal override string GetDescription()
        {
            const string DESCRIPTION = "{0} - {1}";
            return string.Format(DESCRIPTION, GetDisplayName(), Repository);
        }

        internal override void Prepare()
        {
            base.Prepare();

            // These steps come after base.Prepare, so the verify command is appended after
            // whatever the base step has added.
            ExpandAll();

            ExpandValue(ActionConstants.Verify);
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> tabs, ref int DefaultTab)
        {
            base.AddSettingsPages(tabs, ref DefaultTab);

            tabs.Add(new MercurialVerifyEditor());
        }
    }
}
