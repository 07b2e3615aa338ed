using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor.ActionSettingsUI;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Panel for the file hash action: a file path plus MD5 and SHA-1 check boxes.
    /// </summary>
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
            Holder38.Call(this, disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = Token109.Call(TypeHandleResolver.Call(typeof(FileHashSettingsPanel).TypeHandle));
            DevExpress.Utils.SerializableAppearanceObject appearance = SingletonHolder1282.Call();
            labelDirectory = LabelFactory.Call();
            checkSHA1 = Mantle.Call();
            checkMD5 = Mantle.Call();
            dtxt_Filename = new PathPopupEditor();
            connectionLabel = LabelFactory.Call();
            ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(checkSHA1));
            ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(checkMD5));
            ContextMenuBuilder.Invoke(dtxt_Filename.Settings);
            InstanceHolder058.Call(this);
            LocationSetter.Invoke(labelDirectory, new System.Drawing.Point(15, 69));
            StaticHolder099.Invoke(labelDirectory, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(labelDirectory, StringTable.ReadString(24541));
            Holder12.Invoke(labelDirectory, new System.Drawing.Size(76, 13));
            Token002.Invoke(labelDirectory, 2);
            StaticHolder076.Invoke(labelDirectory, StringTable.ReadString(33334));
            LocationSetter.Invoke(checkSHA1, new System.Drawing.Point(179, 67));
            StaticHolder099.Invoke(checkSHA1, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(checkSHA1, StringTable.ReadString(33365));
            FontSetter.Invoke(ImageScaler.Invoke(SingletonHolder132.Invoke(checkSHA1)), Token137.Call(StringTable.ReadString(13347), 7.8f, System.Drawing.FontStyle.Bold));
            InstanceHolder026.Invoke(ItemsPropertyAccessor.Invoke(ImageScaler.Invoke(SingletonHolder132.Invoke(checkSHA1))), true);
            SingletonHolder1112.Invoke(SingletonHolder132.Invoke(checkSHA1), StringTable.ReadString(33380));
            BrushPalette.Invoke(SingletonHolder132.Invoke(checkSHA1), unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1)));
            KelpVault.Invoke(SingletonHolder132.Invoke(checkSHA1), 0);
            Holder12.Invoke(checkSHA1, new System.Drawing.Size(64, 19));
            Token002.Invoke(checkSHA1, 4);
            CheckEditBoolSetter.Invoke(checkSHA1, false);
            LocationSetter.Invoke(checkMD5, new System.Drawing.Point(110, 67));
            StaticHolder099.Invoke(checkMD5, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(checkMD5, StringTable.ReadString(33389));
            FontSetter.Invoke(ImageScaler.Invoke(SingletonHolder132.Invoke(checkMD5)), Token137.Call(StringTable.ReadString(13347), 7.8f, System.Drawing.FontStyle.Bold));
            InstanceHolder026.Invoke(ItemsPropertyAccessor.Invoke(ImageScaler.Invoke(SingletonHolder132.Invoke(checkMD5))), true);
            SingletonHolder1112.Invoke(SingletonHolder132.Invoke(checkMD5), StringTable.ReadString(33402));
            BrushPalette.Invoke(SingletonHolder132.Invoke(checkMD5), unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1)));
            KelpVault.Invoke(SingletonHolder132.Invoke(checkMD5), 0);
            Holder12.Invoke(checkMD5, new System.Drawing.Size(64, 19));
            Token002.Invoke(checkMD5, 3);
            CheckEditBoolSetter.Invoke(checkMD5, false);
            TabStopSetter.Invoke(dtxt_Filename, true);
            HazelRegistry.Invoke(dtxt_Filename, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Invoke(dtxt_Filename, new System.Drawing.Point(15, 32));
            StaticHolder099.Invoke(dtxt_Filename, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(dtxt_Filename, StringTable.ReadString(33409));
            DevExpress.XtraEditors.Controls.EditorButtonCollection buttons = SingletonHolder0293.Invoke(dtxt_Filename.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] buttonArray = new DevExpress.XtraEditors.Controls.EditorButton[2];
            buttonArray[0] = ProviderHolder09.Call(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)));
            buttonArray[1] = Token041.Call((DevExpress.XtraEditors.Controls.ButtonPredefines)0, "", -1, true, true, false, (DevExpress.XtraEditors.ImageLocation)2, (System.Drawing.Image)ProviderHolder61.Invoke(resources, StringTable.ReadString(33424)), Holder25.Call(System.Windows.Forms.Keys.None), appearance, "", StringTable.ReadString(4240), null, true);
            EditorButtonsAdder.Invoke(buttons, buttonArray);
            dtxt_Filename.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            dtxt_Filename.Settings.UseFileDialog = true;
            TextEditStyleSetter.Invoke(dtxt_Filename.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Invoke(dtxt_Filename, new System.Drawing.Size(447, 20));
            Token002.Invoke(dtxt_Filename, 1);
            LocationSetter.Invoke(connectionLabel, new System.Drawing.Point(15, 15));
            StaticHolder099.Invoke(connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(connectionLabel, StringTable.ReadString(24017));
            Holder12.Invoke(connectionLabel, new System.Drawing.Size(20, 13));
            Token002.Invoke(connectionLabel, 0);
            StaticHolder076.Invoke(connectionLabel, StringTable.ReadString(30581));
            InstanceHolder012.Call(this, new System.Drawing.SizeF(6f, 13f));
            AutoScaleModeSetter.Call(this, System.Windows.Forms.AutoScaleMode.Font);
            FallbackHolder17.Invoke(Token063.Call(this), labelDirectory);
            FallbackHolder17.Invoke(Token063.Call(this), checkSHA1);
            FallbackHolder17.Invoke(Token063.Call(this), checkMD5);
            FallbackHolder17.Invoke(Token063.Call(this), dtxt_Filename);
            FallbackHolder17.Invoke(Token063.Call(this), connectionLabel);
            StaticHolder099.Call(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Call(this, StringTable.ReadString(33477));
            Holder12.Call(this, new System.Drawing.Size(484, 146));
            FallbackHolder41.Invoke(SingletonHolder132.Invoke(checkSHA1));
            FallbackHolder41.Invoke(SingletonHolder132.Invoke(checkMD5));
            FallbackHolder41.Invoke(dtxt_Filename.Settings);
            StaticHolder027.Call(this, false);
            SingletonHolder0353.Call(this);
        }

        public override void UpdateSettingsFromUI()
        {
            // The "as" cast yields null for any other action type, and the next line would then
            // throw.
            WelleNor.Actions.GetFileHash action = this.ActionSettings as WelleNor.Actions.GetFileHash;

            action.strPathToFile = LayoutTemplates.Invoke(dtxt_Filename);
            // A cleared MD5 box always stores SHA1, so with both boxes cleared the action hashes
            // with SHA-1.
            action.HashType = SingletonHolder039.Invoke(checkMD5) ? WelleNor.Actions.HashType.MD5 : WelleNor.Actions.HashType.SHA1;
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.GetFileHash action = this.ActionSettings as WelleNor.Actions.GetFileHash;

            StaticHolder076.Invoke(dtxt_Filename, action.strPathToFile);

            // Any hash type other than SHA1 ticks the MD5 box. Neither box is cleared here, so
            // reloading onto a panel that already has a tick can leave both boxes ticked.
            if (action.HashType == WelleNor.Actions.HashType.SHA1)
            {
                SageStore.Invoke(checkSHA1, true);
            }
            else
            {
                SageStore.Invoke(checkMD5, true);
            }
        }
    }
}
