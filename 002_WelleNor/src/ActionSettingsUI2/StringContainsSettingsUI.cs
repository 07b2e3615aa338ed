/*
 * Binds a StringContains condition to a panel of editors in both directions. UpdateUIFromSettings
 * runs the base update, copies the condition's two texts, case flag, match mode and regex flags
 * into the editors, then sets which editors are enabled. UpdateSettingsFromUI runs the base update
 * and reads the same values back into the condition. Changing the match mode re-runs the enable
 * logic.
 */
namespace WelleNor.ActionSettingsUI2 {
#region Using Directives
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using WelleNor.Actions;
#endregion
#pragma warning disable 1591

	internal sealed class StringContainsSettingsUI : ConditionSettingsControl {
    #region Fields

    private System.ComponentModel.IContainer components;
    private PathPopupEditor matchText;
    private DevExpress.XtraEditors.LabelControl connectionLabel;
    private DevExpress.XtraEditors.LabelControl labelNameHint;
    private PathPopupEditor searchText;
    private DevExpress.XtraEditors.CheckEdit caseSensitive;
    private DevExpress.XtraEditors.LabelControl labelDirectory;
    private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
    private DevExpress.XtraEditors.CheckedComboBoxEdit regexOptions;
    private EnumComboBox matchMode;
    #endregion

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="StringContainsSettingsUI"/> class.
    /// </summary>
    public StringContainsSettingsUI() {
        InitializeComponent();
    }
    #endregion

    #region Methods
    /// <summary>
    /// Updates the action from user interface.
    /// </summary>
    public override void UpdateSettingsFromUI() {
        BaseSettingsFromUIUpdater.Execute(this);
        // ActionSettings must hold a StringContains; otherwise the as-cast yields null and the
        // next line throws.
        StringContains condition = ActionSettings as StringContains;
        condition.matchText = ControlTextGetter.Invoke(matchText);
        condition.searchText = ControlTextGetter.Invoke(searchText);
        condition.caseSensitive = CheckEditCheckedGetter.Invoke(caseSensitive);
        // The checked combo's edit value is cast to the RegexOptions flag set, so ticking two
        // items yields their combined flags, e.g. IgnoreCase | Multiline.
        condition.regexOptions = (RegexOptions)CheckedComboEditValueGetter.Invoke(regexOptions);
        condition.matchMode = matchMode.GetValue<StringMatchMode>();
    }

    /// <summary>
    /// Updates user interface from the action.
    /// </summary>
    public override void UpdateUIFromSettings() {
        BaseUIFromSettingsUpdater.Execute(this);
        StringContains condition = ActionSettings as StringContains;
        ControlTextSetter.Invoke(matchText, condition.matchText);
        ControlTextSetter.Invoke(searchText, condition.searchText);
        CheckEditCheckedSetter.Invoke(caseSensitive, condition.caseSensitive);
        matchMode.SetValue<StringMatchMode>(condition.matchMode);
        // Fills the checked combo with the RegexOptions flags before the next line assigns the
        // stored value to it.
        SetFlagsCaller.Invoke(CheckedComboPropertiesGetter.Invoke(regexOptions), TypeHandleResolver.Execute(typeof(RegexOptions).TypeHandle));
        CheckedComboEditValueSetter.Invoke(regexOptions, condition.regexOptions);
        // Called explicitly so the enabled states match the loaded match mode.
        UpdateControlStates();
    }

    /// <summary>
    /// Regex mode disables the case-sensitive box and enables the regex options; every other mode
    /// does the reverse.
    /// </summary>
    private void UpdateControlStates() {
        bool isRegex = matchMode.GetValue<StringMatchMode>() == StringMatchMode.Regex;
        ControlEnabledSetter.Invoke(caseSensitive, !isRegex);
        ControlEnabledSetter.Invoke(regexOptions, isRegex);
    }

    /// <summary>
    /// Attached to the match mode editor's changed event in InitializeComponent.
    /// </summary>
    private void OnMatchModeChanged(object sender, EventArgs e) {
        UpdateControlStates();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        // The designer container is disposed only on explicit disposal; the base disposer runs in
        // both cases.
        if (disposing && (components != null)) {
            Holder43.Invoke(components);
        }

        BaseDisposer.Execute(this, disposing);
    }

#region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.matchText = new PathPopupEditor();
        this.connectionLabel = LabelFactory.Execute();
        this.labelNameHint = LabelFactory.Execute();
        this.searchText = new PathPopupEditor();
        this.caseSensitive = CheckEditFactory.Execute();
        this.labelDirectory = LabelFactory.Execute();
        this.connectionSelectorLabel = LabelFactory.Execute();
        this.regexOptions = CheckedComboBoxEditFactory.Execute();
        this.matchMode = new EnumComboBox();
        BeginInitCaller.Invoke(this.matchText.Settings);
        BeginInitCaller.Invoke(this.searchText.Settings);
        BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.caseSensitive));
        BeginInitCaller.Invoke(CheckedComboPropertiesGetter.Invoke(this.regexOptions));
        BeginInitCaller.Invoke(ComboBoxEditPropertiesGetter.Invoke(this.matchMode));
        LayoutSuspender.Execute(this);
        // 
        // matchText
        // 
        TabStopSetter.Invoke(this.matchText, true);
        AnchorSetter.Invoke(this.matchText, AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        LocationSetter.Invoke(this.matchText, new Point(14, 65));
        ControlMarginSetter.Invoke(this.matchText, new Padding(3, 2, 3, 2));
        ControlNameSetter.Invoke(this.matchText, StringTable.ReadString(42598));
        EditorButtonCollection matchTextButtons = ButtonEditButtonsGetter.Invoke(this.matchText.Settings);
        EditorButton[] matchTextNewButtons = new EditorButton[1];
        matchTextNewButtons[0] = EditorButtonFactory.Execute(ButtonPredefines.Combo);
        EditorButtonsAdder.Invoke(matchTextButtons, matchTextNewButtons);
        this.matchText.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
        TextEditStyleSetter.Invoke(this.matchText.Settings, TextEditStyles.Standard);
        ControlSizeSetter.Invoke(this.matchText, new Size(476, 20));
        TabIndexSetter.Invoke(this.matchText, 2);
        // 
        // connectionLabel
        // 
        LocationSetter.Invoke(this.connectionLabel, new Point(14, 47));
        ControlMarginSetter.Invoke(this.connectionLabel, new Padding(3, 2, 3, 2));
        ControlNameSetter.Invoke(this.connectionLabel, StringTable.ReadString(24017));
        ControlSizeSetter.Invoke(this.connectionLabel, new Size(81, 13));
        TabIndexSetter.Invoke(this.connectionLabel, 1);
        ControlTextSetter.Invoke(this.connectionLabel, StringTable.ReadString(42627));
        // 
        // labelNameHint
        // 
        LocationSetter.Invoke(this.labelNameHint, new Point(14, 88));
        ControlMarginSetter.Invoke(this.labelNameHint, new Padding(3, 2, 3, 2));
        ControlNameSetter.Invoke(this.labelNameHint, StringTable.ReadString(24394));
        ControlSizeSetter.Invoke(this.labelNameHint, new Size(68, 13));
        TabIndexSetter.Invoke(this.labelNameHint, 3);
        ControlTextSetter.Invoke(this.labelNameHint, StringTable.ReadString(42662));
        // 
        // searchText
        // 
        TabStopSetter.Invoke(this.searchText, true);
        AnchorSetter.Invoke(this.searchText, AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        LocationSetter.Invoke(this.searchText, new Point(14, 106));
        ControlMarginSetter.Invoke(this.searchText, new Padding(3, 2, 3, 2));
        ControlNameSetter.Invoke(this.searchText, StringTable.ReadString(42691));
        EditorButtonCollection searchTextButtons = ButtonEditButtonsGetter.Invoke(this.searchText.Settings);
        EditorButton[] searchTextNewButtons = new EditorButton[1];
        searchTextNewButtons[0] = EditorButtonFactory.Execute(ButtonPredefines.Combo);
        EditorButtonsAdder.Invoke(searchTextButtons, searchTextNewButtons);
        this.searchText.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
        TextEditStyleSetter.Invoke(this.searchText.Settings, TextEditStyles.Standard);
        ControlSizeSetter.Invoke(this.searchText, new Size(475, 20));
        TabIndexSetter.Invoke(this.searchText, 4);
        // 
        // caseSensitive
        // 
        LocationSetter.Invoke(this.caseSensitive, new Point(270, 129));
        ControlMarginSetter.Invoke(this.caseSensitive, new Padding(3, 2, 3, 2));
        ControlNameSetter.Invoke(this.caseSensitive, StringTable.ReadString(42386));
        CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.caseSensitive), StringTable.ReadString(9506));
        ControlSizeSetter.Invoke(this.caseSensitive, new Size(108, 19));
        TabIndexSetter.Invoke(this.caseSensitive, 7);
        // 
        // labelDirectory
        // 
        LocationSetter.Invoke(this.labelDirectory, new Point(14, 130));
        ControlMarginSetter.Invoke(this.labelDirectory, new Padding(3, 2, 3, 2));
        ControlNameSetter.Invoke(this.labelDirectory, StringTable.ReadString(24541));
        ControlSizeSetter.Invoke(this.labelDirectory, new Size(60, 13));
        TabIndexSetter.Invoke(this.labelDirectory, 5);
        ControlTextSetter.Invoke(this.labelDirectory, StringTable.ReadString(42716));
        // 
        // connectionSelectorLabel
        // 
        LocationSetter.Invoke(this.connectionSelectorLabel, new Point(14, 154));
        ControlMarginSetter.Invoke(this.connectionSelectorLabel, new Padding(3, 2, 3, 2));
        ControlNameSetter.Invoke(this.connectionSelectorLabel, StringTable.ReadString(24688));
        ControlSizeSetter.Invoke(this.connectionSelectorLabel, new Size(75, 13));
        TabIndexSetter.Invoke(this.connectionSelectorLabel, 8);
        ControlTextSetter.Invoke(this.connectionSelectorLabel, StringTable.ReadString(42739));
        // 
        // regexOptions
        // 
        LocationSetter.Invoke(this.regexOptions, new Point(128, 151));
        ControlMarginSetter.Invoke(this.regexOptions, new Padding(3, 2, 3, 2));
        ControlNameSetter.Invoke(this.regexOptions, StringTable.ReadString(42768));
        EditorButtonCollection regexOptionsButtons = ButtonEditButtonsGetter.Invoke(CheckedComboPropertiesGetter.Invoke(this.regexOptions));
        EditorButton[] regexOptionsNewButtons = new EditorButton[1];
        regexOptionsNewButtons[0] = EditorButtonFactory.Execute(ButtonPredefines.Combo);
        EditorButtonsAdder.Invoke(regexOptionsButtons, regexOptionsNewButtons);
        ControlSizeSetter.Invoke(this.regexOptions, new Size(137, 20));
        TabIndexSetter.Invoke(this.regexOptions, 9);
        // 
        // matchMode
        // 
        LocationSetter.Invoke(this.matchMode, new Point(128, 128));
        ControlMarginSetter.Invoke(this.matchMode, new Padding(3, 2, 3, 2));
        ControlNameSetter.Invoke(this.matchMode, StringTable.ReadString(42793));
        EditorButtonCollection matchModeButtons = ButtonEditButtonsGetter.Invoke(ComboBoxEditPropertiesGetter.Invoke(this.matchMode));
        EditorButton[] matchModeNewButtons = new EditorButton[1];
        matchModeNewButtons[0] = EditorButtonFactory.Execute(ButtonPredefines.Combo);
        EditorButtonsAdder.Invoke(matchModeButtons, matchModeNewButtons);
        TextEditStyleSetter.Invoke(ComboBoxEditPropertiesGetter.Invoke(this.matchMode), TextEditStyles.HideTextEditor);
        ControlSizeSetter.Invoke(this.matchMode, new Size(137, 20));
        TabIndexSetter.Invoke(this.matchMode, 6);
        ChangedHandlerSetter.Invoke(this.matchMode, new EventHandler(this.OnMatchModeChanged));
        // 
        // StringContainsSettingsUI
        // 
        AutoScaleDimensionsSetter.Execute(this, new SizeF(6F, 13F));
        ControlAdder.Invoke(ControlCollectionGetter.Execute(this), this.matchMode);
        ControlAdder.Invoke(ControlCollectionGetter.Execute(this), this.regexOptions);
        ControlAdder.Invoke(ControlCollectionGetter.Execute(this), this.connectionSelectorLabel);
        ControlAdder.Invoke(ControlCollectionGetter.Execute(this), this.labelDirectory);
        ControlAdder.Invoke(ControlCollectionGetter.Execute(this), this.caseSensitive);
        ControlAdder.Invoke(ControlCollectionGetter.Execute(this), this.searchText);
        ControlAdder.Invoke(ControlCollectionGetter.Execute(this), this.labelNameHint);
        ControlAdder.Invoke(ControlCollectionGetter.Execute(this), this.connectionLabel);
        ControlAdder.Invoke(ControlCollectionGetter.Execute(this), this.matchText);
        ControlNameSetter.Execute(this, StringTable.ReadString(42824));
        ControlSizeSetter.Execute(this, new Size(502, 202));
        ChildIndexWriter.Invoke(ControlCollectionGetter.Execute(this), this.matchText, 0);
        ChildIndexWriter.Invoke(ControlCollectionGetter.Execute(this), this.connectionLabel, 0);
        ChildIndexWriter.Invoke(ControlCollectionGetter.Execute(this), this.labelNameHint, 0);
        ChildIndexWriter.Invoke(ControlCollectionGetter.Execute(this), this.searchText, 0);
        ChildIndexWriter.Invoke(ControlCollectionGetter.Execute(this), this.caseSensitive, 0);
        ChildIndexWriter.Invoke(ControlCollectionGetter.Execute(this), this.labelDirectory, 0);
        ChildIndexWriter.Invoke(ControlCollectionGetter.Execute(this), this.connectionSelectorLabel, 0);
        ChildIndexWriter.Invoke(ControlCollectionGetter.Execute(this), this.regexOptions, 0);
        ChildIndexWriter.Invoke(ControlCollectionGetter.Execute(this), this.matchMode, 0);
        EndInitCaller.Invoke(this.matchText.Settings);
        EndInitCaller.Invoke(this.searchText.Settings);
        EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.caseSensitive));
        EndInitCaller.Invoke(CheckedComboPropertiesGetter.Invoke(this.regexOptions));
        EndInitCaller.Invoke(ComboBoxEditPropertiesGetter.Invoke(this.matchMode));
        ResumeLayoutCaller.Execute(this, false);
        PerformLayoutCaller.Execute(this);
    }
#endregion
#endregion
    }
}
