using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// User intercace for SFTPDelete 
    /// </summary>
    internal sealed partial class SftpDeleteDirectoryEditor : ActionSettingsControl
    {
        #region User interface stuff

        /// <summary>
        /// Create new user interface for editing SFTPDelete
        /// </summary>
        public SftpDeleteDirectoryEditor()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // InitializeComponent never assigns components, so it stays null unless other code
                // creates it.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Runs on both paths so the base control always releases its own handle.
            base.Dispose( disposing );
        }

        /// <summary>
        /// User requests that we update the current settings being edited with
        /// the values in UI.
        /// </summary>
        public override void UpdateSettingsFromUI()
        {
            // The target must be an SFTPDeleteDirectory. Otherwise 'as' yields null and the next
            // line throws NullReferenceException.
            SFTPDeleteDirectory biatc = ActionSettings as SFTPDeleteDirectory;
            biatc.SftpConnectionKey = connectionSelector2.GetValue();
            biatc.RemoteDirectoryPath = CommonHelpers.GetValue(pathEdit);
            // Each property here must read the same control that UpdateUIFromSettings writes it
            // to, or values will swap between options on every load and save.
            biatc.LoggingOn = CommonHelpers.GetValue(checkIncludeSubfolders);
            biatc.RecursiveDelete = CommonHelpers.GetValue(checkRecursiveDelete);
            biatc.FailWhenMissing = CommonHelpers.GetValue(checkFailWhenMissing);
            
        }
        

        /// <summary>
        /// User updates us with a new settings object.  We should update the UI
        /// with values from this settings instance.
        /// </summary>
        public override void UpdateUIFromSettings()
        {
            SFTPDeleteDirectory biatc = ActionSettings as SFTPDeleteDirectory;
            connectionSelector2.SetValue(typeof(SFTPDefineConnection), biatc.SftpConnectionKey);
            CommonHelpers.SetValue(pathEdit, biatc.RemoteDirectoryPath);
            // Keep these pairs matched one to one with UpdateSettingsFromUI so a load followed by
            // a save leaves the step unchanged.
            CommonHelpers.SetValue(checkIncludeSubfolders, biatc.LoggingOn);
            CommonHelpers.SetValue(checkRecursiveDelete, biatc.RecursiveDelete);
            CommonHelpers.SetValue(checkFailWhenMissing, biatc.FailWhenMissing);
            
        }

        #endregion
    }
}
