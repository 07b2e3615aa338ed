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
        Rivet.Execute(this);
        StringContains condition = ActionSettings as StringContains;
        // Both texts and the options are written back even when disabled, so a value set for
        // another mode is kept.
        condition.matchText = LayoutTemplates.Invoke(matchText);
        condition.searchText = LayoutTemplates.Invoke(searchText);
        condition.caseSensitive = SingletonHolder039.Invoke(caseSensitive);
        // The checked items are combined into one RegexOptions flag value for the condition.
        condition.regexOptions = (RegexOptions)StaticHolder014.Invoke(regexOptions);
        condition.matchMode = matchMode.GetValue<StringMatchMode>();
    }

    /// <summary>
    /// Updates user interface from the action.
    /// </summary>
    public override void UpdateUIFromSettings() {
        InstanceHolder105.Execute(this);
        StringContains condition = ActionSettings as StringContains;
        StaticHolder076.Invoke(matchText, condition.matchText);
        StaticHolder076.Invoke(searchText, condition.searchText);
        SageStore.Invoke(caseSensitive, condition.caseSensitive);
        matchMode.SetValue<StringMatchMode>(condition.matchMode);
        // The regex-options list is filled with the RegexOptions values before the saved options
        // are applied, so the stored flags have items to select.
        Token119.Invoke(ReportLayouts.Invoke(regexOptions), TypeHandleResolver.Execute(typeof(RegexOptions).TypeHandle));
        ProviderHolder02.Invoke(regexOptions, condition.regexOptions);
        // Runs after the match mode is restored, so the enabled state follows the loaded mode
        // rather than the previous one.
        UpdateControlStates();
    }

    private void UpdateControlStates() {
        // Only Regex mode uses regex options; every other mode uses case sensitivity instead, so
        // exactly one of the two controls is enabled.
        bool isRegex = matchMode.GetValue<StringMatchMode>() == StringMatchMode.Regex;
        CheckStateSetter.Invoke(caseSensitive, !isRegex);
        CheckStateSetter.Invoke(regexOptions, isRegex);
    }

    /// <summary>
    /// Re-evaluates which options apply whenever the user picks another match mode.
    /// </summary>
    private void OnMatchModeChanged(object sender, EventArgs e) {
        UpdateControlStates();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        // Designer components are released only on an explicit dispose, not from the finalizer
        // path.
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
        this.caseSensitive = Mantle.Execute();
        this.labelDirectory = LabelFactory.Execute();
        this.connectionSelectorLabel = LabelFactory.Execute();
        this.regexOptions = StaticHolder044.Execute();
        this.matchMode = new EnumComboBox();
        ContextMenuBuilder.Invoke(this.matchText.Settings);
        ContextMenuBuilder.Invoke(this.searchText.Settings);
        ContextMenuBuilder.Invoke(SingletonHolder132.Invoke(this.caseSensitive));
        ContextMenuBuilder.Invoke(ReportLayouts.Invoke(this.regexOptions));
        ContextMenuBuilder.Invoke(InstanceHolder045.Invoke(this.matchMode));
        InstanceHolder058.Execute(this);
        // 
        // matchText
        // 
        TabStopSetter.Invoke(this.matchText, true);
        HazelRegistry.Invoke(this.matchText, AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        LocationSetter.Invoke(this.matchText, new Point(14, 65));
        StaticHolder099.Invoke(this.matchText, new Padding(3, 2, 3, 2));
        Holder67.Invoke(this.matchText, StringTable.ReadString(42598));
        EditorButtonCollection matchTextButtons = SingletonHolder0293.Invoke(this.matchText.Settings);
        EditorButton[] matchTextNewButtons = new EditorButton[1];
        matchTextNewButtons[0] = ProviderHolder09.Execute(ButtonPredefines.Combo);
        EditorButtonsAdder.Invoke(matchTextButtons, matchTextNewButtons);
        this.matchText.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
        TextEditStyleSetter.Invoke(this.matchText.Settings, TextEditStyles.Standard);
        Holder12.Invoke(this.matchText, new Size(476, 20));
        Token002.Invoke(this.matchText, 2);
        // 
        // connectionLabel
        // 
        LocationSetter.Invoke(this.connectionLabel, new Point(14, 47));
        StaticHolder099.Invoke(this.connectionLabel, new Padding(3, 2, 3, 2));
        Holder67.Invoke(this.connectionLabel, StringTable.ReadString(24017));
        Holder12.Invoke(this.connectionLabel, new Size(81, 13));
        Token002.Invoke(this.connectionLabel, 1);
        StaticHolder076.Invoke(this.connectionLabel, StringTable.ReadString(42627));
        // 
        // labelNameHint
        // 
        LocationSetter.Invoke(this.labelNameHint, new Point(14, 88));
        StaticHolder099.Invoke(this.labelNameHint, new Padding(3, 2, 3, 2));
        Holder67.Invoke(this.labelNameHint, StringTable.ReadString(24394));
        Holder12.Invoke(this.labelNameHint, new Size(68, 13));
        Token002.Invoke(this.labelNameHint, 3);
        StaticHolder076.Invoke(this.labelNameHint, StringTable.ReadString(42662));
        // 
        // searchText
        // 
        TabStopSetter.Invoke(this.searchText, true);
        HazelRegistry.Invoke(this.searchText, AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        LocationSetter.Invoke(this.searchText, new Point(14, 106));
        StaticHolder099.Invoke(this.searchText, new Padding(3, 2, 3, 2));
        Holder67.Invoke(this.searchText, StringTable.ReadString(42691));
        EditorButtonCollection searchTextButtons = SingletonHolder0293.Invoke(this.searchText.Settings);
        EditorButton[] searchTextNewButtons = new EditorButton[1];
        searchTextNewButtons[0] = ProviderHolder09.Execute(ButtonPredefines.Combo);
        EditorButtonsAdder.Invoke(searchTextButtons, searchTextNewButtons);
        this.searchText.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
        TextEditStyleSetter.Invoke(this.searchText.Settings, TextEditStyles.Standard);
        Holder12.Invoke(this.searchText, new Size(475, 20));
        Token002.Invoke(this.searchText, 4);
        // 
        // caseSensitive
        // 
        LocationSetter.Invoke(this.caseSensitive, new Point(270, 129));
        StaticHolder099.Invoke(this.caseSensitive, new Padding(3, 2, 3, 2));
        Holder67.Invoke(this.caseSensitive, StringTable.ReadString(42386));
        SingletonHolder1112.Invoke(SingletonHolder132.Invoke(this.caseSensitive), StringTable.ReadString(9506));
        Holder12.Invoke(this.caseSensitive, new Size(108, 19));
        Token002.Invoke(this.caseSensitive, 7);
        // 
        // labelDirectory
        // 
        LocationSetter.Invoke(this.labelDirectory, new Point(14, 130));
        StaticHolder099.Invoke(this.labelDirectory, new Padding(3, 2, 3, 2));
        Holder67.Invoke(this.labelDirectory, StringTable.ReadString(24541));
        Holder12.Invoke(this.labelDirectory, new Size(60, 13));
        Token002.Invoke(this.labelDirectory, 5);
        StaticHolder076.Invoke(this.labelDirectory, StringTable.ReadString(42716));
        // 
        // connectionSelectorLabel
        // 
        LocationSetter.Invoke(this.connectionSelectorLabel, new Point(14, 154));
        StaticHolder099.Invoke(this.connectionSelectorLabel, new Padding(3, 2, 3, 2));
        Holder67.Invoke(this.connectionSelectorLabel, StringTable.ReadString(24688));
        Holder12.Invoke(this.connectionSelectorLabel, new Size(75, 13));
        Token002.Invoke(this.connectionSelectorLabel, 8);
        StaticHolder076.Invoke(this.connectionSelectorLabel, StringTable.ReadString(42739));
        // 
        // regexOptions
        // 
        LocationSetter.Invoke(this.regexOptions, new Point(128, 151));
        StaticHolder099.Invoke(this.regexOptions, new Padding(3, 2, 3, 2));
        Holder67.Invoke(this.regexOptions, StringTable.ReadString(42768));
        EditorButtonCollection regexOptionsButtons = SingletonHolder0293.Invoke(ReportLayouts.Invoke(this.regexOptions));
        EditorButton[] regexOptionsNewButtons = new EditorButton[1];
        regexOptionsNewButtons[0] = ProviderHolder09.Execute(ButtonPredefines.Combo);
        EditorButtonsAdder.Invoke(regexOptionsButtons, regexOptionsNewButtons);
        Holder12.Invoke(this.regexOptions, new Size(137, 20));
        Token002.Invoke(this.regexOptions, 9);
        // 
        // matchMode
        // 
        LocationSetter.Invoke(this.matchMode, new Point(128, 128));
        StaticHolder099.Invoke(this.matchMode, new Padding(3, 2, 3, 2));
        Holder67.Invoke(this.matchMode, StringTable.ReadString(42793));
        EditorButtonCollection matchModeButtons = SingletonHolder0293.Invoke(InstanceHolder045.Invoke(this.matchMode));
        EditorButton[] matchModeNewButtons = new EditorButton[1];
        matchModeNewButtons[0] = ProviderHolder09.Execute(ButtonPredefines.Combo);
        EditorButtonsAdder.Invoke(matchModeButtons, matchModeNewButtons);
        TextEditStyleSetter.Invoke(InstanceHolder045.Invoke(this.matchMode), TextEditStyles.HideTextEditor);
        Holder12.Invoke(this.matchMode, new Size(137, 20));
        Token002.Invoke(this.matchMode, 6);
        ChangedHandlerSetter.Invoke(this.matchMode, new EventHandler(this.OnMatchModeChanged));
        // 
        // StringContainsSettingsUI
        // 
        InstanceHolder012.Execute(this, new SizeF(6F, 13F));
        FallbackHolder17.Invoke(Token063.Execute(this), this.matchMode);
        FallbackHolder17.Invoke(Token063.Execute(this), this.regexOptions);
        FallbackHolder17.Invoke(Token063.Execute(this), this.connectionSelectorLabel);
        FallbackHolder17.Invoke(Token063.Execute(this), this.labelDirectory);
        FallbackHolder17.Invoke(Token063.Execute(this), this.caseSensitive);
        FallbackHolder17.Invoke(Token063.Execute(this), this.searchText);
        FallbackHolder17.Invoke(Token063.Execute(this), this.labelNameHint);
        FallbackHolder17.Invoke(Token063.Execute(this), this.connectionLabel);
        FallbackHolder17.Invoke(Token063.Execute(this), this.matchText);
        Holder67.Execute(this, StringTable.ReadString(42824));
        Holder12.Execute(this, new Size(502, 202));
        ChildIndexWriter.Invoke(Token063.Execute(this), this.matchText, 0);
        ChildIndexWriter.Invoke(Token063.Execute(this), this.connectionLabel, 0);
        ChildIndexWriter.Invoke(Token063.Execute(this), this.labelNameHint, 0);
        ChildIndexWriter.Invoke(Token063.Execute(this), this.searchText, 0);
        ChildIndexWriter.Invoke(Token063.Execute(this), this.caseSensitive, 0);
        ChildIndexWriter.Invoke(Token063.Execute(this), this.labelDirectory, 0);
        ChildIndexWriter.Invoke(Token063.Execute(this), this.connectionSelectorLabel, 0);
        ChildIndexWriter.Invoke(Token063.Execute(this), this.regexOptions, 0);
        ChildIndexWriter.Invoke(Token063.Execute(this), this.matchMode, 0);
        FallbackHolder41.Invoke(this.matchText.Settings);
        FallbackHolder41.Invoke(this.searchText.Settings);
        FallbackHolder41.Invoke(SingletonHolder132.Invoke(this.caseSensitive));
        FallbackHolder41.Invoke(ReportLayouts.Invoke(this.regexOptions));
        FallbackHolder41.Invoke(InstanceHolder045.Invoke(this.matchMode));
        StaticHolder027.Execute(this, false);
        SingletonHolder0353.Execute(this);
    }
#endregion
#endregion
    }
}
