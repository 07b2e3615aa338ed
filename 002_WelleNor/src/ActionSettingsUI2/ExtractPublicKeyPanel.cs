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
        /// Designer components are released only on an explicit dispose; the base call runs in both
        /// cases so the base class can release its own resources.
        /// </summary>
        protected override void Dispose ( bool disposing ) {
            if(disposing) {
                if (components != null) {
                    Holder43.Apply(components);
                }
            }
            Holder38.Invoke(this, disposing);
        }
        
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer.
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = Token109.Invoke(TypeHandleResolver.Invoke(typeof(ExtractPublicKeyPanel).TypeHandle));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = SingletonHolder1282.Invoke();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = SingletonHolder1282.Invoke();
            this.fromPublicKeyFileCheckEdit = Mantle.Invoke();
            this.fromContainerCheckEdit = Mantle.Invoke();
            this.fromKeyFileCheckEdit = Mantle.Invoke();
            this.KeyFileOrContainer = new PathPopupEditor();
            this.OutputPath = new PathPopupEditor();
            this.connectionLabel = LabelFactory.Invoke();
            this.QuietMode = Mantle.Invoke();
            ContextMenuBuilder.Apply(SingletonHolder132.Apply(this.fromPublicKeyFileCheckEdit));
            ContextMenuBuilder.Apply(SingletonHolder132.Apply(this.fromContainerCheckEdit));
            ContextMenuBuilder.Apply(SingletonHolder132.Apply(this.fromKeyFileCheckEdit));
            ContextMenuBuilder.Apply(this.KeyFileOrContainer.Settings);
            ContextMenuBuilder.Apply(this.OutputPath.Settings);
            ContextMenuBuilder.Apply(SingletonHolder132.Apply(this.QuietMode));
            InstanceHolder058.Invoke(this);
            LocationSetter.Apply(this.fromPublicKeyFileCheckEdit, new System.Drawing.Point(13, 14));
            StaticHolder099.Apply(this.fromPublicKeyFileCheckEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Apply(this.fromPublicKeyFileCheckEdit, StringTable.ReadString(72024));
            SingletonHolder1112.Apply(SingletonHolder132.Apply(this.fromPublicKeyFileCheckEdit), StringTable.ReadString(72049));
            BrushPalette.Apply(SingletonHolder132.Apply(this.fromPublicKeyFileCheckEdit), DevExpress.XtraEditors.Controls.CheckStyles.Radio);
            KelpVault.Apply(SingletonHolder132.Apply(this.fromPublicKeyFileCheckEdit), 0);
            Holder12.Apply(this.fromPublicKeyFileCheckEdit, new System.Drawing.Size(189, 19));
            Token002.Apply(this.fromPublicKeyFileCheckEdit, 0);
            CheckEditBoolSetter.Apply(this.fromPublicKeyFileCheckEdit, false);
            // 
            // fromContainerCheckEdit
            // 
            LocationSetter.Apply(this.fromContainerCheckEdit, new System.Drawing.Point(13, 58));
            StaticHolder099.Apply(this.fromContainerCheckEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Apply(this.fromContainerCheckEdit, StringTable.ReadString(72092));
            SingletonHolder1112.Apply(SingletonHolder132.Apply(this.fromContainerCheckEdit), StringTable.ReadString(72119));
            BrushPalette.Apply(SingletonHolder132.Apply(this.fromContainerCheckEdit), DevExpress.XtraEditors.Controls.CheckStyles.Radio);
            KelpVault.Apply(SingletonHolder132.Apply(this.fromContainerCheckEdit), 0);
            Holder12.Apply(this.fromContainerCheckEdit, new System.Drawing.Size(208, 19));
            Token002.Apply(this.fromContainerCheckEdit, 2);
            CheckEditBoolSetter.Apply(this.fromContainerCheckEdit, false);
            // 
            // fromKeyFileCheckEdit
            // 
            LocationSetter.Apply(this.fromKeyFileCheckEdit, new System.Drawing.Point(13, 36));
            StaticHolder099.Apply(this.fromKeyFileCheckEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Apply(this.fromKeyFileCheckEdit, StringTable.ReadString(72172));
            SingletonHolder1112.Apply(SingletonHolder132.Apply(this.fromKeyFileCheckEdit), StringTable.ReadString(72195));
            BrushPalette.Apply(SingletonHolder132.Apply(this.fromKeyFileCheckEdit), DevExpress.XtraEditors.Controls.CheckStyles.Radio);
            KelpVault.Apply(SingletonHolder132.Apply(this.fromKeyFileCheckEdit), 0);
            Holder12.Apply(this.fromKeyFileCheckEdit, new System.Drawing.Size(189, 19));
            Token002.Apply(this.fromKeyFileCheckEdit, 1);
            CheckEditBoolSetter.Apply(this.fromKeyFileCheckEdit, false);
            // 
            // KeyFileOrContainer
            // 
            TabStopSetter.Apply(this.KeyFileOrContainer, true);
            HazelRegistry.Apply(this.KeyFileOrContainer, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Apply(this.KeyFileOrContainer, new System.Drawing.Point(15, 80));
            StaticHolder099.Apply(this.KeyFileOrContainer, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Apply(this.KeyFileOrContainer, StringTable.ReadString(72236));
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection1 = SingletonHolder0293.Apply(this.KeyFileOrContainer.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] editorButtonCollection1_Buttons = new DevExpress.XtraEditors.Controls.EditorButton[2];
            editorButtonCollection1_Buttons[0] = ProviderHolder09.Invoke(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            editorButtonCollection1_Buttons[1] = Token041.Invoke(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(ProviderHolder61.Apply(resources, StringTable.ReadString(72301)))), Holder25.Invoke(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", StringTable.ReadString(4240), null, true);
            EditorButtonsAdder.Apply(editorButtonCollection1, editorButtonCollection1_Buttons);
            this.KeyFileOrContainer.Settings.SetFileFilter(global::WelleNor.ActionSettingsUI.FileFilterType.KeyFiles);
            this.KeyFileOrContainer.Settings.UseFileDialog = true;
            TextEditStyleSetter.Apply(this.KeyFileOrContainer.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Apply(this.KeyFileOrContainer, new System.Drawing.Size(488, 20));
            Token002.Apply(this.KeyFileOrContainer, 3);
            // 
            // OutputPath
            // 
            TabStopSetter.Apply(this.OutputPath, true);
            HazelRegistry.Apply(this.OutputPath, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Apply(this.OutputPath, new System.Drawing.Point(15, 132));
            StaticHolder099.Apply(this.OutputPath, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Apply(this.OutputPath, StringTable.ReadString(33167));
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection2 = SingletonHolder0293.Apply(this.OutputPath.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] editorButtonCollection2_Buttons = new DevExpress.XtraEditors.Controls.EditorButton[2];
            editorButtonCollection2_Buttons[0] = ProviderHolder09.Invoke(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            editorButtonCollection2_Buttons[1] = Token041.Invoke(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(ProviderHolder61.Apply(resources, StringTable.ReadString(46835)))), Holder25.Invoke(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", StringTable.ReadString(4240), null, true);
            EditorButtonsAdder.Apply(editorButtonCollection2, editorButtonCollection2_Buttons);
            this.OutputPath.Settings.SetFileFilter(global::WelleNor.ActionSettingsUI.FileFilterType.KeyFiles);
            this.OutputPath.Settings.UseFileDialog = true;
            TextEditStyleSetter.Apply(this.OutputPath.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Apply(this.OutputPath, new System.Drawing.Size(486, 20));
            Token002.Apply(this.OutputPath, 5);
            // 
            // connectionLabel
            // 
            LocationSetter.Apply(this.connectionLabel, new System.Drawing.Point(15, 115));
            StaticHolder099.Apply(this.connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Apply(this.connectionLabel, StringTable.ReadString(24017));
            Holder12.Apply(this.connectionLabel, new System.Drawing.Size(113, 13));
            Token002.Apply(this.connectionLabel, 4);
            StaticHolder076.Apply(this.connectionLabel, StringTable.ReadString(72404));
            // 
            // QuietMode
            // 
            LocationSetter.Apply(this.QuietMode, new System.Drawing.Point(13, 164));
            StaticHolder099.Apply(this.QuietMode, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Apply(this.QuietMode, StringTable.ReadString(33697));
            SingletonHolder1112.Apply(SingletonHolder132.Apply(this.QuietMode), StringTable.ReadString(24161));
            Holder12.Apply(this.QuietMode, new System.Drawing.Size(143, 19));
            Token002.Apply(this.QuietMode, 6);
            InstanceHolder012.Invoke(this, new System.Drawing.SizeF(6F, 13F));
            AutoScaleModeSetter.Invoke(this, System.Windows.Forms.AutoScaleMode.Font);
            FallbackHolder17.Apply(Token063.Invoke(this), this.QuietMode);
            FallbackHolder17.Apply(Token063.Invoke(this), this.connectionLabel);
            FallbackHolder17.Apply(Token063.Invoke(this), this.OutputPath);
            FallbackHolder17.Apply(Token063.Invoke(this), this.KeyFileOrContainer);
            FallbackHolder17.Apply(Token063.Invoke(this), this.fromKeyFileCheckEdit);
            FallbackHolder17.Apply(Token063.Invoke(this), this.fromContainerCheckEdit);
            FallbackHolder17.Apply(Token063.Invoke(this), this.fromPublicKeyFileCheckEdit);
            StaticHolder099.Invoke(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Invoke(this, StringTable.ReadString(72453));
            Holder12.Invoke(this, new System.Drawing.Size(523, 209));
            FallbackHolder41.Apply(SingletonHolder132.Apply(this.fromPublicKeyFileCheckEdit));
            FallbackHolder41.Apply(SingletonHolder132.Apply(this.fromContainerCheckEdit));
            FallbackHolder41.Apply(SingletonHolder132.Apply(this.fromKeyFileCheckEdit));
            FallbackHolder41.Apply(this.KeyFileOrContainer.Settings);
            FallbackHolder41.Apply(this.OutputPath.Settings);
            FallbackHolder41.Apply(SingletonHolder132.Apply(this.QuietMode));
            StaticHolder027.Invoke(this, false);
            SingletonHolder0353.Invoke(this);
        }

        private DevExpress.XtraEditors.CheckEdit fromPublicKeyFileCheckEdit;

        private DevExpress.XtraEditors.CheckEdit fromContainerCheckEdit;

        private DevExpress.XtraEditors.CheckEdit fromKeyFileCheckEdit;

        private PathPopupEditor KeyFileOrContainer;

        private PathPopupEditor OutputPath;

        private DevExpress.XtraEditors.LabelControl connectionLabel;

        private DevExpress.XtraEditors.CheckEdit QuietMode;

        /// <summary>
        /// Copies the editor values back into the step; the panel keeps no state of its own between
        /// calls.
        /// </summary>
        public override void UpdateSettingsFromUI() {
            var a = ActionSettings as WelleNor.Actions.ExtractPublicKey;
            a.KeyFileOrContainer = CommonHelpers.GetValue(KeyFileOrContainer);
            a.QuietMode = CommonHelpers.GetValue(QuietMode);
            // The check edits and the modes are paired by position, so the two arrays must stay
            // the same length and in the same order here and in UpdateUIFromSettings.
            a.KeyExtractionMode = CommonHelpers.GetValue<WelleNor.Actions.PublciKeyExtractionMode>(new DevExpress.XtraEditors.CheckEdit[]{fromPublicKeyFileCheckEdit, fromKeyFileCheckEdit, fromContainerCheckEdit}, new WelleNor.Actions.PublciKeyExtractionMode[]{WelleNor.Actions.PublciKeyExtractionMode.FromAssembly, WelleNor.Actions.PublciKeyExtractionMode.FromKeyFile, WelleNor.Actions.PublciKeyExtractionMode.FromContainer});
            a.OutputPath = CommonHelpers.GetValue(OutputPath);
        }

        /// <summary>
        /// Loads every editor from the step, overwriting whatever the user had typed or picked.
        /// </summary>
        public override void UpdateUIFromSettings() {
            var a = ActionSettings as WelleNor.Actions.ExtractPublicKey;
            CommonHelpers.SetValue(KeyFileOrContainer, a.KeyFileOrContainer);
            CommonHelpers.SetValue(QuietMode, a.QuietMode);
            // Uses the same check-edit-to-mode pairing as UpdateSettingsFromUI, so a mode written
            // out and read back selects the same radio button.
            CommonHelpers.SetValue(new DevExpress.XtraEditors.CheckEdit[]{fromPublicKeyFileCheckEdit, fromKeyFileCheckEdit, fromContainerCheckEdit}, new WelleNor.Actions.PublciKeyExtractionMode[]{WelleNor.Actions.PublciKeyExtractionMode.FromAssembly, WelleNor.Actions.PublciKeyExtractionMode.FromKeyFile, WelleNor.Actions.PublciKeyExtractionMode.FromContainer}, a.KeyExtractionMode);
            CommonHelpers.SetValue(OutputPath, a.OutputPath);
        }
    }
}
