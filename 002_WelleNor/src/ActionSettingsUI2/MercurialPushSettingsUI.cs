/*
 * Binds a MercurialPush action to the designer-built editors. UpdateUIFromSettings copies seven
 * settings into their controls and UpdateSettingsFromUI writes the same seven back, so both lists
 * must change together when a setting is added.
 */
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class MercurialPushSettingsUI : ActionSettingsControl
    {
        public MercurialPushSettingsUI()
        {
            InitializeComponent();
        }

        public override string GetName()
        {
            // The display name comes from the shared string table, not a literal.
            return StringTable.ReadString(48580);
        }

        public override void UpdateUIFromSettings()
        {
            // ActionSettings must be a MercurialPush; for any other type the as-cast gives null
            // here.
            MercurialPush action = ActionSettings as MercurialPush;
            CommonHelpers.SetValue(localPath, action.Repository);
            CommonHelpers.SetValue(excludingFiles, action.excludingFiles);
            CommonHelpers.SetValue(checkRequireVersion, action.checkRequireVersion);
            CommonHelpers.SetValue(commitNotes, action.commitNotes);
            // The hg.exe editor maps to FileName, as localPath maps to Repository.
            CommonHelpers.SetValue(hgEditor, action.FileName);
            CommonHelpers.SetValue(userName, action.userName);
            CommonHelpers.SetValue(onlyTheseFiles, action.onlyTheseFiles);
        }

        public override void UpdateSettingsFromUI()
        {
            MercurialPush action = ActionSettings as MercurialPush;
            action.Repository = CommonHelpers.GetValue(localPath);
            action.excludingFiles = CommonHelpers.GetValue(excludingFiles);
            action.checkRequireVersion = CommonHelpers.GetValue(checkRequireVersion);
            action.commitNotes = CommonHelpers.GetValue(commitNotes);
            action.FileName = CommonHelpers.GetValue(hgEditor);
            action.userName = CommonHelpers.GetValue(userName);
            action.onlyTheseFiles = CommonHelpers.GetValue(onlyTheseFiles);
        }
    }
}
