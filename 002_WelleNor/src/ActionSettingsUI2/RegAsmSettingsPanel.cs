/*
 * Provides the settings panel for a RegAsm action: check boxes for its flags and three path
 * editors for the assembly, registry file and type library paths. UpdateUIFromSettings copies the
 * action's values into the controls and then refreshes which controls are enabled.
 * UpdateSettingsFromUI copies the control values back onto the same action. Both methods cast
 * ActionSettings to RegAsm, so the panel must be attached to a RegAsm action or the cast yields
 * null. The register and unregister check boxes share radio group 0, and a change to either of
 * them, or to either generate check box, re-runs the enabled-state rules.
 */
using System;
using System.Windows.Forms;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2 {
  internal sealed class RegAsmSettingsPanel : ActionSettingsControl {
    private System.ComponentModel.IContainer components = null;

    private DevExpress.XtraEditors.LabelControl connectionLabel;
    private PathPopupEditor assemblyFileEdit;
    private DevExpress.XtraEditors.CheckEdit checkCodebase;
    private DevExpress.XtraEditors.CheckEdit checkNoLogo;
    private DevExpress.XtraEditors.CheckEdit checkOnlyRegistered;
    private DevExpress.XtraEditors.CheckEdit checkGenerateRegFile;
    private PathPopupEditor regFileEdit;
    private DevExpress.XtraEditors.CheckEdit checkGenerateTypeLib;
    private PathPopupEditor typeLibFileEdit;
    private DevExpress.XtraEditors.CheckEdit checkRequireStrongName;
    private DevExpress.XtraEditors.CheckEdit checkVerbose;
    private DevExpress.XtraEditors.CheckEdit checkRegister;
    private DevExpress.XtraEditors.CheckEdit checkUnregister;

    public RegAsmSettingsPanel() {
      InitializeComponent();
    }

    /// <summary>
    /// Disposes the components container only on an explicit dispose (disposing true), while the
    /// base dispose path runs in both cases.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          Holder43.Invoke(components);
        }
      }
      BaseDisposeCaller.Call(this, disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Each editor's properties object is put in BeginInit and layout is suspended before any
    /// property is set. The matching EndInit calls and the layout resume come last, so the editors
    /// apply their settings as one batch.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = ComponentResourceManagerFactory.Call(TypeHandleResolver.Call(typeof(RegAsmSettingsPanel).TypeHandle));
      DevExpress.Utils.SerializableAppearanceObject appearance1 = SerializableAppearanceFactory.Call();
      DevExpress.Utils.SerializableAppearanceObject appearance2 = SerializableAppearanceFactory.Call();
      DevExpress.Utils.SerializableAppearanceObject appearance3 = SerializableAppearanceFactory.Call();
      this.checkUnregister = CheckEditFactory.Call();
      this.checkRegister = CheckEditFactory.Call();
      this.checkGenerateTypeLib = CheckEditFactory.Call();
      this.checkGenerateRegFile = CheckEditFactory.Call();
      this.checkVerbose = CheckEditFactory.Call();
      this.checkRequireStrongName = CheckEditFactory.Call();
      this.checkOnlyRegistered = CheckEditFactory.Call();
      this.checkNoLogo = CheckEditFactory.Call();
      this.checkCodebase = CheckEditFactory.Call();
      this.connectionLabel = LabelFactory.Call();
      this.typeLibFileEdit = new PathPopupEditor();
      this.regFileEdit = new PathPopupEditor();
      this.assemblyFileEdit = new PathPopupEditor();
      BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkUnregister));
      BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkRegister));
      BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkGenerateTypeLib));
      BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkGenerateRegFile));
      BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkVerbose));
      BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkRequireStrongName));
      BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkOnlyRegistered));
      BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkNoLogo));
      BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(checkCodebase));
      BeginInitCaller.Invoke(this.typeLibFileEdit.Settings);
      BeginInitCaller.Invoke(this.regFileEdit.Settings);
      BeginInitCaller.Invoke(this.assemblyFileEdit.Settings);
      LayoutSuspender.Call(this);
      // 
      // checkUnregister
      // 
      LocationSetter.Invoke(this.checkUnregister, new System.Drawing.Point(120, 11));
      ControlMarginSetter.Invoke(this.checkUnregister, new System.Windows.Forms.Padding(3, 2, 3, 2));
      ControlNameSetter.Invoke(this.checkUnregister, StringTable.ReadString(34964));
      FontSetter.Invoke(RepositoryItemAppearanceGetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkUnregister)), FontFactory.Call(StringTable.ReadString(13347), 7.8f, System.Drawing.FontStyle.Bold));
      UseFontSetter.Invoke(AppearanceOptionsGetter.Invoke(RepositoryItemAppearanceGetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkUnregister))), true);
      CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkUnregister), StringTable.ReadString(34997));
      CheckStyleSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkUnregister), unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1)));
      RadioGroupIndexSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkUnregister), 0);
      ControlSizeSetter.Invoke(this.checkUnregister, new System.Drawing.Size(140, 19));
      TabIndexSetter.Invoke(this.checkUnregister, 1);
      CheckEditTabStopSetter.Invoke(this.checkUnregister, false);
      CheckedChangedBinder.Invoke(this.checkUnregister, new System.EventHandler(this.checkUnregister_CheckedChanged));
      // 
      // checkRegister
      // 
      LocationSetter.Invoke(this.checkRegister, new System.Drawing.Point(15, 11));
      ControlMarginSetter.Invoke(this.checkRegister, new System.Windows.Forms.Padding(3, 2, 3, 2));
      ControlNameSetter.Invoke(this.checkRegister, StringTable.ReadString(35018));
      FontSetter.Invoke(RepositoryItemAppearanceGetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkRegister)), FontFactory.Call(StringTable.ReadString(13347), 7.8f, System.Drawing.FontStyle.Bold));
      UseFontSetter.Invoke(AppearanceOptionsGetter.Invoke(RepositoryItemAppearanceGetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkRegister))), true);
      CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkRegister), StringTable.ReadString(35047));
      CheckStyleSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkRegister), unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1)));
      RadioGroupIndexSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkRegister), 0);
      ControlSizeSetter.Invoke(this.checkRegister, new System.Drawing.Size(100, 19));
      TabIndexSetter.Invoke(this.checkRegister, 0);
      CheckEditTabStopSetter.Invoke(this.checkRegister, false);
      CheckedChangedBinder.Invoke(this.checkRegister, new System.EventHandler(this.checkRegister_CheckedChanged));
      // 
      // checkGenerateTypeLib
      // 
      LocationSetter.Invoke(this.checkGenerateTypeLib, new System.Drawing.Point(15, 193));
      ControlMarginSetter.Invoke(this.checkGenerateTypeLib, new System.Windows.Forms.Padding(3, 2, 3, 2));
      ControlNameSetter.Invoke(this.checkGenerateTypeLib, StringTable.ReadString(35064));
      CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkGenerateTypeLib), StringTable.ReadString(35095));
      ControlSizeSetter.Invoke(this.checkGenerateTypeLib, new System.Drawing.Size(290, 19));
      TabIndexSetter.Invoke(this.checkGenerateTypeLib, 8);
      CheckedChangedBinder.Invoke(this.checkGenerateTypeLib, new System.EventHandler(this.checkGenerateTypeLib_CheckedChanged));
      // 
      // checkGenerateRegFile
      // 
      LocationSetter.Invoke(this.checkGenerateRegFile, new System.Drawing.Point(15, 142));
      ControlMarginSetter.Invoke(this.checkGenerateRegFile, new System.Windows.Forms.Padding(3, 2, 3, 2));
      ControlNameSetter.Invoke(this.checkGenerateRegFile, StringTable.ReadString(35134));
      CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkGenerateRegFile), StringTable.ReadString(35165));
      ControlSizeSetter.Invoke(this.checkGenerateRegFile, new System.Drawing.Size(290, 19));
      TabIndexSetter.Invoke(this.checkGenerateRegFile, 6);
      CheckedChangedBinder.Invoke(this.checkGenerateRegFile, new System.EventHandler(this.checkGenerateRegFile_CheckedChanged));
      // 
      // checkVerbose
      // 
      LocationSetter.Invoke(this.checkVerbose, new System.Drawing.Point(15, 273));
      ControlMarginSetter.Invoke(this.checkVerbose, new System.Windows.Forms.Padding(3, 2, 3, 2));
      ControlNameSetter.Invoke(this.checkVerbose, StringTable.ReadString(35204));
      CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkVerbose), StringTable.ReadString(24172));
      ControlSizeSetter.Invoke(this.checkVerbose, new System.Drawing.Size(290, 19));
      TabIndexSetter.Invoke(this.checkVerbose, 11);
      // 
      // checkRequireStrongName
      // 
      LocationSetter.Invoke(this.checkRequireStrongName, new System.Drawing.Point(15, 251));
      ControlMarginSetter.Invoke(this.checkRequireStrongName, new System.Windows.Forms.Padding(3, 2, 3, 2));
      ControlNameSetter.Invoke(this.checkRequireStrongName, StringTable.ReadString(35219));
      CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkRequireStrongName), StringTable.ReadString(35232));
      ControlSizeSetter.Invoke(this.checkRequireStrongName, new System.Drawing.Size(290, 19));
      TabIndexSetter.Invoke(this.checkRequireStrongName, 10);
      // 
      // checkOnlyRegistered
      // 
      LocationSetter.Invoke(this.checkOnlyRegistered, new System.Drawing.Point(15, 120));
      ControlMarginSetter.Invoke(this.checkOnlyRegistered, new System.Windows.Forms.Padding(3, 2, 3, 2));
      ControlNameSetter.Invoke(this.checkOnlyRegistered, StringTable.ReadString(35245));
      CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkOnlyRegistered), StringTable.ReadString(35274));
      ControlSizeSetter.Invoke(this.checkOnlyRegistered, new System.Drawing.Size(290, 19));
      TabIndexSetter.Invoke(this.checkOnlyRegistered, 5);
      // 
      // checkNoLogo
      // 
      LocationSetter.Invoke(this.checkNoLogo, new System.Drawing.Point(15, 295));
      ControlMarginSetter.Invoke(this.checkNoLogo, new System.Windows.Forms.Padding(3, 2, 3, 2));
      ControlNameSetter.Invoke(this.checkNoLogo, StringTable.ReadString(35355));
      CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkNoLogo), StringTable.ReadString(35368));
      ControlSizeSetter.Invoke(this.checkNoLogo, new System.Drawing.Size(202, 19));
      TabIndexSetter.Invoke(this.checkNoLogo, 12);
      // 
      // checkCodebase
      // 
      LocationSetter.Invoke(this.checkCodebase, new System.Drawing.Point(15, 99));
      ControlMarginSetter.Invoke(this.checkCodebase, new System.Windows.Forms.Padding(3, 2, 3, 2));
      ControlNameSetter.Invoke(this.checkCodebase, StringTable.ReadString(35421));
      CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkCodebase), StringTable.ReadString(35438));
      ControlSizeSetter.Invoke(this.checkCodebase, new System.Drawing.Size(202, 19));
      TabIndexSetter.Invoke(this.checkCodebase, 4);
      // 
      // connectionLabel
      // 
      LocationSetter.Invoke(this.connectionLabel, new System.Drawing.Point(15, 38));
      ControlMarginSetter.Invoke(this.connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
      ControlNameSetter.Invoke(this.connectionLabel, StringTable.ReadString(24017));
      ControlSizeSetter.Invoke(this.connectionLabel, new System.Drawing.Size(68, 13));
      TabIndexSetter.Invoke(this.connectionLabel, 2);
      ControlTextSetter.Invoke(this.connectionLabel, StringTable.ReadString(35505));
      // 
      // typeLibFileEdit
      // 
      TabStopSetter.Invoke(this.typeLibFileEdit, true);
      AnchorSetter.Invoke(this.typeLibFileEdit, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      LocationSetter.Invoke(this.typeLibFileEdit, new System.Drawing.Point(29, 214));
      ControlMarginSetter.Invoke(this.typeLibFileEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
      ControlNameSetter.Invoke(this.typeLibFileEdit, StringTable.ReadString(35534));
      DevExpress.XtraEditors.Controls.EditorButtonCollection typeLibButtons = ButtonEditButtonsGetter.Invoke(this.typeLibFileEdit.Settings);
      DevExpress.XtraEditors.Controls.EditorButton[] typeLibButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[]{
        EditorButtonFactory.Call(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))), ConfiguredEditorButtonFactory.Call((DevExpress.XtraEditors.Controls.ButtonPredefines)(0), "", -1, true, true, false, (DevExpress.XtraEditors.ImageLocation)(2), ((System.Drawing.Image)(ProviderHolder61.Invoke(resources, StringTable.ReadString(35557)))), KeyShortcutFactory.Call(System.Windows.Forms.Keys.None), appearance1, "", StringTable.ReadString(4240), null, true)};
      EditorButtonsAdder.Invoke(typeLibButtons, typeLibButtonArray);
      this.typeLibFileEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.TlbFiles);
      this.typeLibFileEdit.Settings.UseFileDialog = true;
      TextEditStyleSetter.Invoke(this.typeLibFileEdit.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
      ControlSizeSetter.Invoke(this.typeLibFileEdit, new System.Drawing.Size(467, 20));
      TabIndexSetter.Invoke(this.typeLibFileEdit, 9);
      // 
      // regFileEdit
      // 
      TabStopSetter.Invoke(this.regFileEdit, true);
      AnchorSetter.Invoke(this.regFileEdit, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      LocationSetter.Invoke(this.regFileEdit, new System.Drawing.Point(29, 164));
      ControlMarginSetter.Invoke(this.regFileEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
      ControlNameSetter.Invoke(this.regFileEdit, StringTable.ReadString(35618));
      DevExpress.XtraEditors.Controls.EditorButtonCollection regFileButtons = ButtonEditButtonsGetter.Invoke(this.regFileEdit.Settings);
      DevExpress.XtraEditors.Controls.EditorButton[] regFileButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[]{
        EditorButtonFactory.Call(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))), ConfiguredEditorButtonFactory.Call((DevExpress.XtraEditors.Controls.ButtonPredefines)(0), "", -1, true, true, false, (DevExpress.XtraEditors.ImageLocation)(2), ((System.Drawing.Image)(ProviderHolder61.Invoke(resources, StringTable.ReadString(35635)))), KeyShortcutFactory.Call(System.Windows.Forms.Keys.None), appearance2, "", StringTable.ReadString(4240), null, true)};
      EditorButtonsAdder.Invoke(regFileButtons, regFileButtonArray);
      this.regFileEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.RegFiles);
      this.regFileEdit.Settings.UseFileDialog = true;
      TextEditStyleSetter.Invoke(this.regFileEdit.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
      ControlSizeSetter.Invoke(this.regFileEdit, new System.Drawing.Size(467, 20));
      TabIndexSetter.Invoke(this.regFileEdit, 7);
      // 
      // assemblyFileEdit
      // 
      TabStopSetter.Invoke(this.assemblyFileEdit, true);
      AnchorSetter.Invoke(this.assemblyFileEdit, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      LocationSetter.Invoke(this.assemblyFileEdit, new System.Drawing.Point(15, 56));
      ControlMarginSetter.Invoke(this.assemblyFileEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
      ControlNameSetter.Invoke(this.assemblyFileEdit, StringTable.ReadString(35690));
      DevExpress.XtraEditors.Controls.EditorButtonCollection assemblyButtons = ButtonEditButtonsGetter.Invoke(this.assemblyFileEdit.Settings);
      DevExpress.XtraEditors.Controls.EditorButton[] assemblyButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[]{
        EditorButtonFactory.Call(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))), ConfiguredEditorButtonFactory.Call((DevExpress.XtraEditors.Controls.ButtonPredefines)(0), "", -1, true, true, false, (DevExpress.XtraEditors.ImageLocation)(2), ((System.Drawing.Image)(ProviderHolder61.Invoke(resources, StringTable.ReadString(35715)))), KeyShortcutFactory.Call(System.Windows.Forms.Keys.None), appearance3, "", StringTable.ReadString(4240), null, true)};
      EditorButtonsAdder.Invoke(assemblyButtons, assemblyButtonArray);
      this.assemblyFileEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.DotNetAssemblies);
      this.assemblyFileEdit.Settings.UseFileDialog = true;
      TextEditStyleSetter.Invoke(this.assemblyFileEdit.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
      ControlSizeSetter.Invoke(this.assemblyFileEdit, new System.Drawing.Size(480, 20));
      TabIndexSetter.Invoke(this.assemblyFileEdit, 3);
      // 
      // RegAsmSettingsPanel
      // 
      AutoScaleDimensionsSetter.Call(this, new System.Drawing.SizeF(6F, 13F));
      AutoScaleModeSetter.Call(this, System.Windows.Forms.AutoScaleMode.Font);
      ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.checkUnregister);
      ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.checkRegister);
      ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.checkGenerateTypeLib);
      ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.typeLibFileEdit);
      ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.checkGenerateRegFile);
      ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.checkVerbose);
      ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.checkRequireStrongName);
      ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.checkOnlyRegistered);
      ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.checkNoLogo);
      ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.checkCodebase);
      ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.regFileEdit);
      ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.assemblyFileEdit);
      ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.connectionLabel);
      ControlMarginSetter.Call(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
      ControlNameSetter.Call(this, StringTable.ReadString(35778));
      ControlSizeSetter.Call(this, new System.Drawing.Size(510, 332));
      EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.checkUnregister));
      EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.checkRegister));
      EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.checkGenerateTypeLib));
      EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.checkGenerateRegFile));
      EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.checkVerbose));
      EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.checkRequireStrongName));
      EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.checkOnlyRegistered));
      EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.checkNoLogo));
      EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.checkCodebase));
      EndInitCaller.Invoke(this.typeLibFileEdit.Settings);
      EndInitCaller.Invoke(this.regFileEdit.Settings);
      EndInitCaller.Invoke(this.assemblyFileEdit.Settings);
      ResumeLayoutCaller.Call(this, false);
      PerformLayoutCaller.Call(this);
    }
    #endregion

    public override string GetName() {
      return StringTable.ReadString(35815);
    }

    /// <summary>
    /// Register state is written through SetExpandPaths. The unregister box is not read here,
    /// because in the shared radio group it only holds the complement of register.
    /// </summary>
    public override void UpdateSettingsFromUI() {
      RegAsm regAsm = this.ActionSettings as RegAsm;
      regAsm.CodebaseValue = CommonHelpers.GetValue(this.checkCodebase);
      regAsm.OnlyRegisteredValue = CommonHelpers.GetValue(this.checkOnlyRegistered);
      regAsm.NoLogoValue = CommonHelpers.GetValue(this.checkNoLogo);
      regAsm.GenerateRegFileValue = CommonHelpers.GetValue(this.checkGenerateRegFile);
      regAsm.RegFileValue = CommonHelpers.GetValue(this.regFileEdit);
      regAsm.GenerateTypeLibValue = CommonHelpers.GetValue(this.checkGenerateTypeLib);
      regAsm.TypeLibFileValue = CommonHelpers.GetValue(this.typeLibFileEdit);
      regAsm.SilentValue = CommonHelpers.GetValue(this.checkRequireStrongName);
      regAsm.SetExpandPaths(CommonHelpers.GetValue(this.checkRegister));
      regAsm.VerboseValue = CommonHelpers.GetValue(this.checkVerbose);
      regAsm.AssemblyFileValue = CommonHelpers.GetValue(this.assemblyFileEdit);
    }

    public override void UpdateUIFromSettings() {
      RegAsm regAsm = this.ActionSettings as RegAsm;
      CommonHelpers.SetValue(this.checkCodebase, regAsm.CodebaseValue);
      CommonHelpers.SetValue(this.checkOnlyRegistered, regAsm.OnlyRegisteredValue);
      CommonHelpers.SetValue(this.checkNoLogo, regAsm.NoLogoValue);
      CommonHelpers.SetValue(this.checkGenerateRegFile, regAsm.GenerateRegFileValue);
      CommonHelpers.SetValue(this.regFileEdit, regAsm.RegFileValue);
      CommonHelpers.SetValue(this.checkGenerateTypeLib, regAsm.GenerateTypeLibValue);
      CommonHelpers.SetValue(this.typeLibFileEdit, regAsm.TypeLibFileValue);
      CommonHelpers.SetValue(this.checkRequireStrongName, regAsm.SilentValue);
      CommonHelpers.SetValue(this.checkRegister, regAsm.GetExpandPaths());
      // Unregister receives the negation of the same value, so exactly one of the pair is checked
      // after loading.
      CommonHelpers.SetValue(this.checkUnregister, !regAsm.GetExpandPaths());
      CommonHelpers.SetValue(this.checkVerbose, regAsm.VerboseValue);
      CommonHelpers.SetValue(this.assemblyFileEdit, regAsm.AssemblyFileValue);
      // Runs after every value is loaded, so the enabled states match the loaded register and
      // generate values.
      this.UpdateEnabledState();
    }

    /// <summary>
    /// With register checked, the only-registered, type-lib, reg-file and codebase check boxes are
    /// enabled, and with it unchecked all four are disabled. Each path editor is enabled only while
    /// its own generate box is checked, whatever the register state.
    /// </summary>
    private void UpdateEnabledState() {
      DevExpress.XtraEditors.CheckEdit codebaseCheck = this.checkCodebase;
      DevExpress.XtraEditors.CheckEdit regFileCheck = this.checkGenerateRegFile;
      DevExpress.XtraEditors.CheckEdit typeLibCheck = this.checkGenerateTypeLib;
      bool registerChecked;
      ControlEnabledSetter.Invoke(this.checkOnlyRegistered, registerChecked = CheckEditCheckedGetter.Invoke(this.checkRegister));
      bool typeLibState;
      ControlEnabledSetter.Invoke(typeLibCheck, typeLibState = registerChecked);
      bool regFileState;
      ControlEnabledSetter.Invoke(regFileCheck, regFileState = typeLibState);
      ControlEnabledSetter.Invoke(codebaseCheck, regFileState);
      PathPopupEditor regFileEditor = this.regFileEdit;
      bool regFileEditState;
      if (CheckEditCheckedGetter.Invoke(this.checkGenerateRegFile))
      {
        regFileEditState = CheckEditCheckedGetter.Invoke(this.checkGenerateRegFile);
      }
      else
      {
        regFileEditState = false;
      }
      ControlEnabledSetter.Invoke(regFileEditor, regFileEditState);
      ControlEnabledSetter.Invoke(this.typeLibFileEdit, CheckEditCheckedGetter.Invoke(this.checkGenerateTypeLib) && CheckEditCheckedGetter.Invoke(this.checkGenerateTypeLib));
    }

    /// <summary>
    /// All four CheckedChanged handlers simply re-run UpdateEnabledState, so the enabled states
    /// follow each toggle.
    /// </summary>
    private void checkRegister_CheckedChanged(object sender, System.EventArgs e) {
      UpdateEnabledState();
    }

    private void checkUnregister_CheckedChanged(object sender, System.EventArgs e) {
      UpdateEnabledState();
    }

    private void checkGenerateRegFile_CheckedChanged(object sender, System.EventArgs e) {
      UpdateEnabledState();
    }

    private void checkGenerateTypeLib_CheckedChanged(object sender, System.EventArgs e) {
      UpdateEnabledState();
    }
  }
}
