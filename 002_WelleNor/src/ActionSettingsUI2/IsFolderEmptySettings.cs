/*
 * Binds an IsFolderEmpty condition's folder path to a folder-picker editor: UpdateUIFromSettings
 * copies the stored path into the editor, and UpdateSettingsFromUI writes the editor's text back.
 * Each runs the base class step first.
 */
using System.Windows.Forms;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class IsFolderEmptySettings : ConditionSettingsControl
    {
        public IsFolderEmptySettings()
        {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI()
        {
            base.UpdateSettingsFromUI();

            var isFolderEmpty = ActionSettings as IsFolderEmpty;
            isFolderEmpty.folderPath = folderPath.Text;
        }

        public override void UpdateUIFromSettings()
        {
            base.UpdateUIFromSettings();

            var isFolderEmpty = ActionSettings as IsFolderEmpty;
            this.folderPath.Text = isFolderEmpty.folderPath;
        }
    }
}
