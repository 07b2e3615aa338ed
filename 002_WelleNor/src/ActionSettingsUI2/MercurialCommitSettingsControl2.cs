/*
 * Settings page for a MercurialCommit action: the embedded pattern editor fills itself from the
 * action and later writes the user's edits back into that same action object.
 */
using System.Windows.Forms;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    sealed partial class MercurialCommitSettingsControl2 : ActionSettingsControl
    {
        public MercurialCommitSettingsControl2()
        {
            InitializeComponent();
        }

        public override string GetName()
        {
            return "Mercurial Commit";
        }

        public override void UpdateUIFromSettings()
        {
            // ActionSettings must hold a MercurialCommit here, because the as cast yields null for
            // any other action type.
            MercurialCommit commit = ActionSettings as MercurialCommit;
            mercurialFileSpecEditor.LoadFromAction(commit);
        }

        public override void UpdateSettingsFromUI()
        {
            MercurialCommit commit = ActionSettings as MercurialCommit;
            mercurialFileSpecEditor.SaveToAction(commit);
        }
    }
}
