using System;
using System.Windows.Forms;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2 {
  /// <summary>
  /// Settings panel for a RegAsm step: loads the step into the controls, writes the controls back,
  /// and keeps option enablement in step with the register choice.
  /// </summary>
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

    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          Holder43.Invoke(components);
        }
      }
      Holder38.Call(this, disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = Token109.Call(TypeHandleResolver.Call(typeof(RegAsmSettingsPanel).TypeHandle));
      DevExpress.Utils.SerializableAppearanceObject appearance1 = SingletonHolder1282.Call();
      DevExpress.Utils.SerializableAppearanceObject appearance2 = SingletonHolder1282.Call();
      DevExpress.Utils.SerializableAppearanceObject appearance3 = SingletonHolder1282.Call();
      this.checkUnregister = Mantle.Call();
      this.checkRegister = Mantle.Call();
      this.checkGenerateTypeLib = Mantle.Call();
      this.checkGenerateRegFile = Mantle.Call();
      this.checkVerbose = Mantle.Call();
      this.checkRequireStrongName = Mantle.Call();
      this.checkOnlyRegistered = Mantle.Call();
      this.checkNoLogo = Mantle.Call();
      this.checkCodebase = Mantle.Call();
      this.connectionLabel = LabelFactory.Call();
      this.typeLibFileEdit = new PathPopupEditor();
      this.regFileEdit = new PathPopupEditor();
      this.assemblyFileEdit = new PathPopupEditor();
      ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(checkUnregister));
      ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(checkRegister));
      ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(checkGenerateTypeLib));
      ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(checkGenerateRegFile));
      ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(checkVerbose));
      ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(checkRequireStrongName));
      ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(checkOnlyRegistered));
      ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(checkNoLogo));
      ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(checkCodebase));
      ContextMenuBuilder.Invoke(this.typeLibFileEdit.Settings);
      ContextMenuBuilder.Invoke(this.regFileEdit.Settings);
      ContextMenuBuilder.Invoke(this.assemblyFileEdit.Settings);
      InstanceHolder058.Call(this);
      // 
      // checkUnregister
      // 
      LocationSetter.Invoke(this.checkUnregister, new System.Drawing.Point(120, 11));
      StaticHolder099.Invoke(this.checkUnregister, new System.Windows.Forms.Padding(3, 2, 3, 2));
      Holder67.Invoke(this.checkUnregister, StringTable.ReadString(34964));
      FontSetter.Invoke(ImageScaler.Invoke(SingletonHolder132.Invoke(this.checkUnregister)), Token137.Call(StringTable.ReadString(13347), 7.8f, System.Drawing.FontStyle.Bold));
      InstanceHolder026.Invoke(ItemsPropertyAccessor.Invoke(ImageScaler.Invoke(SingletonHolder132.Invoke(this.checkUnregister))), true);
      SingletonHolder1112.Invoke(SingletonHolder132.Invoke(this.checkUnregister), StringTable.ReadString(34997));
      BrushPalette.Invoke(SingletonHolder132.Invoke(this.checkUnregister), unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1)));
      KelpVault.Invoke(SingletonHolder132.Invoke(this.checkUnregister), 0);
      Holder12.Invoke(this.checkUnregister, new System.Drawing.Size(140, 19));
      Token002.Invoke(this.checkUnregister, 1);
      CheckEditBoolSetter.Invoke(this.checkUnregister, false);
      CheckedChangedBinder.Invoke(this.checkUnregister, new System.EventHandler(this.checkUnregister_CheckedChanged));
      // 
      // checkRegister
      // 
      LocationSetter.Invoke(this.checkRegister, new System.Drawing.Point(15, 11));
      StaticHolder099.Invoke(this.checkRegister, new System.Windows.Forms.Padding(3, 2, 3, 2));
      Holder67.Invoke(this.checkRegister, StringTable.ReadString(35018));
      FontSetter.Invoke(ImageScaler.Invoke(SingletonHolder132.Invoke(this.checkRegister)), Token137.Call(StringTable.ReadString(13347), 7.8f, System.Drawing.FontStyle.Bold));
      InstanceHolder026.Invoke(ItemsPropertyAccessor.Invoke(ImageScaler.Invoke(SingletonHolder132.Invoke(this.checkRegister))), true);
      SingletonHolder1112.Invoke(SingletonHolder132.Invoke(this.checkRegister), StringTable.ReadString(35047));
      BrushPalette.Invoke(SingletonHolder132.Invoke(this.checkRegister), unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1)));
      KelpVault.Invoke(SingletonHolder132.Invoke(this.checkRegister), 0);
      Holder12.Invoke(this.checkRegister, new System.Drawing.Size(100, 19));
      Token002.Invoke(this.checkRegister, 0);
      CheckEditBoolSetter.Invoke(this.checkRegister, false);
      CheckedChangedBinder.Invoke(this.checkRegister, new System.EventHandler(this.checkRegister_CheckedChanged));
      // 
      // checkGenerateTypeLib
      // 
      LocationSetter.Invoke(this.checkGenerateTypeLib, new System.Drawing.Point(15, 193));
      StaticHolder099.Invoke(this.checkGenerateTypeLib, new System.Windows.Forms.Padding(3, 2, 3, 2));
      Holder67.Invoke(this.checkGenerateTypeLib, StringTable.ReadString(35064));
      SingletonHolder1112.Invoke(SingletonHolder132.Invoke(this.checkGenerateTypeLib), StringTable.ReadString(35095));
      Holder12.Invoke(this.checkGenerateTypeLib, new System.Drawing.Size(290, 19));
      Token002.Invoke(this.checkGenerateTypeLib, 8);
      CheckedChangedBinder.Invoke(this.checkGenerateTypeLib, new System.EventHandler(this.checkGenerateTypeLib_CheckedChanged));
      // 
      // checkGenerateRegFile
      // 
      LocationSetter.Invoke(this.checkGenerateRegFile, new System.Drawing.Point(15, 142));
      StaticHolder099.Invoke(this.checkGenerateRegFile, new System.Windows.Forms.Padding(3, 2, 3, 2));
      Holder67.Invoke(this.checkGenerateRegFile, StringTable.ReadString(35134));
      SingletonHolder1112.Invoke(SingletonHolder132.Invoke(this.checkGenerateRegFile), StringTable.ReadString(35165));
      Holder12.Invoke(this.checkGenerateRegFile, new System.Drawing.Size(290, 19));
      Token002.Invoke(this.checkGenerateRegFile, 6);
      CheckedChangedBinder.Invoke(this.checkGenerateRegFile, new System.EventHandler(this.checkGenerateRegFile_CheckedChanged));
      // 
      // checkVerbose
      // 
      LocationSetter.Invoke(this.checkVerbose, new System.Drawing.Point(15, 273));
      StaticHolder099.Invoke(this.checkVerbose, new System.Windows.Forms.Padding(3, 2, 3, 2));
      Holder67.Invoke(this.checkVerbose, StringTable.ReadString(35204));
      SingletonHolder1112.Invoke(SingletonHolder132.Invoke(this.checkVerbose), StringTable.ReadString(24172));
      Holder12.Invoke(this.checkVerbose, new System.Drawing.Size(290, 19));
      Token002.Invoke(this.checkVerbose, 11);
      // 
      // checkRequireStrongName
      // 
      LocationSetter.Invoke(this.checkRequireStrongName, new System.Drawing.Point(15, 251));
      StaticHolder099.Invoke(this.checkRequireStrongName, new System.Windows.Forms.Padding(3, 2, 3, 2));
      Holder67.Invoke(this.checkRequireStrongName, StringTable.ReadString(35219));
      SingletonHolder1112.Invoke(SingletonHolder132.Invoke(this.checkRequireStrongName), StringTable.ReadString(35232));
      Holder12.Invoke(this.checkRequireStrongName, new System.Drawing.Size(290, 19));
      Token002.Invoke(this.checkRequireStrongName, 10);
      // 
      // checkOnlyRegistered
      // 
      LocationSetter.Invoke(this.checkOnlyRegistered, new System.Drawing.Point(15, 120));
      StaticHolder099.Invoke(this.checkOnlyRegistered, new System.Windows.Forms.Padding(3, 2, 3, 2));
      Holder67.Invoke(this.checkOnlyRegistered, StringTable.ReadString(35245));
      SingletonHolder1112.Invoke(SingletonHolder132.Invoke(this.checkOnlyRegistered), StringTable.ReadString(35274));
      Holder12.Invoke(this.checkOnlyRegistered, new System.Drawing.Size(290, 19));
      Token002.Invoke(this.checkOnlyRegistered, 5);
      // 
      // checkNoLogo
      // 
      LocationSetter.Invoke(this.checkNoLogo, new System.Drawing.Point(15, 295));
      StaticHolder099.Invoke(this.checkNoLogo, new System.Windows.Forms.Padding(3, 2, 3, 2));
      Holder67.Invoke(this.checkNoLogo, StringTable.ReadString(35355));
      SingletonHolder1112.Invoke(SingletonHolder132.Invoke(this.checkNoLogo), StringTable.ReadString(35368));
      Holder12.Invoke(this.checkNoLogo, new System.Drawing.Size(202, 19));
      Token002.Invoke(this.checkNoLogo, 12);
      // 
      // checkCodebase
      // 
      LocationSetter.Invoke(this.checkCodebase, new System.Drawing.Point(15, 99));
      StaticHolder099.Invoke(this.checkCodebase, new System.Windows.Forms.Padding(3, 2, 3, 2));
      Holder67.Invoke(this.checkCodebase, StringTable.ReadString(35421));
      SingletonHolder1112.Invoke(SingletonHolder132.Invoke(this.checkCodebase), StringTable.ReadString(35438));
      Holder12.Invoke(this.checkCodebase, new System.Drawing.Size(202, 19));
      Token002.Invoke(this.checkCodebase, 4);
      // 
      // connectionLabel
      // 
      LocationSetter.Invoke(this.connectionLabel, new System.Drawing.Point(15, 38));
      StaticHolder099.Invoke(this.connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
      Holder67.Invoke(this.connectionLabel, StringTable.ReadString(24017));
      Holder12.Invoke(this.connectionLabel, new System.Drawing.Size(68, 13));
      Token002.Invoke(this.connectionLabel, 2);
      StaticHolder076.Invoke(this.connectionLabel, StringTable.ReadString(35505));
      // 
      // typeLibFileEdit
      // 
      TabStopSetter.Invoke(this.typeLibFileEdit, true);
      HazelRegistry.Invoke(this.typeLibFileEdit, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      LocationSetter.Invoke(this.typeLibFileEdit, new System.Drawing.Point(29, 214));
      StaticHolder099.Invoke(this.typeLibFileEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
      Holder67.Invoke(this.typeLibFileEdit, StringTable.ReadString(35534));
      DevExpress.XtraEditors.Controls.EditorButtonCollection typeLibButtons = SingletonHolder0293.Invoke(this.typeLibFileEdit.Settings);
      DevExpress.XtraEditors.Controls.EditorButton[] typeLibButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[]{
        ProviderHolder09.Call(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))), Token041.Call((DevExpress.XtraEditors.Controls.ButtonPredefines)(0), "", -1, true, true, false, (DevExpress.XtraEditors.ImageLocation)(2), ((System.Drawing.Image)(ProviderHolder61.Invoke(resources, StringTable.ReadString(35557)))), Holder25.Call(System.Windows.Forms.Keys.None), appearance1, "", StringTable.ReadString(4240), null, true)};
      EditorButtonsAdder.Invoke(typeLibButtons, typeLibButtonArray);
      this.typeLibFileEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.TlbFiles);
      this.typeLibFileEdit.Settings.UseFileDialog = true;
      TextEditStyleSetter.Invoke(this.typeLibFileEdit.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
      Holder12.Invoke(this.typeLibFileEdit, new System.Drawing.Size(467, 20));
      Token002.Invoke(this.typeLibFileEdit, 9);
      // 
      // regFileEdit
      // 
      TabStopSetter.Invoke(this.regFileEdit, true);
      HazelRegistry.Invoke(this.regFileEdit, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      LocationSetter.Invoke(this.regFileEdit, new System.Drawing.Point(29, 164));
      StaticHolder099.Invoke(this.regFileEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
      Holder67.Invoke(this.regFileEdit, StringTable.ReadString(35618));
      DevExpress.XtraEditors.Controls.EditorButtonCollection regFileButtons = SingletonHolder0293.Invoke(this.regFileEdit.Settings);
      DevExpress.XtraEditors.Controls.EditorButton[] regFileButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[]{
        ProviderHolder09.Call(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))), Token041.Call((DevExpress.XtraEditors.Controls.ButtonPredefines)(0), "", -1, true, true, false, (DevExpress.XtraEditors.ImageLocation)(2), ((System.Drawing.Image)(ProviderHolder61.Invoke(resources, StringTable.ReadString(35635)))), Holder25.Call(System.Windows.Forms.Keys.None), appearance2, "", StringTable.ReadString(4240), null, true)};
      EditorButtonsAdder.Invoke(regFileButtons, regFileButtonArray);
      this.regFileEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.RegFiles);
      this.regFileEdit.Settings.UseFileDialog = true;
      TextEditStyleSetter.Invoke(this.regFileEdit.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
      Holder12.Invoke(this.regFileEdit, new System.Drawing.Size(467, 20));
      Token002.Invoke(this.regFileEdit, 7);
      // 
      // assemblyFileEdit
      // 
      TabStopSetter.Invoke(this.assemblyFileEdit, true);
      HazelRegistry.Invoke(this.assemblyFileEdit, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      LocationSetter.Invoke(this.assemblyFileEdit, new System.Drawing.Point(15, 56));
      StaticHolder099.Invoke(this.assemblyFileEdit, new System.Windows.Forms.Padding(3, 2, 3, 2));
      Holder67.Invoke(this.assemblyFileEdit, StringTable.ReadString(35690));
      DevExpress.XtraEditors.Controls.EditorButtonCollection assemblyButtons = SingletonHolder0293.Invoke(this.assemblyFileEdit.Settings);
      DevExpress.XtraEditors.Controls.EditorButton[] assemblyButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[]{
        ProviderHolder09.Call(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))), Token041.Call((DevExpress.XtraEditors.Controls.ButtonPredefines)(0), "", -1, true, true, false, (DevExpress.XtraEditors.ImageLocation)(2), ((System.Drawing.Image)(ProviderHolder61.Invoke(resources, StringTable.ReadString(35715)))), Holder25.Call(System.Windows.Forms.Keys.None), appearance3, "", StringTable.ReadString(4240), null, true)};
      EditorButtonsAdder.Invoke(assemblyButtons, assemblyButtonArray);
      this.assemblyFileEdit.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.DotNetAssemblies);
      this.assemblyFileEdit.Settings.UseFileDialog = true;
      TextEditStyleSetter.Invoke(this.assemblyFileEdit.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
      Holder12.Invoke(this.assemblyFileEdit, new System.Drawing.Size(480, 20));
      Token002.Invoke(this.assemblyFileEdit, 3);
      // 
      // RegAsmSettingsPanel
      // 
      InstanceHolder012.Call(this, new System.Drawing.SizeF(6F, 13F));
      AutoScaleModeSetter.Call(this, System.Windows.Forms.AutoScaleMode.Font);
      FallbackHolder17.Invoke(Token063.Call(this), this.checkUnregister);
      FallbackHolder17.Invoke(Token063.Call(this), this.checkRegister);
      FallbackHolder17.Invoke(Token063.Call(this), this.checkGenerateTypeLib);
      FallbackHolder17.Invoke(Token063.Call(this), this.typeLibFileEdit);
      FallbackHolder17.Invoke(Token063.Call(this), this.checkGenerateRegFile);
      FallbackHolder17.Invoke(Token063.Call(this), this.checkVerbose);
      FallbackHolder17.Invoke(Token063.Call(this), this.checkRequireStrongName);
      FallbackHolder17.Invoke(Token063.Call(this), this.checkOnlyRegistered);
      FallbackHolder17.Invoke(Token063.Call(this), this.checkNoLogo);
      FallbackHolder17.Invoke(Token063.Call(this), this.checkCodebase);
      FallbackHolder17.Invoke(Token063.Call(this), this.regFileEdit);
      FallbackHolder17.Invoke(Token063.Call(this), this.assemblyFileEdit);
      FallbackHolder17.Invoke(Token063.Call(this), this.connectionLabel);
      StaticHolder099.Call(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
      Holder67.Call(this, StringTable.ReadString(35778));
      Holder12.Call(this, new System.Drawing.Size(510, 332));
      FallbackHolder41.Invoke(SingletonHolder132.Invoke(this.checkUnregister));
      FallbackHolder41.Invoke(SingletonHolder132.Invoke(this.checkRegister));
      FallbackHolder41.Invoke(SingletonHolder132.Invoke(this.checkGenerateTypeLib));
      FallbackHolder41.Invoke(SingletonHolder132.Invoke(this.checkGenerateRegFile));
      FallbackHolder41.Invoke(SingletonHolder132.Invoke(this.checkVerbose));
      FallbackHolder41.Invoke(SingletonHolder132.Invoke(this.checkRequireStrongName));
      FallbackHolder41.Invoke(SingletonHolder132.Invoke(this.checkOnlyRegistered));
      FallbackHolder41.Invoke(SingletonHolder132.Invoke(this.checkNoLogo));
      FallbackHolder41.Invoke(SingletonHolder132.Invoke(this.checkCodebase));
      FallbackHolder41.Invoke(this.typeLibFileEdit.Settings);
      FallbackHolder41.Invoke(this.regFileEdit.Settings);
      FallbackHolder41.Invoke(this.assemblyFileEdit.Settings);
      StaticHolder027.Call(this, false);
      SingletonHolder0353.Call(this);
    }
    #endregion

    public override string GetName() {
      return StringTable.ReadString(35815);
    }

    public override void UpdateSettingsFromUI() {
      // Assumes ActionSettings is a RegAsm; any other step type makes the cast null and the first
      // assignment throws.
      RegAsm regAsm = this.ActionSettings as RegAsm;
      regAsm.CodebaseValue = CommonHelpers.GetValue(this.checkCodebase);
      regAsm.OnlyRegisteredValue = CommonHelpers.GetValue(this.checkOnlyRegistered);
      regAsm.NoLogoValue = CommonHelpers.GetValue(this.checkNoLogo);
      regAsm.GenerateRegFileValue = CommonHelpers.GetValue(this.checkGenerateRegFile);
      regAsm.RegFileValue = CommonHelpers.GetValue((DevExpress.XtraEditors.TextEdit)this.regFileEdit);
      regAsm.GenerateTypeLibValue = CommonHelpers.GetValue(this.checkGenerateTypeLib);
      regAsm.TypeLibFileValue = CommonHelpers.GetValue((DevExpress.XtraEditors.TextEdit)this.typeLibFileEdit);
      // The step's silent flag is saved from checkRequireStrongName, and it is loaded back from
      // the same control, so the pairing must stay matched in both methods.
      regAsm.SilentValue = CommonHelpers.GetValue(this.checkRequireStrongName);
      // Only checkRegister is stored; checkUnregister has no setting of its own and is derived
      // again on load.
      regAsm.SetExpandPaths(CommonHelpers.GetValue(this.checkRegister));
      regAsm.VerboseValue = CommonHelpers.GetValue(this.checkVerbose);
      regAsm.AssemblyFileValue = CommonHelpers.GetValue((DevExpress.XtraEditors.TextEdit)this.assemblyFileEdit);
    }

    public override void UpdateUIFromSettings() {
      RegAsm regAsm = this.ActionSettings as RegAsm;
      CommonHelpers.SetValue(this.checkCodebase, regAsm.CodebaseValue);
      CommonHelpers.SetValue(this.checkOnlyRegistered, regAsm.OnlyRegisteredValue);
      CommonHelpers.SetValue(this.checkNoLogo, regAsm.NoLogoValue);
      CommonHelpers.SetValue(this.checkGenerateRegFile, regAsm.GenerateRegFileValue);
      CommonHelpers.SetValue((DevExpress.XtraEditors.TextEdit)this.regFileEdit, regAsm.RegFileValue);
      CommonHelpers.SetValue(this.checkGenerateTypeLib, regAsm.GenerateTypeLibValue);
      CommonHelpers.SetValue((DevExpress.XtraEditors.TextEdit)this.typeLibFileEdit, regAsm.TypeLibFileValue);
      CommonHelpers.SetValue(this.checkRequireStrongName, regAsm.SilentValue);
      CommonHelpers.SetValue(this.checkRegister, regAsm.GetExpandPaths());
      // Register and unregister are shown as opposite states of one stored flag, so exactly one is
      // checked after loading.
      CommonHelpers.SetValue(this.checkUnregister, !regAsm.GetExpandPaths());
      CommonHelpers.SetValue(this.checkVerbose, regAsm.VerboseValue);
      CommonHelpers.SetValue((DevExpress.XtraEditors.TextEdit)this.assemblyFileEdit, regAsm.AssemblyFileValue);
      // Loading sets checks directly, so enablement is refreshed at the end once every value is in
      // place.
      this.UpdateEnabledState();
    }

    /// <summary>
    /// Options depend on the register choice: codebase, registered-only, .reg and type-library
    /// checks follow checkRegister, so they go inactive when only unregistering.
    /// </summary>
    private void UpdateEnabledState() {
      DevExpress.XtraEditors.CheckEdit codebaseCheck = this.checkCodebase;
      DevExpress.XtraEditors.CheckEdit regFileCheck = this.checkGenerateRegFile;
      DevExpress.XtraEditors.CheckEdit typeLibCheck = this.checkGenerateTypeLib;
      bool registerChecked;
      CheckStateSetter.Invoke(this.checkOnlyRegistered, registerChecked = SingletonHolder039.Invoke(this.checkRegister));
      bool typeLibState;
      CheckStateSetter.Invoke(typeLibCheck, typeLibState = registerChecked);
      bool regFileState;
      CheckStateSetter.Invoke(regFileCheck, regFileState = typeLibState);
      CheckStateSetter.Invoke(codebaseCheck, regFileState);
      PathPopupEditor regFileEditor = this.regFileEdit;
      bool regFileEditState;
      // The .reg path editor is active only while its check is both checked and itself active, so
      // unregistering also disables a path left checked from earlier.
      if (SingletonHolder039.Invoke(this.checkGenerateRegFile))
      {
        regFileEditState = PineRegistry.Invoke(this.checkGenerateRegFile);
      }
      else
      {
        regFileEditState = false;
      }
      CheckStateSetter.Invoke(regFileEditor, regFileEditState);
      // Same rule for the type-library path: its check must be checked and active.
      CheckStateSetter.Invoke(this.typeLibFileEdit, SingletonHolder039.Invoke(this.checkGenerateTypeLib) && PineRegistry.Invoke(this.checkGenerateTypeLib));
    }

    /// <summary>
    /// Any change to the register choice or an output check recomputes enablement.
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
