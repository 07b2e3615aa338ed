/*
 * Settings panel for a file-hash action. A path editor with a file dialog picks the file, and two
 * check boxes pick MD5 or SHA1. The Update methods move these two values between the controls and
 * the GetFileHash action in ActionSettings.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor.ActionSettingsUI;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class FileHashSettingsPanel : ActionSettingsControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private PathPopupEditor dtxt_Filename;
        private DevExpress.XtraEditors.CheckEdit checkMD5;
        private DevExpress.XtraEditors.CheckEdit checkSHA1;
        private DevExpress.XtraEditors.LabelControl labelDirectory;

        public FileHashSettingsPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    Holder43.Invoke(components);
                }
            }
            BaseDisposeCaller.Call(this, disposing);
        }

        /// <summary>
        /// Both check edits get radio group index 0, so checking one unchecks the other. All
        /// properties are set inside begin/end init and suspended layout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = ComponentResourceManagerFactory.Call(TypeHandleResolver.Call(typeof(FileHashSettingsPanel).TypeHandle));
            DevExpress.Utils.SerializableAppearanceObject appearance = SerializableAppearanceFactory.Call();
            labelDirectory = LabelFactory.Call();
            checkSHA1 = CheckEditFactory.Call();
            checkMD5 = CheckEditFactory.Call();
            dtxt_Filename = new PathPopupEditor();
            connectionLabel = LabelFactory.Call();
            BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkSHA1));
            BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkMD5));
            BeginInitCaller.Invoke(dtxt_Filename.Settings);
            LayoutSuspender.Call(this);
            LocationSetter.Invoke(labelDirectory, new System.Drawing.Point(15, 69));
            ControlMarginSetter.Invoke(labelDirectory, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(labelDirectory, StringTable.ReadString(24541));
            ControlSizeSetter.Invoke(labelDirectory, new System.Drawing.Size(76, 13));
            TabIndexSetter.Invoke(labelDirectory, 2);
            ControlTextSetter.Invoke(labelDirectory, StringTable.ReadString(33334));
            LocationSetter.Invoke(checkSHA1, new System.Drawing.Point(179, 67));
            ControlMarginSetter.Invoke(checkSHA1, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(checkSHA1, StringTable.ReadString(33365));
            FontSetter.Invoke(RepositoryItemAppearanceGetter.Invoke(CheckEditPropertiesGetter.Invoke(checkSHA1)), FontFactory.Call(StringTable.ReadString(13347), 7.8f, System.Drawing.FontStyle.Bold));
            UseFontSetter.Invoke(AppearanceOptionsGetter.Invoke(RepositoryItemAppearanceGetter.Invoke(CheckEditPropertiesGetter.Invoke(checkSHA1))), true);
            CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(checkSHA1), StringTable.ReadString(33380));
            CheckStyleSetter.Invoke(CheckEditPropertiesGetter.Invoke(checkSHA1), unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1)));
            RadioGroupIndexSetter.Invoke(CheckEditPropertiesGetter.Invoke(checkSHA1), 0);
            ControlSizeSetter.Invoke(checkSHA1, new System.Drawing.Size(64, 19));
            TabIndexSetter.Invoke(checkSHA1, 4);
            CheckEditTabStopSetter.Invoke(checkSHA1, false);
            LocationSetter.Invoke(checkMD5, new System.Drawing.Point(110, 67));
            ControlMarginSetter.Invoke(checkMD5, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(checkMD5, StringTable.ReadString(33389));
            FontSetter.Invoke(RepositoryItemAppearanceGetter.Invoke(CheckEditPropertiesGetter.Invoke(checkMD5)), FontFactory.Call(StringTable.ReadString(13347), 7.8f, System.Drawing.FontStyle.Bold));
            UseFontSetter.Invoke(AppearanceOptionsGetter.Invoke(RepositoryItemAppearanceGetter.Invoke(CheckEditPropertiesGetter.Invoke(checkMD5))), true);
            CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(checkMD5), StringTable.ReadString(33402));
            CheckStyleSetter.Invoke(CheckEditPropertiesGetter.Invoke(checkMD5), unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1)));
            RadioGroupIndexSetter.Invoke(CheckEditPropertiesGetter.Invoke(checkMD5), 0);
            ControlSizeSetter.Invoke(checkMD5, new System.Drawing.Size(64, 19));
            TabIndexSetter.Invoke(checkMD5, 3);
            CheckEditTabStopSetter.Invoke(checkMD5, false);
            TabStopSetter.Invoke(dtxt_Filename, true);
            AnchorSetter.Invoke(dtxt_Filename, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Invoke(dtxt_Filename, new System.Drawing.Point(15, 32));
            ControlMarginSetter.Invoke(dtxt_Filename, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(dtxt_Filename, StringTable.ReadString(33409));
            DevExpress.XtraEditors.Controls.EditorButtonCollection buttons = ButtonEditButtonsGetter.Invoke(dtxt_Filename.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] buttonArray = new DevExpress.XtraEditors.Controls.EditorButton[2];
            buttonArray[0] = EditorButtonFactory.Call(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)));
            buttonArray[1] = ConfiguredEditorButtonFactory.Call((DevExpress.XtraEditors.Controls.ButtonPredefines)0, "", -1, true, true, false, (DevExpress.XtraEditors.ImageLocation)2, (System.Drawing.Image)ProviderHolder61.Invoke(resources, StringTable.ReadString(33424)), KeyShortcutFactory.Call(System.Windows.Forms.Keys.None), appearance, "", StringTable.ReadString(4240), null, true);
            EditorButtonsAdder.Invoke(buttons, buttonArray);
            dtxt_Filename.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            dtxt_Filename.Settings.UseFileDialog = true;
            TextEditStyleSetter.Invoke(dtxt_Filename.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Invoke(dtxt_Filename, new System.Drawing.Size(447, 20));
            TabIndexSetter.Invoke(dtxt_Filename, 1);
            LocationSetter.Invoke(connectionLabel, new System.Drawing.Point(15, 15));
            ControlMarginSetter.Invoke(connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(connectionLabel, StringTable.ReadString(24017));
            ControlSizeSetter.Invoke(connectionLabel, new System.Drawing.Size(20, 13));
            TabIndexSetter.Invoke(connectionLabel, 0);
            ControlTextSetter.Invoke(connectionLabel, StringTable.ReadString(30581));
            AutoScaleDimensionsSetter.Call(this, new System.Drawing.SizeF(6f, 13f));
            AutoScaleModeSetter.Call(this, System.Windows.Forms.AutoScaleMode.Font);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), labelDirectory);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), checkSHA1);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), checkMD5);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), dtxt_Filename);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), connectionLabel);
            ControlMarginSetter.Call(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Call(this, StringTable.ReadString(33477));
            ControlSizeSetter.Call(this, new System.Drawing.Size(484, 146));
            EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkSHA1));
            EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkMD5));
            EndInitCaller.Invoke(dtxt_Filename.Settings);
            ResumeLayoutCaller.Call(this, false);
            PerformLayoutCaller.Call(this);
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.GetFileHash action = this.ActionSettings as WelleNor.Actions.GetFileHash;

            action.strPathToFile = ControlTextGetter.Invoke(dtxt_Filename);
            // Only MD5's state is read, so when neither box is checked the result is SHA1.
            action.HashType = CheckEditCheckedGetter.Invoke(checkMD5) ? WelleNor.Actions.HashType.MD5 : WelleNor.Actions.HashType.SHA1;
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.GetFileHash action = this.ActionSettings as WelleNor.Actions.GetFileHash;

            ControlTextSetter.Invoke(dtxt_Filename, action.strPathToFile);

            // Only the matching box is set, and the shared radio group clears the other. Any
            // HashType other than SHA1 shows as MD5.
            if (action.HashType == WelleNor.Actions.HashType.SHA1)
            {
                CheckEditCheckedSetter.Invoke(checkSHA1, true);
            }
            else
            {
                CheckEditCheckedSetter.Invoke(checkMD5, true);
            }
        }
    }
}
