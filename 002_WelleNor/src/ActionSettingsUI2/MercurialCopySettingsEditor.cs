/*
 * Edits a MercurialCopy action by reporting its display name and handing loading and saving to the
 * embedded file-spec editor, which reads from and writes back to the shared ActionSettings object.
 */
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class MercurialCopySettingsEditor : ActionSettingsControl
    {
        public MercurialCopySettingsEditor()
        {
            InitializeComponent();
        }

        public override string GetName()
        {
            return "Mercurial Copy";
        }

        public override void UpdateUIFromSettings()
        {
            // If ActionSettings is not a MercurialCopy, the as cast yields null, which is then
            // passed to the embedded editor.
            Actions.MercurialCopy settings = ActionSettings as Actions.MercurialCopy;

            mercurialFileSpecEditor.LoadFromAction(settings);
        }

        public override void UpdateSettingsFromUI()
        {
            Actions.MercurialCopy settings = ActionSettings as Actions.MercurialCopy;

            mercurialFileSpecEditor.SaveToAction(settings);
        }
    }
}
