/*
 * A settings panel that moves values between its editors and the fields of a
 * WelleNor.Actions.ExtractPublicKey action. Three radio-style CheckEdits pick the extraction mode,
 * two path editors hold the key-file-or-container path and the output path, and one check box sets
 * QuietMode. UpdateUIFromSettings fills the editors from the action, and UpdateSettingsFromUI
 * writes them back.
 */
namespace WelleNor.ActionSettingsUI2 {
    using WelleNor.ActionSettingsUI2;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using WelleNor.ActionSettingsUI;
    using WelleNor;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Controls;
    using System.Data;

    sealed class ExtractPublicKeyPanel : ActionSettingsControl {
        public ExtractPublicKeyPanel () {
            InitializeComponent();
        }

        /// <summary>
        /// The component container is disposed only when disposing is true and it is non-null. The
        /// base dispose call runs in every case.
        /// </summary>
        protected override void Dispose ( bool disposing ) {
            if(disposing) {
                if (components != null) {
                    Holder43.Apply(components);
                }
            }
            BaseDisposeCaller.Invoke(this, disposing);
        }
        
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer.
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = ComponentResourceManagerFactory.Invoke(TypeHandleResolver.Invoke(typeof(ExtractPublicKeyPanel).TypeHandle));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = SerializableAppearanceFactory.Invoke();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = SerializableAppearanceFactory.Invoke();
            this.fromPublicKeyFileCheckEdit = CheckEditFactory.Invoke();
            this.fromContainerCheckEdit = CheckEditFactory.Invoke();
            this.fromKeyFileCheckEdit = CheckEditFactory.Invoke();
            this.KeyFileOrContainer = new PathPopupEditor();
            this.OutputPath = new PathPopupEditor();
            this.connectionLabel = LabelFactory.Invoke();
            this.QuietMode = CheckEditFactory.Invoke();
            BeginInitCaller.Apply(CheckEditPropertiesGetter.Apply(this.fromPublicKeyFileCheckEdit));
            BeginInitCaller.Apply(CheckEditPropertiesGetter.Apply(this.fromContainerCheckEdit));
            BeginInitCaller.Apply(CheckEditPropertiesGetter.Apply(this.fromKeyFileCheckEdit));
            BeginInitCaller.Apply(this.KeyFileOrContainer.Settings);
            BeginInitCaller.Apply(this.OutputPath.Settings);
            BeginInitCaller.Apply(CheckEditPropertiesGetter.Apply(this.QuietMode));
            LayoutSuspender.Invoke(this);
            LocationSetter.Apply(this.fromPublicKeyFileCheckEdit, new System.Drawing.Point(13, 14));
            ControlMarginSetter.Apply(this.fromPublicKeyFileCheckEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Apply(this.fromPublicKeyFileCheckEdit, StringTable.ReadString(72024));
            CheckEditCaptionSetter.Apply(CheckEditPropertiesGetter.Apply(this.fromPublicKeyFileCheckEdit), StringTable.ReadString(72049));
            CheckStyleSetter.Apply(CheckEditPropertiesGetter.Apply(this.fromPublicKeyFileCheckEdit), DevExpress.XtraEditors.Controls.CheckStyles.Radio);
            RadioGroupIndexSetter.Apply(CheckEditPropertiesGetter.Apply(this.fromPublicKeyFileCheckEdit), 0);
            ControlSizeSetter.Apply(this.fromPublicKeyFileCheckEdit, new System.Drawing.Size(189, 19));
            TabIndexSetter.Apply(this.fromPublicKeyFileCheckEdit, 0);
            CheckEditTabStopSetter.Apply(this.fromPublicKeyFileCheckEdit, false);
            // 
            // fromContainerCheckEdit
            // 
            LocationSetter.Apply(this.fromContainerCheckEdit, new System.Drawing.Point(13, 58));
            ControlMarginSetter.Apply(this.fromContainerCheckEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Apply(this.fromContainerCheckEdit, StringTable.ReadString(72092));
            CheckEditCaptionSetter.Apply(CheckEditPropertiesGetter.Apply(this.fromContainerCheckEdit), StringTable.ReadString(72119));
            CheckStyleSetter.Apply(CheckEditPropertiesGetter.Apply(this.fromContainerCheckEdit), DevExpress.XtraEditors.Controls.CheckStyles.Radio);
            RadioGroupIndexSetter.Apply(CheckEditPropertiesGetter.Apply(this.fromContainerCheckEdit), 0);
            ControlSizeSetter.Apply(this.fromContainerCheckEdit, new System.Drawing.Size(208, 19));
            TabIndexSetter.Apply(this.fromContainerCheckEdit, 2);
            CheckEditTabStopSetter.Apply(this.fromContainerCheckEdit, false);
            // 
            // fromKeyFileCheckEdit
            // 
            LocationSetter.Apply(this.fromKeyFileCheckEdit, new System.Drawing.Point(13, 36));
            ControlMarginSetter.Apply(this.fromKeyFileCheckEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Apply(this.fromKeyFileCheckEdit, StringTable.ReadString(72172));
            CheckEditCaptionSetter.Apply(CheckEditPropertiesGetter.Apply(this.fromKeyFileCheckEdit), StringTable.ReadString(72195));
            CheckStyleSetter.Apply(CheckEditPropertiesGetter.Apply(this.fromKeyFileCheckEdit), DevExpress.XtraEditors.Controls.CheckStyles.Radio);
            RadioGroupIndexSetter.Apply(CheckEditPropertiesGetter.Apply(this.fromKeyFileCheckEdit), 0);
            ControlSizeSetter.Apply(this.fromKeyFileCheckEdit, new System.Drawing.Size(189, 19));
            TabIndexSetter.Apply(this.fromKeyFileCheckEdit, 1);
            CheckEditTabStopSetter.Apply(this.fromKeyFileCheckEdit, false);
            // 
            // KeyFileOrContainer
            // 
            TabStopSetter.Apply(this.KeyFileOrContainer, true);
            AnchorSetter.Apply(this.KeyFileOrContainer, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Apply(this.KeyFileOrContainer, new System.Drawing.Point(15, 80));
            ControlMarginSetter.Apply(this.KeyFileOrContainer, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Apply(this.KeyFileOrContainer, StringTable.ReadString(72236));
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection1 = ButtonEditButtonsGetter.Apply(this.KeyFileOrContainer.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] editorButtonCollection1_Buttons = new DevExpress.XtraEditors.Controls.EditorButton[2];
            editorButtonCollection1_Buttons[0] = EditorButtonFactory.Invoke(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            editorButtonCollection1_Buttons[1] = ConfiguredEditorButtonFactory.Invoke(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(ProviderHolder61.Apply(resources, StringTable.ReadString(72301)))), KeyShortcutFactory.Invoke(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", StringTable.ReadString(4240), null, true);
            EditorButtonsAdder.Apply(editorButtonCollection1, editorButtonCollection1_Buttons);
            this.KeyFileOrContainer.Settings.SetFileFilter(global::WelleNor.ActionSettingsUI.FileFilterType.KeyFiles);
            this.KeyFileOrContainer.Settings.UseFileDialog = true;
            TextEditStyleSetter.Apply(this.KeyFileOrContainer.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Apply(this.KeyFileOrContainer, new System.Drawing.Size(488, 20));
            TabIndexSetter.Apply(this.KeyFileOrContainer, 3);
            // 
            // OutputPath
            // 
            TabStopSetter.Apply(this.OutputPath, true);
            AnchorSetter.Apply(this.OutputPath, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Apply(this.OutputPath, new System.Drawing.Point(15, 132));
            ControlMarginSetter.Apply(this.OutputPath, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Apply(this.OutputPath, StringTable.ReadString(33167));
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection2 = ButtonEditButtonsGetter.Apply(this.OutputPath.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] editorButtonCollection2_Buttons = new DevExpress.XtraEditors.Controls.EditorButton[2];
            editorButtonCollection2_Buttons[0] = EditorButtonFactory.Invoke(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            editorButtonCollection2_Buttons[1] = ConfiguredEditorButtonFactory.Invoke(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(ProviderHolder61.Apply(resources, StringTable.ReadString(46835)))), KeyShortcutFactory.Invoke(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", StringTable.ReadString(4240), null, true);
            EditorButtonsAdder.Apply(editorButtonCollection2, editorButtonCollection2_Buttons);
            this.OutputPath.Settings.SetFileFilter(global::WelleNor.ActionSettingsUI.FileFilterType.KeyFiles);
            this.OutputPath.Settings.UseFileDialog = true;
            TextEditStyleSetter.Apply(this.OutputPath.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Apply(this.OutputPath, new System.Drawing.Size(486, 20));
            TabIndexSetter.Apply(this.OutputPath, 5);
            // 
            // connectionLabel
            // 
            LocationSetter.Apply(this.connectionLabel, new System.Drawing.Point(15, 115));
            ControlMarginSetter.Apply(this.connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Apply(this.connectionLabel, StringTable.ReadString(24017));
            ControlSizeSetter.Apply(this.connectionLabel, new System.Drawing.Size(113, 13));
            TabIndexSetter.Apply(this.connectionLabel, 4);
            ControlTextSetter.Apply(this.connectionLabel, StringTable.ReadString(72404));
            // 
            // QuietMode
            // 
            LocationSetter.Apply(this.QuietMode, new System.Drawing.Point(13, 164));
            ControlMarginSetter.Apply(this.QuietMode, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Apply(this.QuietMode, StringTable.ReadString(33697));
            CheckEditCaptionSetter.Apply(CheckEditPropertiesGetter.Apply(this.QuietMode), StringTable.ReadString(24161));
            ControlSizeSetter.Apply(this.QuietMode, new System.Drawing.Size(143, 19));
            TabIndexSetter.Apply(this.QuietMode, 6);
            AutoScaleDimensionsSetter.Invoke(this, new System.Drawing.SizeF(6F, 13F));
            AutoScaleModeSetter.Invoke(this, System.Windows.Forms.AutoScaleMode.Font);
            ControlAdder.Apply(ControlCollectionGetter.Invoke(this), this.QuietMode);
            ControlAdder.Apply(ControlCollectionGetter.Invoke(this), this.connectionLabel);
            ControlAdder.Apply(ControlCollectionGetter.Invoke(this), this.OutputPath);
            ControlAdder.Apply(ControlCollectionGetter.Invoke(this), this.KeyFileOrContainer);
            ControlAdder.Apply(ControlCollectionGetter.Invoke(this), this.fromKeyFileCheckEdit);
            ControlAdder.Apply(ControlCollectionGetter.Invoke(this), this.fromContainerCheckEdit);
            ControlAdder.Apply(ControlCollectionGetter.Invoke(this), this.fromPublicKeyFileCheckEdit);
            ControlMarginSetter.Invoke(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(this, StringTable.ReadString(72453));
            ControlSizeSetter.Invoke(this, new System.Drawing.Size(523, 209));
            EndInitCaller.Apply(CheckEditPropertiesGetter.Apply(this.fromPublicKeyFileCheckEdit));
            EndInitCaller.Apply(CheckEditPropertiesGetter.Apply(this.fromContainerCheckEdit));
            EndInitCaller.Apply(CheckEditPropertiesGetter.Apply(this.fromKeyFileCheckEdit));
            EndInitCaller.Apply(this.KeyFileOrContainer.Settings);
            EndInitCaller.Apply(this.OutputPath.Settings);
            EndInitCaller.Apply(CheckEditPropertiesGetter.Apply(this.QuietMode));
            ResumeLayoutCaller.Invoke(this, false);
            PerformLayoutCaller.Invoke(this);
        }

        /// <summary>
        /// All three mode CheckEdits use radio group index 0, so checking one clears the other two.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit fromPublicKeyFileCheckEdit;

        private DevExpress.XtraEditors.CheckEdit fromContainerCheckEdit;

        private DevExpress.XtraEditors.CheckEdit fromKeyFileCheckEdit;

        private PathPopupEditor KeyFileOrContainer;

        private PathPopupEditor OutputPath;

        private DevExpress.XtraEditors.LabelControl connectionLabel;

        private DevExpress.XtraEditors.CheckEdit QuietMode;

        public override void UpdateSettingsFromUI() {
            // ActionSettings must be an ExtractPublicKey. Otherwise the cast yields null and the
            // next line throws.
            var action = ActionSettings as WelleNor.Actions.ExtractPublicKey;
            action.KeyFileOrContainer = CommonHelpers.GetValue(KeyFileOrContainer);
            action.QuietMode = CommonHelpers.GetValue(QuietMode);
            // The two arrays are parallel: the checked edit's index picks the mode, so a checked
            // fromKeyFileCheckEdit at index 1 gives FromKeyFile. The order must match the one in
            // UpdateUIFromSettings.
            action.KeyExtractionMode = CommonHelpers.GetValue<WelleNor.Actions.PublciKeyExtractionMode>(new DevExpress.XtraEditors.CheckEdit[]{fromPublicKeyFileCheckEdit, fromKeyFileCheckEdit, fromContainerCheckEdit}, new WelleNor.Actions.PublciKeyExtractionMode[]{WelleNor.Actions.PublciKeyExtractionMode.FromAssembly, WelleNor.Actions.PublciKeyExtractionMode.FromKeyFile, WelleNor.Actions.PublciKeyExtractionMode.FromContainer});
            action.OutputPath = CommonHelpers.GetValue(OutputPath);
        }

        public override void UpdateUIFromSettings() {
            var action = ActionSettings as WelleNor.Actions.ExtractPublicKey;
            CommonHelpers.SetValue(KeyFileOrContainer, action.KeyFileOrContainer);
            CommonHelpers.SetValue(QuietMode, action.QuietMode);
            // This uses the same edit-to-mode pairing as UpdateSettingsFromUI, run in reverse, to
            // check the edit that matches the stored mode.
            CommonHelpers.SetValue(new DevExpress.XtraEditors.CheckEdit[]{fromPublicKeyFileCheckEdit, fromKeyFileCheckEdit, fromContainerCheckEdit}, new WelleNor.Actions.PublciKeyExtractionMode[]{WelleNor.Actions.PublciKeyExtractionMode.FromAssembly, WelleNor.Actions.PublciKeyExtractionMode.FromKeyFile, WelleNor.Actions.PublciKeyExtractionMode.FromContainer}, action.KeyExtractionMode);
            CommonHelpers.SetValue(OutputPath, action.OutputPath);
        }
    }
}
