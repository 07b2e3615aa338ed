using Actions = WelleNor.Actions;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Loads the hive and sub-key path from the action's settings and writes both back; the two
    /// Update methods must stay symmetric.
    /// </summary>
    internal sealed class RegistryKeyIteratorSettingsPanel : ActionSettingsControl
    {
        #region Designer
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private PathPopupEditor subKeyPathEditor;
        private EnumComboBox hiveComboBox;

        public RegistryKeyIteratorSettingsPanel()
        {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI()
        {
            // Assumes ActionSettings is a RegistryKeyIterator; any other type makes the cast yield
            // null and the next line throw.
            var actionSettings = ActionSettings as Actions.RegistryKeyIterator;
            actionSettings.hive = hiveComboBox.GetValue<Microsoft.Win32.RegistryHive>();
            actionSettings.subKeyPath = LayoutTemplates.Invoke(subKeyPathEditor);
        }

        public override void UpdateUIFromSettings()
        {
            var actionSettings = ActionSettings as Actions.RegistryKeyIterator;
            // DynData is passed as the one hive left out of the drop-down list, so a setting can
            // be shown and chosen only from the other RegistryHive values.
            hiveComboBox.SetValue<Microsoft.Win32.RegistryHive>(actionSettings.hive, new Microsoft.Win32.RegistryHive[] { Microsoft.Win32.RegistryHive.DynData });
            StaticHolder076.Invoke(subKeyPathEditor, actionSettings.subKeyPath);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    Holder43.Invoke(components);
            }
            Holder38.Apply(this, disposing);
        }

        private void InitializeComponent()
        {
            hiveComboBox = new EnumComboBox();
            subKeyPathEditor = new PathPopupEditor();
            labelNameHint = LabelFactory.Create();
            connectionLabel = LabelFactory.Create();
            ContextMenuBuilder.Invoke(InstanceHolder045.Invoke(hiveComboBox));
            ContextMenuBuilder.Invoke(subKeyPathEditor.Settings);
            InstanceHolder058.Apply(this);
            // 
            // hiveComboBox
            // 
            LocationSetter.Invoke(hiveComboBox, new System.Drawing.Point(15, 32));
            StaticHolder099.Invoke(hiveComboBox, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(hiveComboBox, StringTable.ReadString(32035));
            DevExpress.XtraEditors.Controls.EditorButtonCollection hiveButtons = SingletonHolder0293.Invoke(InstanceHolder045.Invoke(hiveComboBox));
            DevExpress.XtraEditors.Controls.EditorButton[] hiveButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1] { ProviderHolder09.Apply(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
            EditorButtonsAdder.Invoke(hiveButtons, hiveButtonArray);
            TextEditStyleSetter.Invoke(InstanceHolder045.Invoke(hiveComboBox), DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor);
            Holder12.Invoke(hiveComboBox, new System.Drawing.Size(163, 20));
            Token002.Invoke(hiveComboBox, 5);
            // 
            // subKeyPathEditor
            // 
            TabStopSetter.Invoke(subKeyPathEditor, true);
            HazelRegistry.Invoke(subKeyPathEditor, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Invoke(subKeyPathEditor, new System.Drawing.Point(15, 73));
            StaticHolder099.Invoke(subKeyPathEditor, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(subKeyPathEditor, StringTable.ReadString(31968));
            DevExpress.XtraEditors.Controls.EditorButtonCollection pathButtons = SingletonHolder0293.Invoke(subKeyPathEditor.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] pathButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1] { ProviderHolder09.Apply(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
            EditorButtonsAdder.Invoke(pathButtons, pathButtonArray);
            subKeyPathEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(subKeyPathEditor.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Invoke(subKeyPathEditor, new System.Drawing.Size(457, 20));
            Token002.Invoke(subKeyPathEditor, 2);
            // 
            // labelNameHint
            // 
            LocationSetter.Invoke(labelNameHint, new System.Drawing.Point(15, 55));
            StaticHolder099.Invoke(labelNameHint, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(labelNameHint, StringTable.ReadString(24394));
            Holder12.Invoke(labelNameHint, new System.Drawing.Size(69, 13));
            Token002.Invoke(labelNameHint, 0);
            StaticHolder076.Invoke(labelNameHint, StringTable.ReadString(31989));
            // 
            // connectionLabel
            // 
            LocationSetter.Invoke(connectionLabel, new System.Drawing.Point(15, 15));
            StaticHolder099.Invoke(connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(connectionLabel, StringTable.ReadString(24017));
            Holder12.Invoke(connectionLabel, new System.Drawing.Size(48, 13));
            Token002.Invoke(connectionLabel, 0);
            StaticHolder076.Invoke(connectionLabel, StringTable.ReadString(32016));
            // 
            // RegistryKeyIteratorSettingsPanel
            // 
            InstanceHolder012.Apply(this, new System.Drawing.SizeF(6F, 13F));
            AutoScaleModeSetter.Apply(this, System.Windows.Forms.AutoScaleMode.Font);
            FallbackHolder17.Invoke(Token063.Apply(this), hiveComboBox);
            FallbackHolder17.Invoke(Token063.Apply(this), subKeyPathEditor);
            FallbackHolder17.Invoke(Token063.Apply(this), labelNameHint);
            FallbackHolder17.Invoke(Token063.Apply(this), connectionLabel);
            StaticHolder099.Apply(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Apply(this, StringTable.ReadString(101817));
            Holder12.Apply(this, new System.Drawing.Size(482, 140));
            FallbackHolder41.Invoke(InstanceHolder045.Invoke(hiveComboBox));
            FallbackHolder41.Invoke(subKeyPathEditor.Settings);
            StaticHolder027.Apply(this, false);
            SingletonHolder0353.Apply(this);
        }
        #endregion
    }
}
