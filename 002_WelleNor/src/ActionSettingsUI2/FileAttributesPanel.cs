/*
 * Shows four file attributes (read-only, system, hidden, archive) as four three-item radio groups.
 * ShowAttributes turns two attribute masks into one index per group, and ReadAttributes turns the
 * indices back into the same two masks through ReadAttribute. The common mask marks which
 * attributes are in play, and the selected mask holds their values. InitializeComponent must run
 * first, as the constructor does, because it creates the groups both methods use.
 */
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
        /// For each attribute the index is 0 when its bit is absent from common, 1 when the bit is
        /// set in both masks, and 2 when it is in common but not in selected. For example, common =
        /// Hidden and selected = 0 give the hidden group index 2 and the other three groups index
        /// 0.
        /// </summary>
        internal void ShowAttributes(FileAttributes selected, FileAttributes common)
        {
            var readOnlyGroup = readOnlyRadioGroup;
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
        internal void ReadAttributes(ref FileAttributes selected, ref FileAttributes common)
        {
            ReadAttribute(readOnlyRadioGroup, FileAttributes.ReadOnly, ref selected, ref common);
            ReadAttribute(systemRadioGroup, FileAttributes.System, ref selected, ref common);
            ReadAttribute(hiddenRadioGroup, FileAttributes.Hidden, ref selected, ref common);
            ReadAttribute(archiveRadioGroup, FileAttributes.Archive, ref selected, ref common);
        }
        /// <summary>
        /// Reverses the ShowAttributes mapping. Index 0 clears the bit from common and leaves
        /// selected as it is. Any other index adds the bit to common, and then index 1 sets the bit
        /// in selected while every other value clears it.
        /// </summary>
        private void ReadAttribute(RadioGroup group, FileAttributes attribute, ref FileAttributes selected, ref FileAttributes common)
        {
            if (RadioGroupSelectedIndexGetter.Invoke(group) == 0)
            {
                common = (FileAttributes)((int)common & ~(int)attribute); return;
            }
            common = common | attribute;
            if (RadioGroupSelectedIndexGetter.Invoke(group) == 1) selected = selected | attribute;
            else selected = (FileAttributes)((int)selected & ~(int)attribute);
        }
        /// <summary>
        /// components goes to Holder43 only when disposing is true and the field is non-null, but
        /// the base dispose helper runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                Holder43.Invoke(components);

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
            archiveRadioGroup = RadioGroupFactory.Execute();
            labelDirectory = LabelFactory.Execute();
            hiddenRadioGroup = RadioGroupFactory.Execute();
            labelNameHint = LabelFactory.Execute();
            connectionLabel = LabelFactory.Execute();
            systemRadioGroup = RadioGroupFactory.Execute();
            readOnlyRadioGroup = RadioGroupFactory.Execute();
            BeginInitCaller.Invoke(EditorPropertiesAccessor.Invoke(archiveRadioGroup));
            BeginInitCaller.Invoke(EditorPropertiesAccessor.Invoke(hiddenRadioGroup));
            BeginInitCaller.Invoke(EditorPropertiesAccessor.Invoke(systemRadioGroup));
            BeginInitCaller.Invoke(EditorPropertiesAccessor.Invoke(readOnlyRadioGroup));
            LayoutSuspender.Execute(this);
            FontSetter.Invoke(LabelAppearanceGetter.Invoke(connectionSelectorLabel), FontFactory.Execute(StringTable.ReadString(13347), 7.8F, System.Drawing.FontStyle.Bold));
            LocationSetter.Invoke(connectionSelectorLabel, new System.Drawing.Point(16, 94));
            ControlMarginSetter.Invoke(connectionSelectorLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(connectionSelectorLabel, StringTable.ReadString(24688));
            ControlSizeSetter.Invoke(connectionSelectorLabel, new System.Drawing.Size(42, 12));
            TabIndexSetter.Invoke(connectionSelectorLabel, 6);
            ControlTextSetter.Invoke(connectionSelectorLabel, StringTable.ReadString(121169));
            AnchorSetter.Invoke(archiveRadioGroup, ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
            LocationSetter.Invoke(archiveRadioGroup, new System.Drawing.Point(123, 85));
            ControlMarginSetter.Invoke(archiveRadioGroup, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(archiveRadioGroup, StringTable.ReadString(121186));
            AppearanceBackColorSetter.Invoke(RepositoryItemAppearanceGetter.Invoke(EditorPropertiesAccessor.Invoke(archiveRadioGroup)), TransparentColorGetter.Execute());
            UseBackColorSetter.Invoke(AppearanceOptionsGetter.Invoke(RepositoryItemAppearanceGetter.Invoke(EditorPropertiesAccessor.Invoke(archiveRadioGroup))), true);
            RepositoryItemBorderStyleSetter.Invoke(EditorPropertiesAccessor.Invoke(archiveRadioGroup), DevExpress.XtraEditors.Controls.BorderStyles.NoBorder);
            RadioGroupItemRangeAdder.Invoke(RadioGroupItemsGetter.Invoke(EditorPropertiesAccessor.Invoke(archiveRadioGroup)), new DevExpress.XtraEditors.Controls.RadioGroupItem[] { 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121205)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121236)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121243))});
            ControlSizeSetter.Invoke(archiveRadioGroup, new System.Drawing.Size(376, 22));
            TabIndexSetter.Invoke(archiveRadioGroup, 7);
            FontSetter.Invoke(LabelAppearanceGetter.Invoke(labelDirectory), FontFactory.Execute(StringTable.ReadString(13347), 7.8F, System.Drawing.FontStyle.Bold));
            LocationSetter.Invoke(labelDirectory, new System.Drawing.Point(16, 67));
            ControlMarginSetter.Invoke(labelDirectory, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(labelDirectory, StringTable.ReadString(24541));
            ControlSizeSetter.Invoke(labelDirectory, new System.Drawing.Size(38, 12));
            TabIndexSetter.Invoke(labelDirectory, 4);
            ControlTextSetter.Invoke(labelDirectory, StringTable.ReadString(121258));
            AnchorSetter.Invoke(hiddenRadioGroup, ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
            LocationSetter.Invoke(hiddenRadioGroup, new System.Drawing.Point(123, 58));
            ControlMarginSetter.Invoke(hiddenRadioGroup, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(hiddenRadioGroup, StringTable.ReadString(121273));
            AppearanceBackColorSetter.Invoke(RepositoryItemAppearanceGetter.Invoke(EditorPropertiesAccessor.Invoke(hiddenRadioGroup)), TransparentColorGetter.Execute());
            UseBackColorSetter.Invoke(AppearanceOptionsGetter.Invoke(RepositoryItemAppearanceGetter.Invoke(EditorPropertiesAccessor.Invoke(hiddenRadioGroup))), true);
            RepositoryItemBorderStyleSetter.Invoke(EditorPropertiesAccessor.Invoke(hiddenRadioGroup), DevExpress.XtraEditors.Controls.BorderStyles.NoBorder);
            RadioGroupItemRangeAdder.Invoke(RadioGroupItemsGetter.Invoke(EditorPropertiesAccessor.Invoke(hiddenRadioGroup)), new DevExpress.XtraEditors.Controls.RadioGroupItem[] { 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121205)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121236)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121243))});
            ControlSizeSetter.Invoke(hiddenRadioGroup, new System.Drawing.Size(376, 22));
            TabIndexSetter.Invoke(hiddenRadioGroup, 5);
            FontSetter.Invoke(LabelAppearanceGetter.Invoke(labelNameHint), FontFactory.Execute(StringTable.ReadString(13347), 7.8F, System.Drawing.FontStyle.Bold));
            LocationSetter.Invoke(labelNameHint, new System.Drawing.Point(16, 41));
            ControlMarginSetter.Invoke(labelNameHint, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(labelNameHint, StringTable.ReadString(24394));
            ControlSizeSetter.Invoke(labelNameHint, new System.Drawing.Size(39, 12));
            TabIndexSetter.Invoke(labelNameHint, 2);
            ControlTextSetter.Invoke(labelNameHint, StringTable.ReadString(121290));
            FontSetter.Invoke(LabelAppearanceGetter.Invoke(connectionLabel), FontFactory.Execute(StringTable.ReadString(13347), 7.8F, System.Drawing.FontStyle.Bold));
            LocationSetter.Invoke(connectionLabel, new System.Drawing.Point(16, 12));
            ControlMarginSetter.Invoke(connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(connectionLabel, StringTable.ReadString(24017));
            ControlSizeSetter.Invoke(connectionLabel, new System.Drawing.Size(54, 12));
            TabIndexSetter.Invoke(connectionLabel, 0);
            ControlTextSetter.Invoke(connectionLabel, StringTable.ReadString(121305));
            AnchorSetter.Invoke(systemRadioGroup, ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
            LocationSetter.Invoke(systemRadioGroup, new System.Drawing.Point(123, 32));
            ControlMarginSetter.Invoke(systemRadioGroup, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(systemRadioGroup, StringTable.ReadString(121326));
            AppearanceBackColorSetter.Invoke(RepositoryItemAppearanceGetter.Invoke(EditorPropertiesAccessor.Invoke(systemRadioGroup)), TransparentColorGetter.Execute());
            UseBackColorSetter.Invoke(AppearanceOptionsGetter.Invoke(RepositoryItemAppearanceGetter.Invoke(EditorPropertiesAccessor.Invoke(systemRadioGroup))), true);
            RepositoryItemBorderStyleSetter.Invoke(EditorPropertiesAccessor.Invoke(systemRadioGroup), DevExpress.XtraEditors.Controls.BorderStyles.NoBorder);
            RadioGroupItemRangeAdder.Invoke(RadioGroupItemsGetter.Invoke(EditorPropertiesAccessor.Invoke(systemRadioGroup)), new DevExpress.XtraEditors.Controls.RadioGroupItem[] { 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121205)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121236)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121243))});
            ControlSizeSetter.Invoke(systemRadioGroup, new System.Drawing.Size(376, 22));
            TabIndexSetter.Invoke(systemRadioGroup, 3);
            AnchorSetter.Invoke(readOnlyRadioGroup, ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
            LocationSetter.Invoke(readOnlyRadioGroup, new System.Drawing.Point(123, 5));
            ControlMarginSetter.Invoke(readOnlyRadioGroup, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(readOnlyRadioGroup, StringTable.ReadString(121343));
            AppearanceBackColorSetter.Invoke(RepositoryItemAppearanceGetter.Invoke(EditorPropertiesAccessor.Invoke(readOnlyRadioGroup)), TransparentColorGetter.Execute());
            UseBackColorSetter.Invoke(AppearanceOptionsGetter.Invoke(RepositoryItemAppearanceGetter.Invoke(EditorPropertiesAccessor.Invoke(readOnlyRadioGroup))), true);
            RepositoryItemBorderStyleSetter.Invoke(EditorPropertiesAccessor.Invoke(readOnlyRadioGroup), DevExpress.XtraEditors.Controls.BorderStyles.NoBorder);
            RadioGroupItemRangeAdder.Invoke(RadioGroupItemsGetter.Invoke(EditorPropertiesAccessor.Invoke(readOnlyRadioGroup)), new DevExpress.XtraEditors.Controls.RadioGroupItem[] { 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121205)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121236)), 
new DevExpress.XtraEditors.Controls.RadioGroupItem(null, StringTable.ReadString(121243))});
            ControlSizeSetter.Invoke(readOnlyRadioGroup, new System.Drawing.Size(376, 22));
            TabIndexSetter.Invoke(readOnlyRadioGroup, 1);
            #endregion // Initialize
            #region SetupContainer
            AutoScaleDimensionsSetter.Execute(this, new System.Drawing.SizeF(6F, 13F));
            AutoScaleModeSetter.Execute(this, System.Windows.Forms.AutoScaleMode.Font);
            #endregion // SetupContainer
            #region AddControls
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), connectionSelectorLabel);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), archiveRadioGroup);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), labelDirectory);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), hiddenRadioGroup);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), labelNameHint);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), connectionLabel);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), systemRadioGroup);
            ControlAdder.Invoke(ControlCollectionGetter.Execute(this), readOnlyRadioGroup);
            #endregion // AddControls
            #region Set Properties
            ControlMarginSetter.Execute(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Execute(this, StringTable.ReadString(121364));
            ControlSizeSetter.Execute(this, new System.Drawing.Size(512, 126));
            #endregion // Set Properties
            #region EndInit
            EndInitCaller.Invoke(EditorPropertiesAccessor.Invoke(archiveRadioGroup));
            EndInitCaller.Invoke(EditorPropertiesAccessor.Invoke(hiddenRadioGroup));
            EndInitCaller.Invoke(EditorPropertiesAccessor.Invoke(systemRadioGroup));
            EndInitCaller.Invoke(EditorPropertiesAccessor.Invoke(readOnlyRadioGroup));
            ResumeLayoutCaller.Execute(this, false);
            PerformLayoutCaller.Execute(this);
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
