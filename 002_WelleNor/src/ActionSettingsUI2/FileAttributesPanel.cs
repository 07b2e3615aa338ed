using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using DevExpress.XtraEditors;
using Ionic.Zip;
using WelleNor;
using Ionic.Zlib;
namespace WelleNor.ActionSettingsUI2
{
    internal sealed class FileAttributesPanel : DevExpress.XtraEditors.XtraUserControl
    {
        public FileAttributesPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index order 0, 1, 2 must match ReadAttribute and the item order in each radio group, or
        /// values swap on the round trip.
        /// </summary>
        internal void ShowAttributes(FileAttributes selected, FileAttributes common)
        {
            var readOnlyGroup = readOnlyRadioGroup;
            // Per attribute, a clear bit in common gives index 0; otherwise the bit in selected
            // gives 1 when set and 2 when clear. Example: common has ReadOnly and selected lacks
            // it, so the group gets 2.
            var readOnlyState = (common & FileAttributes.ReadOnly) == 0 ?
                0 : (selected & FileAttributes.ReadOnly) == 0 ? 2 : 1;
            RadioGroupWriter.Invoke(readOnlyGroup, readOnlyState);
            RadioGroupWriter.Invoke(systemRadioGroup,
                (common & FileAttributes.System) == 0 ? 0 : (selected & FileAttributes.System) == 0 ? 2 : 1);
            RadioGroupWriter.Invoke(hiddenRadioGroup,
                (common & FileAttributes.Hidden) == 0 ? 0 : (selected & FileAttributes.Hidden) == 0 ? 2 : 1);
            RadioGroupWriter.Invoke(archiveRadioGroup,
                (common & FileAttributes.Archive) == 0 ? 0 : (selected & FileAttributes.Archive) == 0 ? 2 : 1);
        }
        /// <summary>
        /// Only the four attribute bits are rewritten; every other bit in selected and common
        /// passes through unchanged.
        /// </summary>
        internal void ReadAttributes(ref FileAttributes selected, ref FileAttributes common)
        {
            ReadAttribute(readOnlyRadioGroup, FileAttributes.ReadOnly, ref selected, ref common);
            ReadAttribute(systemRadioGroup, FileAttributes.System, ref selected, ref common);
            ReadAttribute(hiddenRadioGroup, FileAttributes.Hidden, ref selected, ref common);
            ReadAttribute(archiveRadioGroup, FileAttributes.Archive, ref selected, ref common);
        }
        private void ReadAttribute(RadioGroup group, FileAttributes attribute, ref FileAttributes selected, ref FileAttributes common)
        {
            // Index 0 drops the attribute from common and leaves selected untouched, so callers
            // should test common before trusting selected for that bit.
            if (SingletonHolder0612.Invoke(group) == 0)
            {
                common = (FileAttributes)((int)common & ~(int)attribute); return;
            }
            common = common | attribute;
            // Any index other than 0 or 1 clears the bit in selected, so 2 and any other value
            // both read as clear.
            if (SingletonHolder0612.Invoke(group) == 1) selected = selected | attribute;
            else selected = (FileAttributes)((int)selected & ~(int)attribute);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                Holder43.Invoke(components);

            // Base disposal runs whether or not disposing is true; components are released only
            // when disposing.
            BaseDisposeHelper.Execute(this, disposing);
        }
        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            #region Initialize
            connectionSelectorLabel = LabelFactory.Execute();
            archiveRadioGroup = InstanceHolder116.Execute();
            labelDirectory = LabelFactory.Execute();
            hiddenRadioGroup = InstanceHolder116.Execute();
            labelNameHint = LabelFactory.Execute();
            connectionLabel = LabelFactory.Execute();
            systemRadioGroup = InstanceHolder116.Execute();
            readOnlyRadioGroup = InstanceHolder116.Execute();
            ContextMenuBuilder.Invoke(EditorPropertiesAccessor.Invoke(archiveRadioGroup));
            ContextMenuBuilder.Invoke(EditorPropertiesAccessor.Invoke(hiddenRadioGroup));
            ContextMenuBuilder.Invoke(EditorPropertiesAccessor.Invoke(systemRadioGroup));
            ContextMenuBuilder.Invoke(EditorPropertiesAccessor.Invoke(readOnlyRadioGroup));
            InstanceHolder058.Execute(this);
            FontSetter.Invoke(ControlWrapper.Invoke(connectionSelectorLabel), Token137.Execute(StringTable.ReadString(13347), 7.8F, System.Drawing.FontStyle.Bold));
            LocationSetter.Invoke(connectionSelectorLabel, new System.Drawing.Point(16, 94));
            StaticHolder099.Invoke(connectionSelectorLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(connectionSelectorLabel, StringTable.ReadString(24688));
            Holder12.Invoke(connectionSelectorLabel, new System.Drawing.Size(42, 12));
            Token002.Invoke(connectionSelectorLabel, 6);
            StaticHolder076.Invoke(connectionSelectorLabel, StringTable.ReadString(121169));
            HazelRegistry.Invoke(archiveRadioGroup, ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
            LocationSetter.Invoke(archiveRadioGroup, new System.Drawing.Point(123, 85));
            StaticHolder099.Invoke(archiveRadioGroup, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(archiveRadioGroup, StringTable.ReadString(121186));
            ItemDataBinder.Invoke(ImageScaler.Invoke(EditorPropertiesAccessor.Invoke(archiveRadioGroup)), StaticHolder115.Execute());
            SingletonHolder0483.Invoke(ItemsPropertyAccessor.Invoke(ImageScaler.Invoke(EditorPropertiesAccessor.Invoke(archiveRadioGroup))), true);
            SingletonHolder1162.Invoke(EditorPropertiesAccessor.Invoke(archiveRadioGroup), DevExpress.XtraEditors.Controls.BorderStyles.NoBorder);
            BasilRegistry.Invoke(SingletonHolder0642.Invoke(EditorPropertiesAccessor.Invoke(archiveRadioGroup)), new DevExpress.XtraEditors.Controls.RadioGroupItem[] { 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121205)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121236)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121243))});
            Holder12.Invoke(archiveRadioGroup, new System.Drawing.Size(376, 22));
            Token002.Invoke(archiveRadioGroup, 7);
            FontSetter.Invoke(ControlWrapper.Invoke(labelDirectory), Token137.Execute(StringTable.ReadString(13347), 7.8F, System.Drawing.FontStyle.Bold));
            LocationSetter.Invoke(labelDirectory, new System.Drawing.Point(16, 67));
            StaticHolder099.Invoke(labelDirectory, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(labelDirectory, StringTable.ReadString(24541));
            Holder12.Invoke(labelDirectory, new System.Drawing.Size(38, 12));
            Token002.Invoke(labelDirectory, 4);
            StaticHolder076.Invoke(labelDirectory, StringTable.ReadString(121258));
            HazelRegistry.Invoke(hiddenRadioGroup, ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
            LocationSetter.Invoke(hiddenRadioGroup, new System.Drawing.Point(123, 58));
            StaticHolder099.Invoke(hiddenRadioGroup, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(hiddenRadioGroup, StringTable.ReadString(121273));
            ItemDataBinder.Invoke(ImageScaler.Invoke(EditorPropertiesAccessor.Invoke(hiddenRadioGroup)), StaticHolder115.Execute());
            SingletonHolder0483.Invoke(ItemsPropertyAccessor.Invoke(ImageScaler.Invoke(EditorPropertiesAccessor.Invoke(hiddenRadioGroup))), true);
            SingletonHolder1162.Invoke(EditorPropertiesAccessor.Invoke(hiddenRadioGroup), DevExpress.XtraEditors.Controls.BorderStyles.NoBorder);
            BasilRegistry.Invoke(SingletonHolder0642.Invoke(EditorPropertiesAccessor.Invoke(hiddenRadioGroup)), new DevExpress.XtraEditors.Controls.RadioGroupItem[] { 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121205)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121236)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121243))});
            Holder12.Invoke(hiddenRadioGroup, new System.Drawing.Size(376, 22));
            Token002.Invoke(hiddenRadioGroup, 5);
            FontSetter.Invoke(ControlWrapper.Invoke(labelNameHint), Token137.Execute(StringTable.ReadString(13347), 7.8F, System.Drawing.FontStyle.Bold));
            LocationSetter.Invoke(labelNameHint, new System.Drawing.Point(16, 41));
            StaticHolder099.Invoke(labelNameHint, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(labelNameHint, StringTable.ReadString(24394));
            Holder12.Invoke(labelNameHint, new System.Drawing.Size(39, 12));
            Token002.Invoke(labelNameHint, 2);
            StaticHolder076.Invoke(labelNameHint, StringTable.ReadString(121290));
            FontSetter.Invoke(ControlWrapper.Invoke(connectionLabel), Token137.Execute(StringTable.ReadString(13347), 7.8F, System.Drawing.FontStyle.Bold));
            LocationSetter.Invoke(connectionLabel, new System.Drawing.Point(16, 12));
            StaticHolder099.Invoke(connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(connectionLabel, StringTable.ReadString(24017));
            Holder12.Invoke(connectionLabel, new System.Drawing.Size(54, 12));
            Token002.Invoke(connectionLabel, 0);
            StaticHolder076.Invoke(connectionLabel, StringTable.ReadString(121305));
            HazelRegistry.Invoke(systemRadioGroup, ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
            LocationSetter.Invoke(systemRadioGroup, new System.Drawing.Point(123, 32));
            StaticHolder099.Invoke(systemRadioGroup, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(systemRadioGroup, StringTable.ReadString(121326));
            ItemDataBinder.Invoke(ImageScaler.Invoke(EditorPropertiesAccessor.Invoke(systemRadioGroup)), StaticHolder115.Execute());
            SingletonHolder0483.Invoke(ItemsPropertyAccessor.Invoke(ImageScaler.Invoke(EditorPropertiesAccessor.Invoke(systemRadioGroup))), true);
            SingletonHolder1162.Invoke(EditorPropertiesAccessor.Invoke(systemRadioGroup), DevExpress.XtraEditors.Controls.BorderStyles.NoBorder);
            BasilRegistry.Invoke(SingletonHolder0642.Invoke(EditorPropertiesAccessor.Invoke(systemRadioGroup)), new DevExpress.XtraEditors.Controls.RadioGroupItem[] { 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121205)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121236)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121243))});
            Holder12.Invoke(systemRadioGroup, new System.Drawing.Size(376, 22));
            Token002.Invoke(systemRadioGroup, 3);
            HazelRegistry.Invoke(readOnlyRadioGroup, ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
            LocationSetter.Invoke(readOnlyRadioGroup, new System.Drawing.Point(123, 5));
            StaticHolder099.Invoke(readOnlyRadioGroup, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(readOnlyRadioGroup, StringTable.ReadString(121343));
            ItemDataBinder.Invoke(ImageScaler.Invoke(EditorPropertiesAccessor.Invoke(readOnlyRadioGroup)), StaticHolder115.Execute());
            SingletonHolder0483.Invoke(ItemsPropertyAccessor.Invoke(ImageScaler.Invoke(EditorPropertiesAccessor.Invoke(readOnlyRadioGroup))), true);
            SingletonHolder1162.Invoke(EditorPropertiesAccessor.Invoke(readOnlyRadioGroup), DevExpress.XtraEditors.Controls.BorderStyles.NoBorder);
            BasilRegistry.Invoke(SingletonHolder0642.Invoke(EditorPropertiesAccessor.Invoke(readOnlyRadioGroup)), new DevExpress.XtraEditors.Controls.RadioGroupItem[] { 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121205)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121236)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121243))});
            Holder12.Invoke(readOnlyRadioGroup, new System.Drawing.Size(376, 22));
            Token002.Invoke(readOnlyRadioGroup, 1);
            #endregion // Initialize
            #region SetupContainer
            InstanceHolder012.Execute(this, new System.Drawing.SizeF(6F, 13F));
            AutoScaleModeSetter.Execute(this, System.Windows.Forms.AutoScaleMode.Font);
            #endregion // SetupContainer
            #region AddControls
            FallbackHolder17.Invoke(Token063.Execute(this), connectionSelectorLabel);
            FallbackHolder17.Invoke(Token063.Execute(this), archiveRadioGroup);
            FallbackHolder17.Invoke(Token063.Execute(this), labelDirectory);
            FallbackHolder17.Invoke(Token063.Execute(this), hiddenRadioGroup);
            FallbackHolder17.Invoke(Token063.Execute(this), labelNameHint);
            FallbackHolder17.Invoke(Token063.Execute(this), connectionLabel);
            FallbackHolder17.Invoke(Token063.Execute(this), systemRadioGroup);
            FallbackHolder17.Invoke(Token063.Execute(this), readOnlyRadioGroup);
            #endregion // AddControls
            #region Set Properties
            StaticHolder099.Execute(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Execute(this, StringTable.ReadString(121364));
            Holder12.Execute(this, new System.Drawing.Size(512, 126));
            #endregion // Set Properties
            #region EndInit
            FallbackHolder41.Invoke(EditorPropertiesAccessor.Invoke(archiveRadioGroup));
            FallbackHolder41.Invoke(EditorPropertiesAccessor.Invoke(hiddenRadioGroup));
            FallbackHolder41.Invoke(EditorPropertiesAccessor.Invoke(systemRadioGroup));
            FallbackHolder41.Invoke(EditorPropertiesAccessor.Invoke(readOnlyRadioGroup));
            StaticHolder027.Execute(this, false);
            SingletonHolder0353.Execute(this);
            #endregion // EndInit
        }
        #endregion // Designer generated code
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private DevExpress.XtraEditors.RadioGroup archiveRadioGroup;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.RadioGroup hiddenRadioGroup;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.RadioGroup systemRadioGroup;
        private DevExpress.XtraEditors.RadioGroup readOnlyRadioGroup;
    }

}
