/*
 * Copies the nine options of a CreateZipFile action between that object and the panel's editors.
 * UpdateUIFromSettings fills the editors from the settings, and UpdateSettingsFromUI writes the
 * editor values back onto the same properties. Both methods cast ActionSettings, so it must be
 * assigned before either one runs.
 */
using System.Windows.Forms;

using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class CreateZipFileSettingsPanel : ActionSettingsControl
    {
        public CreateZipFileSettingsPanel()
        {
            // Creates and lays out the editors that both update methods read and write; they stay
            // null until this call.
            InitializeComponent();
        }

        public override void UpdateUIFromSettings()
        {
            // ActionSettings must be a CreateZipFile; any other type leaves settings null
            // and the first property access throws.
            CreateZipFile settings = ActionSettings as CreateZipFile;

            CommonHelpers.SetValue(storePathsCheckEdit, settings.StorePathsEnabled);
            CommonHelpers.SetValue(relativePathsCheckEdit, settings.RelativePathsEnabled);
            CommonHelpers.SetValue(baseFolder, settings.BaseFolderPath);
            CommonHelpers.SetValue(directoryEntriesCheckEdit, settings.DirectoryEntriesEnabled);
            CommonHelpers.SetValue(zipFile, settings.OutputFilePath);
            CommonHelpers.SetValue(failOnMissingFileCheckEdit, settings.FailOnMissingFile);
            // Enum options go through the combo box's own generic SetValue rather than
            // CommonHelpers, with the enum type named explicitly.
            compressionLevel.SetValue<CompressionLevel>(settings.CompressionLevelValue);
            encryptionType.SetValue<ZipFileEncryptionType>(settings.EncryptionMode);
            CommonHelpers.SetValue(zipFilePassword, settings.PasswordValue);
        }

        public override void UpdateSettingsFromUI()
        {
            // Same cast as in UpdateUIFromSettings: any other settings type gives null here, and
            // the first assignment throws.
            CreateZipFile settings = ActionSettings as CreateZipFile;

            settings.StorePathsEnabled = CommonHelpers.GetValue(storePathsCheckEdit);
            settings.RelativePathsEnabled = CommonHelpers.GetValue(relativePathsCheckEdit);
            settings.BaseFolderPath = CommonHelpers.GetValue(baseFolder);
            settings.DirectoryEntriesEnabled = CommonHelpers.GetValue(directoryEntriesCheckEdit);
            settings.OutputFilePath = CommonHelpers.GetValue(zipFile);
            settings.FailOnMissingFile = CommonHelpers.GetValue(failOnMissingFileCheckEdit);
            settings.CompressionLevelValue = compressionLevel.GetValue<CompressionLevel>();
            settings.EncryptionMode = encryptionType.GetValue<ZipFileEncryptionType>();
            settings.PasswordValue = CommonHelpers.GetValue(zipFilePassword);
        }
    }
}
