/*
 * A settings panel for a registry key iterator action, with a combo box for the registry hive and
 * a path editor for the subkey path. UpdateUIFromSettings copies the action's hive and subKeyPath
 * into these controls, and UpdateSettingsFromUI writes the edited values back.
 */
using Actions = WelleNor.Actions;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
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
            // ActionSettings must be a RegistryKeyIterator, because the as-cast gives null for any
            // other type and the assignments below would then throw.
            var actionSettings = ActionSettings as Actions.RegistryKeyIterator;
            actionSettings.hive = hiveComboBox.GetValue<Microsoft.Win32.RegistryHive>();
            actionSettings.subKeyPath = ControlTextGetter.Invoke(subKeyPathEditor);
        }

        public override void UpdateUIFromSettings()
        {
            var actionSettings = ActionSettings as Actions.RegistryKeyIterator;
            hiveComboBox.SetValue<Microsoft.Win32.RegistryHive>(actionSettings.hive, new Microsoft.Win32.RegistryHive[] { Microsoft.Win32.RegistryHive.DynData });
            ControlTextSetter.Invoke(subKeyPathEditor, actionSettings.subKeyPath);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    Holder43.Invoke(components);
            }
            BaseDisposeCaller.Apply(this, disposing);
        }

        /// <summary>
        /// The BeginInit calls and layout suspension here are paired with the EndInit, resume and
        /// PerformLayout calls at the end, so every property is set before layout runs once.
        /// </summary>
        private void InitializeComponent()
        {
            hiveComboBox = new EnumComboBox();
            subKeyPathEditor = new PathPopupEditor();
            labelNameHint = LabelFactory.Create();
            connectionLabel = LabelFactory.Create();
            BeginInitCaller.Invoke(ComboBoxEditPropertiesGetter.Invoke(hiveComboBox));
            BeginInitCaller.Invoke(subKeyPathEditor.Settings);
            LayoutSuspender.Apply(this);
            // 
            // hiveComboBox
            // 
            LocationSetter.Invoke(hiveComboBox, new System.Drawing.Point(15, 32));
            ControlMarginSetter.Invoke(hiveComboBox, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(hiveComboBox, StringTable.ReadString(32035));
            DevExpress.XtraEditors.Controls.EditorButtonCollection hiveButtons = ButtonEditButtonsGetter.Invoke(ComboBoxEditPropertiesGetter.Invoke(hiveComboBox));
            DevExpress.XtraEditors.Controls.EditorButton[] hiveButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1] { EditorButtonFactory.Apply(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
            EditorButtonsAdder.Invoke(hiveButtons, hiveButtonArray);
            TextEditStyleSetter.Invoke(ComboBoxEditPropertiesGetter.Invoke(hiveComboBox), DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor);
            ControlSizeSetter.Invoke(hiveComboBox, new System.Drawing.Size(163, 20));
            TabIndexSetter.Invoke(hiveComboBox, 5);
            // 
            // subKeyPathEditor
            // 
            TabStopSetter.Invoke(subKeyPathEditor, true);
            AnchorSetter.Invoke(subKeyPathEditor, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Invoke(subKeyPathEditor, new System.Drawing.Point(15, 73));
            ControlMarginSetter.Invoke(subKeyPathEditor, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(subKeyPathEditor, StringTable.ReadString(31968));
            DevExpress.XtraEditors.Controls.EditorButtonCollection pathButtons = ButtonEditButtonsGetter.Invoke(subKeyPathEditor.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] pathButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1] { EditorButtonFactory.Apply(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
            EditorButtonsAdder.Invoke(pathButtons, pathButtonArray);
            subKeyPathEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Invoke(subKeyPathEditor.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Invoke(subKeyPathEditor, new System.Drawing.Size(457, 20));
            TabIndexSetter.Invoke(subKeyPathEditor, 2);
            // 
            // labelNameHint
            // 
            LocationSetter.Invoke(labelNameHint, new System.Drawing.Point(15, 55));
            ControlMarginSetter.Invoke(labelNameHint, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(labelNameHint, StringTable.ReadString(24394));
            ControlSizeSetter.Invoke(labelNameHint, new System.Drawing.Size(69, 13));
            TabIndexSetter.Invoke(labelNameHint, 0);
            ControlTextSetter.Invoke(labelNameHint, StringTable.ReadString(31989));
            // 
            // connectionLabel
            // 
            LocationSetter.Invoke(connectionLabel, new System.Drawing.Point(15, 15));
            ControlMarginSetter.Invoke(connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(connectionLabel, StringTable.ReadString(24017));
            ControlSizeSetter.Invoke(connectionLabel, new System.Drawing.Size(48, 13));
            TabIndexSetter.Invoke(connectionLabel, 0);
            ControlTextSetter.Invoke(connectionLabel, StringTable.ReadString(32016));
            // 
            // RegistryKeyIteratorSettingsPanel
            // 
            AutoScaleDimensionsSetter.Apply(this, new System.Drawing.SizeF(6F, 13F));
            AutoScaleModeSetter.Apply(this, System.Windows.Forms.AutoScaleMode.Font);
            ControlAdder.Invoke(ControlCollectionGetter.Apply(this), hiveComboBox);
            ControlAdder.Invoke(ControlCollectionGetter.Apply(this), subKeyPathEditor);
            ControlAdder.Invoke(ControlCollectionGetter.Apply(this), labelNameHint);
            ControlAdder.Invoke(ControlCollectionGetter.Apply(this), connectionLabel);
            ControlMarginSetter.Apply(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Apply(this, StringTable.ReadString(101817));
            ControlSizeSetter.Apply(this, new System.Drawing.Size(482, 140));
            EndInitCaller.Invoke(ComboBoxEditPropertiesGetter.Invoke(hiveComboBox));
            EndInitCaller.Invoke(subKeyPathEditor.Settings);
            ResumeLayoutCaller.Apply(this, false);
            PerformLayoutCaller.Apply(this);
        }
        #endregion
    }
}
