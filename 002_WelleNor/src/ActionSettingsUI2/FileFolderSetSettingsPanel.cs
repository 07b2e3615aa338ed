/*
 * Binds a FileFolderSetRefresh action's fileFolderSetId to one combo box: UpdateUIFromSettings
 * shows the stored id, and UpdateSettingsFromUI writes the current selection back.
 */
using System.Windows.Forms;
using WelleNor.Actions;


namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class FileFolderSetSettingsPanel : ActionSettingsControl
    {
        public FileFolderSetSettingsPanel()
        {

            InitializeComponent();

        }

        public override void UpdateSettingsFromUI()
        {
            // Precondition: ActionSettings must be a FileFolderSetRefresh, because the as-cast
            // yields null for any other type.
            var rea = (object)this.ActionSettings as FileFolderSetRefresh;
            rea.fileFolderSetId = FolderSetSelection.GetValue();

        }

        public override void UpdateUIFromSettings()
        {
            var obj = (object)this.ActionSettings as FileFolderSetRefresh;
            FolderSetSelection.SetValue(typeof(FileFolderSetDefine), obj.fileFolderSetId);
        }
    }
}
