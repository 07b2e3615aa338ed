/*
 * Moves the settings of a file copy or move action between a FileSetCopyMoveFiles object and the
 * controls laid out by the designer part. UpdateUIFromSettings loads the stored values into the
 * controls, and UpdateSettingsFromUI writes the edited values back. Both read the same
 * ActionSettings object, which must be a FileSetCopyMoveFiles.
 */
using DevExpress.XtraEditors;

using WelleNor.ActionSettingsUI;

using WelleNor.Actions;


namespace WelleNor.ActionSettingsUI2
{
    sealed partial class CopyMoveFilesSettingsUI : ActionSettingsControl
    {
        #region Implementing ActionSettingsControl
        public override void UpdateSettingsFromUI()
        {
            // The as cast gives null for any other settings type, so the first assignment below
            // would throw.
            FileSetCopyMoveFiles action = (this.ActionSettings as FileSetCopyMoveFiles);

            action.fileFolderSetId = comboFileFolderSet.GetValue();
            // checkMove shares radio group 1 with checkCopy, so an unchecked checkCopy stores
            // false, meaning move.
            action.copyFiles = checkCopy.Checked;
            action.destinationFolder = editDestinationFolder.Text;
            action.recreateFolderHierarchy = checkRecreateFolderHierarchy.Checked;
            action.createDestinationFolder = checkCreateDestinationFolder.Checked;
            action.existingFileHandling = comboExistingFileHandling.GetValue<ExistingFileHandlingMode>();

        }



        public override void UpdateUIFromSettings()
        {
            FileSetCopyMoveFiles action = (this.ActionSettings as FileSetCopyMoveFiles);

            // Fills the set list and selects the stored id, so GetValue returns it on save.
            comboFileFolderSet.SetValue(typeof(FileFolderSetDefine), action.fileFolderSetId);
    
            // Both boxes are in one radio group, so checking one clears the other and only one
            // needs setting.
            if (action.copyFiles)
                checkCopy.Checked = true;
            else 
                checkMove.Checked = true;

            comboExistingFileHandling.SetValue<ExistingFileHandlingMode>(action.existingFileHandling);

            editDestinationFolder.Text = action.destinationFolder;

            checkRecreateFolderHierarchy.Checked = action.recreateFolderHierarchy;

            checkCreateDestinationFolder.Checked = action.createDestinationFolder;

            
        }


        #endregion
    }
}
