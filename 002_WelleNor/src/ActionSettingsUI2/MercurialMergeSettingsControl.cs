/*
 * Moves the five settings of a MercurialMerge action between the action and this control's
 * editors. UpdateUIFromSettings fills the editors from ActionSettings, and UpdateSettingsFromUI
 * writes their values back to the same object, so both expect ActionSettings to hold a
 * MercurialMerge.
 */
using System.Windows.Forms;
using WelleNor.ActionSettingsUI;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class MercurialMergeSettingsControl : ActionSettingsControl
    {
        public MercurialMergeSettingsControl()
        {
            InitializeComponent();
        }

        public override string GetName()
        {
            return Messages.MercurialMergeAction;
        }

        public override void UpdateUIFromSettings()
        {
            MercurialMerge readSettingsAction = ActionSettings as MercurialMerge;
            // The editor names do not match the properties they hold: textBoxLogFile holds
            // Repository, checkRequireVersion ForceMerge, textBoxMergedCommits MergeBranch,
            // executeAsUI CloseBranch and textBoxExcludeFiles MergeTool.
            CommonHelpers.SetValue(textBoxLogFile, readSettingsAction.Repository);
            CommonHelpers.SetValue(checkRequireVersion, readSettingsAction.ForceMerge);
            CommonHelpers.SetValue(textBoxMergedCommits, readSettingsAction.MergeBranch);
            CommonHelpers.SetValue(executeAsUI, readSettingsAction.CloseBranch);
            CommonHelpers.SetValue(textBoxExcludeFiles, readSettingsAction.MergeTool);
        }

        public override void UpdateSettingsFromUI()
        {
            MercurialMerge saveSettingsAction = ActionSettings as MercurialMerge;

            // Keep this editor-to-property pairing the same as in UpdateUIFromSettings, or a value
            // loaded into one editor is saved to a different property.
            saveSettingsAction.Repository = CommonHelpers.GetValue(textBoxLogFile);
            saveSettingsAction.ForceMerge = CommonHelpers.GetValue(checkRequireVersion);
            saveSettingsAction.MergeBranch = CommonHelpers.GetValue(textBoxMergedCommits);
            saveSettingsAction.CloseBranch = CommonHelpers.GetValue(executeAsUI);
            saveSettingsAction.MergeTool = CommonHelpers.GetValue(textBoxExcludeFiles);
        }
    }
}
