namespace WelleNor.ActionSettingsUI2
{
    internal sealed class MercurialBundleSettingsPanel : ActionSettingsControl
    {
        private System.ComponentModel.IContainer components;
        private PathPopupEditor connection;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private DevExpress.XtraEditors.CheckEdit checkRequireVersion;
        private PathPopupEditor nameHint;
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.CheckEdit checkOption;
        private PathPopupEditor directory;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private PathPopupEditor connectionSelector;
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        private DevExpress.XtraEditors.LabelControl labelMode;
        private DevExpress.XtraEditors.ComboBoxEdit mode;
        private PathPopupEditor leftValue;
        private DevExpress.XtraEditors.LabelControl labelLeftValue;
        private PathPopupEditor rightValue;
        private DevExpress.XtraEditors.LabelControl labelRightValue;

        public MercurialBundleSettingsPanel()
        {
            InitializeComponent();
        }

        public override string GetName()
        {
            return StringTable.ReadString(96948);
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.MercurialBundle action = ActionSettings as WelleNor.Actions.MercurialBundle;
            CommonHelpers.SetValue(connection, action.Repository);
            CommonHelpers.SetValue(rightValue, action.rightValue);
            CommonHelpers.SetValue(directory, action.directory);
            CommonHelpers.SetValue(connectionSelector, action.connectionSelector);
            CommonHelpers.SetValue(checkRequireVersion, action.checkRequireVersion);
            CommonHelpers.SetValue(leftValue, action.leftValue);
            CommonHelpers.SetValue(nameHint, action.nameHint);
            CommonHelpers.SetValue(checkOption, action.checkOption);
            CommonHelpers.SetValue(mode, action.mode);
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.MercurialBundle action = ActionSettings as WelleNor.Actions.MercurialBundle;
            action.Repository = CommonHelpers.GetValue(connection);
            action.rightValue = CommonHelpers.GetValue(rightValue);
            action.directory = CommonHelpers.GetValue(directory);
            action.connectionSelector = CommonHelpers.GetValue(connectionSelector);
            action.leftValue = CommonHelpers.GetValue(leftValue);
            action.checkRequireVersion = CommonHelpers.GetValue(checkRequireVersion);
            action.nameHint = CommonHelpers.GetValue(nameHint);
            action.checkOption = CommonHelpers.GetValue(checkOption);
            action.mode = CommonHelpers.GetValue(mode);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    Holder43.Apply(components);
                }
            }

            BaseDisposeCaller.Call(this, disposing);
        }

        private void InitializeComponent()
		{
            connection = new PathPopupEditor();
            connectionLabel = LabelFactory.Call();
            checkRequireVersion = CheckEditFactory.Call();
            nameHint = new PathPopupEditor();
            labelNameHint = LabelFactory.Call();
            checkOption = CheckEditFactory.Call();
            directory = new PathPopupEditor();
            labelDirectory = LabelFactory.Call();
            connectionSelector = new PathPopupEditor();
            connectionSelectorLabel = LabelFactory.Call();
            labelMode = LabelFactory.Call();
            mode = ComboBoxEditFactory.Call();
            leftValue = new PathPopupEditor();
            labelLeftValue = LabelFactory.Call();
            rightValue = new PathPopupEditor();
            labelRightValue = LabelFactory.Call();
            BeginInitCaller.Apply(connection.Settings);
            BeginInitCaller.Apply(CheckEditPropertiesGetter.Apply(checkRequireVersion));
            BeginInitCaller.Apply(nameHint.Settings);
            BeginInitCaller.Apply(CheckEditPropertiesGetter.Apply(checkOption));
            BeginInitCaller.Apply(directory.Settings);
            BeginInitCaller.Apply(connectionSelector.Settings);
            BeginInitCaller.Apply(ComboBoxEditPropertiesGetter.Apply(mode));
            BeginInitCaller.Apply(leftValue.Settings);
            BeginInitCaller.Apply(rightValue.Settings);
            LayoutSuspender.Call(this);
            TabStopSetter.Apply(connection, true);
            AnchorSetter.Apply(connection, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Apply(connection, new System.Drawing.Point(12, 31));
            ControlNameSetter.Apply(connection, StringTable.ReadString(32960));
            DevExpress.XtraEditors.Controls.EditorButtonCollection connectionButtons = ButtonEditButtonsGetter.Apply(connection.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] connectionButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            connectionButtonArray[0] = EditorButtonFactory.Call(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            EditorButtonsAdder.Apply(connectionButtons, connectionButtonArray);
            connection.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Apply(connection.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Apply(connection, new System.Drawing.Size(461, 20));
            TabIndexSetter.Apply(connection, 1);
            LocationSetter.Apply(connectionLabel, new System.Drawing.Point(12, 12));
            ControlNameSetter.Apply(connectionLabel, StringTable.ReadString(24017));
            ControlSizeSetter.Apply(connectionLabel, new System.Drawing.Size(56, 13));
            TabIndexSetter.Apply(connectionLabel, 0);
            ControlTextSetter.Apply(connectionLabel, StringTable.ReadString(32981));
            LocationSetter.Apply(checkRequireVersion, new System.Drawing.Point(12, 292));
            ControlNameSetter.Apply(checkRequireVersion, StringTable.ReadString(46091));
            CheckEditCaptionSetter.Apply(CheckEditPropertiesGetter.Apply(checkRequireVersion), StringTable.ReadString(23631));
            ControlSizeSetter.Apply(checkRequireVersion, new System.Drawing.Size(168, 19));
            TabIndexSetter.Apply(checkRequireVersion, 14);
            TabStopSetter.Apply(nameHint, true);
            AnchorSetter.Apply(nameHint, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Apply(nameHint, new System.Drawing.Point(12, 256));
            ControlNameSetter.Apply(nameHint, StringTable.ReadString(48423));
            DevExpress.XtraEditors.Controls.EditorButtonCollection nameHintButtons = ButtonEditButtonsGetter.Apply(nameHint.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] nameHintButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            nameHintButtonArray[0] = EditorButtonFactory.Call(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            EditorButtonsAdder.Apply(nameHintButtons, nameHintButtonArray);
            nameHint.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Apply(nameHint.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Apply(nameHint, new System.Drawing.Size(461, 20));
            TabIndexSetter.Apply(nameHint, 13);
            LocationSetter.Apply(labelNameHint, new System.Drawing.Point(12, 237));
            ControlNameSetter.Apply(labelNameHint, StringTable.ReadString(24394));
            ControlSizeSetter.Apply(labelNameHint, new System.Drawing.Size(67, 13));
            TabIndexSetter.Apply(labelNameHint, 12);
            ControlTextSetter.Apply(labelNameHint, StringTable.ReadString(82928));
            LocationSetter.Apply(checkOption, new System.Drawing.Point(12, 317));
            ControlNameSetter.Apply(checkOption, StringTable.ReadString(61840));
            CheckEditCaptionSetter.Apply(CheckEditPropertiesGetter.Apply(checkOption), StringTable.ReadString(96961));
            ControlSizeSetter.Apply(checkOption, new System.Drawing.Size(168, 19));
            TabIndexSetter.Apply(checkOption, 15);
            TabStopSetter.Apply(directory, true);
            AnchorSetter.Apply(directory, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Apply(directory, new System.Drawing.Point(12, 76));
            ControlNameSetter.Apply(directory, StringTable.ReadString(48459));
            DevExpress.XtraEditors.Controls.EditorButtonCollection directoryButtons = ButtonEditButtonsGetter.Apply(directory.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] directoryButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            directoryButtonArray[0] = EditorButtonFactory.Call(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            EditorButtonsAdder.Apply(directoryButtons, directoryButtonArray);
            directory.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Apply(directory.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Apply(directory, new System.Drawing.Size(461, 20));
            TabIndexSetter.Apply(directory, 3);
            LocationSetter.Apply(labelDirectory, new System.Drawing.Point(12, 57));
            ControlNameSetter.Apply(labelDirectory, StringTable.ReadString(24541));
            ControlSizeSetter.Apply(labelDirectory, new System.Drawing.Size(113, 13));
            TabIndexSetter.Apply(labelDirectory, 2);
            ControlTextSetter.Apply(labelDirectory, StringTable.ReadString(48482));
            TabStopSetter.Apply(connectionSelector, true);
            AnchorSetter.Apply(connectionSelector, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Apply(connectionSelector, new System.Drawing.Point(12, 121));
            ControlNameSetter.Apply(connectionSelector, StringTable.ReadString(90288));
            DevExpress.XtraEditors.Controls.EditorButtonCollection connectionSelectorButtons = ButtonEditButtonsGetter.Apply(connectionSelector.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] connectionSelectorButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            connectionSelectorButtonArray[0] = EditorButtonFactory.Call(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            EditorButtonsAdder.Apply(connectionSelectorButtons, connectionSelectorButtonArray);
            connectionSelector.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Apply(connectionSelector.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Apply(connectionSelector, new System.Drawing.Size(461, 20));
            TabIndexSetter.Apply(connectionSelector, 5);
            LocationSetter.Apply(connectionSelectorLabel, new System.Drawing.Point(12, 102));
            ControlNameSetter.Apply(connectionSelectorLabel, StringTable.ReadString(24688));
            ControlSizeSetter.Apply(connectionSelectorLabel, new System.Drawing.Size(55, 13));
            TabIndexSetter.Apply(connectionSelectorLabel, 4);
            ControlTextSetter.Apply(connectionSelectorLabel, StringTable.ReadString(90309));
            LocationSetter.Apply(labelMode, new System.Drawing.Point(12, 147));
            ControlNameSetter.Apply(labelMode, StringTable.ReadString(24835));
            ControlSizeSetter.Apply(labelMode, new System.Drawing.Size(63, 13));
            TabIndexSetter.Apply(labelMode, 6);
            ControlTextSetter.Apply(labelMode, StringTable.ReadString(96990));
            LocationSetter.Apply(mode, new System.Drawing.Point(12, 166));
            ControlNameSetter.Apply(mode, StringTable.ReadString(97015));
            DevExpress.XtraEditors.Controls.EditorButtonCollection modeButtons = ButtonEditButtonsGetter.Apply(ComboBoxEditPropertiesGetter.Apply(mode));
            DevExpress.XtraEditors.Controls.EditorButton[] modeButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            modeButtonArray[0] = EditorButtonFactory.Call(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            EditorButtonsAdder.Apply(modeButtons, modeButtonArray);
            DevExpress.XtraEditors.Controls.ComboBoxItemCollection modeItems = ComboBoxItemsGetter.Apply(ComboBoxEditPropertiesGetter.Apply(mode));
            object[] modeItemArray = new object[4];
            modeItemArray[0] = "";
            modeItemArray[1] = StringTable.ReadString(97036);
            modeItemArray[2] = StringTable.ReadString(97045);
            modeItemArray[3] = StringTable.ReadString(97056);
            ComboBoxItemRangeAdder.Apply(modeItems, modeItemArray);
            ControlSizeSetter.Apply(mode, new System.Drawing.Size(146, 20));
            TabIndexSetter.Apply(mode, 7);
            TabStopSetter.Apply(leftValue, true);
            LocationSetter.Apply(leftValue, new System.Drawing.Point(12, 211));
            ControlNameSetter.Apply(leftValue, StringTable.ReadString(31140));
            DevExpress.XtraEditors.Controls.EditorButtonCollection leftValueButtons = ButtonEditButtonsGetter.Apply(leftValue.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] leftValueButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            leftValueButtonArray[0] = EditorButtonFactory.Call(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            EditorButtonsAdder.Apply(leftValueButtons, leftValueButtonArray);
            leftValue.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Apply(leftValue.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Apply(leftValue, new System.Drawing.Size(146, 20));
            TabIndexSetter.Apply(leftValue, 9);
            LocationSetter.Apply(labelLeftValue, new System.Drawing.Point(12, 192));
            ControlNameSetter.Apply(labelLeftValue, StringTable.ReadString(25023));
            ControlSizeSetter.Apply(labelLeftValue, new System.Drawing.Size(44, 13));
            TabIndexSetter.Apply(labelLeftValue, 8);
            ControlTextSetter.Apply(labelLeftValue, StringTable.ReadString(33188));
            TabStopSetter.Apply(rightValue, true);
            AnchorSetter.Apply(rightValue, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Apply(rightValue, new System.Drawing.Point(178, 213));
            ControlNameSetter.Apply(rightValue, StringTable.ReadString(97065));
            DevExpress.XtraEditors.Controls.EditorButtonCollection rightValueButtons = ButtonEditButtonsGetter.Apply(rightValue.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] rightValueButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            rightValueButtonArray[0] = EditorButtonFactory.Call(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            EditorButtonsAdder.Apply(rightValueButtons, rightValueButtonArray);
            rightValue.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Apply(rightValue.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            ControlSizeSetter.Apply(rightValue, new System.Drawing.Size(296, 20));
            TabIndexSetter.Apply(rightValue, 11);
            LocationSetter.Apply(labelRightValue, new System.Drawing.Point(178, 194));
            ControlNameSetter.Apply(labelRightValue, StringTable.ReadString(25129));
            ControlSizeSetter.Apply(labelRightValue, new System.Drawing.Size(70, 13));
            TabIndexSetter.Apply(labelRightValue, 10);
            ControlTextSetter.Apply(labelRightValue, StringTable.ReadString(97090));
            AutoScaleDimensionsSetter.Call(this, new System.Drawing.SizeF(6f, 13f));
            AutoScaleModeSetter.Call(this, System.Windows.Forms.AutoScaleMode.Font);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), mode);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), labelNameHint);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), labelMode);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), labelRightValue);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), labelLeftValue);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), connectionSelectorLabel);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), labelDirectory);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), connectionLabel);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), checkOption);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), checkRequireVersion);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), nameHint);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), rightValue);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), leftValue);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), connectionSelector);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), directory);
            ControlAdder.Apply(ControlCollectionGetter.Call(this), connection);
            ControlMarginSetter.Call(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Call(this, StringTable.ReadString(97119));
            ControlSizeSetter.Call(this, new System.Drawing.Size(488, 352));
            EndInitCaller.Apply(connection.Settings);
            EndInitCaller.Apply(CheckEditPropertiesGetter.Apply(checkRequireVersion));
            EndInitCaller.Apply(nameHint.Settings);
            EndInitCaller.Apply(CheckEditPropertiesGetter.Apply(checkOption));
            EndInitCaller.Apply(directory.Settings);
            EndInitCaller.Apply(connectionSelector.Settings);
            EndInitCaller.Apply(ComboBoxEditPropertiesGetter.Apply(mode));
            EndInitCaller.Apply(leftValue.Settings);
            EndInitCaller.Apply(rightValue.Settings);
            ResumeLayoutCaller.Call(this, false);
            PerformLayoutCaller.Call(this);
        }
    }
}
