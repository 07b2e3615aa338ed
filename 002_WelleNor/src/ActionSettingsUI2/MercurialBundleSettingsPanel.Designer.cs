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

            Holder38.Call(this, disposing);
        }

        private void InitializeComponent()
		{
            connection = new PathPopupEditor();
            connectionLabel = LabelFactory.Call();
            checkRequireVersion = Mantle.Call();
            nameHint = new PathPopupEditor();
            labelNameHint = LabelFactory.Call();
            checkOption = Mantle.Call();
            directory = new PathPopupEditor();
            labelDirectory = LabelFactory.Call();
            connectionSelector = new PathPopupEditor();
            connectionSelectorLabel = LabelFactory.Call();
            labelMode = LabelFactory.Call();
            mode = Token051.Call();
            leftValue = new PathPopupEditor();
            labelLeftValue = LabelFactory.Call();
            rightValue = new PathPopupEditor();
            labelRightValue = LabelFactory.Call();
            ContextMenuBuilder.Apply(connection.Settings);
            ContextMenuBuilder.Apply(SingletonHolder132.Apply(checkRequireVersion));
            ContextMenuBuilder.Apply(nameHint.Settings);
            ContextMenuBuilder.Apply(SingletonHolder132.Apply(checkOption));
            ContextMenuBuilder.Apply(directory.Settings);
            ContextMenuBuilder.Apply(connectionSelector.Settings);
            ContextMenuBuilder.Apply(InstanceHolder045.Apply(mode));
            ContextMenuBuilder.Apply(leftValue.Settings);
            ContextMenuBuilder.Apply(rightValue.Settings);
            InstanceHolder058.Call(this);
            TabStopSetter.Apply(connection, true);
            HazelRegistry.Apply(connection, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Apply(connection, new System.Drawing.Point(12, 31));
            Holder67.Apply(connection, StringTable.ReadString(32960));
            DevExpress.XtraEditors.Controls.EditorButtonCollection connectionButtons = SingletonHolder0293.Apply(connection.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] connectionButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            connectionButtonArray[0] = ProviderHolder09.Call(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            EditorButtonsAdder.Apply(connectionButtons, connectionButtonArray);
            connection.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Apply(connection.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Apply(connection, new System.Drawing.Size(461, 20));
            Token002.Apply(connection, 1);
            LocationSetter.Apply(connectionLabel, new System.Drawing.Point(12, 12));
            Holder67.Apply(connectionLabel, StringTable.ReadString(24017));
            Holder12.Apply(connectionLabel, new System.Drawing.Size(56, 13));
            Token002.Apply(connectionLabel, 0);
            StaticHolder076.Apply(connectionLabel, StringTable.ReadString(32981));
            LocationSetter.Apply(checkRequireVersion, new System.Drawing.Point(12, 292));
            Holder67.Apply(checkRequireVersion, StringTable.ReadString(46091));
            SingletonHolder1112.Apply(SingletonHolder132.Apply(checkRequireVersion), StringTable.ReadString(23631));
            Holder12.Apply(checkRequireVersion, new System.Drawing.Size(168, 19));
            Token002.Apply(checkRequireVersion, 14);
            TabStopSetter.Apply(nameHint, true);
            HazelRegistry.Apply(nameHint, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Apply(nameHint, new System.Drawing.Point(12, 256));
            Holder67.Apply(nameHint, StringTable.ReadString(48423));
            DevExpress.XtraEditors.Controls.EditorButtonCollection nameHintButtons = SingletonHolder0293.Apply(nameHint.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] nameHintButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            nameHintButtonArray[0] = ProviderHolder09.Call(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            EditorButtonsAdder.Apply(nameHintButtons, nameHintButtonArray);
            nameHint.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Apply(nameHint.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Apply(nameHint, new System.Drawing.Size(461, 20));
            Token002.Apply(nameHint, 13);
            LocationSetter.Apply(labelNameHint, new System.Drawing.Point(12, 237));
            Holder67.Apply(labelNameHint, StringTable.ReadString(24394));
            Holder12.Apply(labelNameHint, new System.Drawing.Size(67, 13));
            Token002.Apply(labelNameHint, 12);
            StaticHolder076.Apply(labelNameHint, StringTable.ReadString(82928));
            LocationSetter.Apply(checkOption, new System.Drawing.Point(12, 317));
            Holder67.Apply(checkOption, StringTable.ReadString(61840));
            SingletonHolder1112.Apply(SingletonHolder132.Apply(checkOption), StringTable.ReadString(96961));
            Holder12.Apply(checkOption, new System.Drawing.Size(168, 19));
            Token002.Apply(checkOption, 15);
            TabStopSetter.Apply(directory, true);
            HazelRegistry.Apply(directory, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Apply(directory, new System.Drawing.Point(12, 76));
            Holder67.Apply(directory, StringTable.ReadString(48459));
            DevExpress.XtraEditors.Controls.EditorButtonCollection directoryButtons = SingletonHolder0293.Apply(directory.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] directoryButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            directoryButtonArray[0] = ProviderHolder09.Call(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            EditorButtonsAdder.Apply(directoryButtons, directoryButtonArray);
            directory.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Apply(directory.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Apply(directory, new System.Drawing.Size(461, 20));
            Token002.Apply(directory, 3);
            LocationSetter.Apply(labelDirectory, new System.Drawing.Point(12, 57));
            Holder67.Apply(labelDirectory, StringTable.ReadString(24541));
            Holder12.Apply(labelDirectory, new System.Drawing.Size(113, 13));
            Token002.Apply(labelDirectory, 2);
            StaticHolder076.Apply(labelDirectory, StringTable.ReadString(48482));
            TabStopSetter.Apply(connectionSelector, true);
            HazelRegistry.Apply(connectionSelector, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Apply(connectionSelector, new System.Drawing.Point(12, 121));
            Holder67.Apply(connectionSelector, StringTable.ReadString(90288));
            DevExpress.XtraEditors.Controls.EditorButtonCollection connectionSelectorButtons = SingletonHolder0293.Apply(connectionSelector.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] connectionSelectorButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            connectionSelectorButtonArray[0] = ProviderHolder09.Call(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            EditorButtonsAdder.Apply(connectionSelectorButtons, connectionSelectorButtonArray);
            connectionSelector.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Apply(connectionSelector.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Apply(connectionSelector, new System.Drawing.Size(461, 20));
            Token002.Apply(connectionSelector, 5);
            LocationSetter.Apply(connectionSelectorLabel, new System.Drawing.Point(12, 102));
            Holder67.Apply(connectionSelectorLabel, StringTable.ReadString(24688));
            Holder12.Apply(connectionSelectorLabel, new System.Drawing.Size(55, 13));
            Token002.Apply(connectionSelectorLabel, 4);
            StaticHolder076.Apply(connectionSelectorLabel, StringTable.ReadString(90309));
            LocationSetter.Apply(labelMode, new System.Drawing.Point(12, 147));
            Holder67.Apply(labelMode, StringTable.ReadString(24835));
            Holder12.Apply(labelMode, new System.Drawing.Size(63, 13));
            Token002.Apply(labelMode, 6);
            StaticHolder076.Apply(labelMode, StringTable.ReadString(96990));
            LocationSetter.Apply(mode, new System.Drawing.Point(12, 166));
            Holder67.Apply(mode, StringTable.ReadString(97015));
            DevExpress.XtraEditors.Controls.EditorButtonCollection modeButtons = SingletonHolder0293.Apply(InstanceHolder045.Apply(mode));
            DevExpress.XtraEditors.Controls.EditorButton[] modeButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            modeButtonArray[0] = ProviderHolder09.Call(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            EditorButtonsAdder.Apply(modeButtons, modeButtonArray);
            DevExpress.XtraEditors.Controls.ComboBoxItemCollection modeItems = Token088.Apply(InstanceHolder045.Apply(mode));
            object[] modeItemArray = new object[4];
            modeItemArray[0] = "";
            modeItemArray[1] = StringTable.ReadString(97036);
            modeItemArray[2] = StringTable.ReadString(97045);
            modeItemArray[3] = StringTable.ReadString(97056);
            ProviderHolder82.Apply(modeItems, modeItemArray);
            Holder12.Apply(mode, new System.Drawing.Size(146, 20));
            Token002.Apply(mode, 7);
            TabStopSetter.Apply(leftValue, true);
            LocationSetter.Apply(leftValue, new System.Drawing.Point(12, 211));
            Holder67.Apply(leftValue, StringTable.ReadString(31140));
            DevExpress.XtraEditors.Controls.EditorButtonCollection leftValueButtons = SingletonHolder0293.Apply(leftValue.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] leftValueButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            leftValueButtonArray[0] = ProviderHolder09.Call(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            EditorButtonsAdder.Apply(leftValueButtons, leftValueButtonArray);
            leftValue.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Apply(leftValue.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Apply(leftValue, new System.Drawing.Size(146, 20));
            Token002.Apply(leftValue, 9);
            LocationSetter.Apply(labelLeftValue, new System.Drawing.Point(12, 192));
            Holder67.Apply(labelLeftValue, StringTable.ReadString(25023));
            Holder12.Apply(labelLeftValue, new System.Drawing.Size(44, 13));
            Token002.Apply(labelLeftValue, 8);
            StaticHolder076.Apply(labelLeftValue, StringTable.ReadString(33188));
            TabStopSetter.Apply(rightValue, true);
            HazelRegistry.Apply(rightValue, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Apply(rightValue, new System.Drawing.Point(178, 213));
            Holder67.Apply(rightValue, StringTable.ReadString(97065));
            DevExpress.XtraEditors.Controls.EditorButtonCollection rightValueButtons = SingletonHolder0293.Apply(rightValue.Settings);
            DevExpress.XtraEditors.Controls.EditorButton[] rightValueButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            rightValueButtonArray[0] = ProviderHolder09.Call(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            EditorButtonsAdder.Apply(rightValueButtons, rightValueButtonArray);
            rightValue.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            TextEditStyleSetter.Apply(rightValue.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            Holder12.Apply(rightValue, new System.Drawing.Size(296, 20));
            Token002.Apply(rightValue, 11);
            LocationSetter.Apply(labelRightValue, new System.Drawing.Point(178, 194));
            Holder67.Apply(labelRightValue, StringTable.ReadString(25129));
            Holder12.Apply(labelRightValue, new System.Drawing.Size(70, 13));
            Token002.Apply(labelRightValue, 10);
            StaticHolder076.Apply(labelRightValue, StringTable.ReadString(97090));
            InstanceHolder012.Call(this, new System.Drawing.SizeF(6f, 13f));
            AutoScaleModeSetter.Call(this, System.Windows.Forms.AutoScaleMode.Font);
            FallbackHolder17.Apply(Token063.Call(this), mode);
            FallbackHolder17.Apply(Token063.Call(this), labelNameHint);
            FallbackHolder17.Apply(Token063.Call(this), labelMode);
            FallbackHolder17.Apply(Token063.Call(this), labelRightValue);
            FallbackHolder17.Apply(Token063.Call(this), labelLeftValue);
            FallbackHolder17.Apply(Token063.Call(this), connectionSelectorLabel);
            FallbackHolder17.Apply(Token063.Call(this), labelDirectory);
            FallbackHolder17.Apply(Token063.Call(this), connectionLabel);
            FallbackHolder17.Apply(Token063.Call(this), checkOption);
            FallbackHolder17.Apply(Token063.Call(this), checkRequireVersion);
            FallbackHolder17.Apply(Token063.Call(this), nameHint);
            FallbackHolder17.Apply(Token063.Call(this), rightValue);
            FallbackHolder17.Apply(Token063.Call(this), leftValue);
            FallbackHolder17.Apply(Token063.Call(this), connectionSelector);
            FallbackHolder17.Apply(Token063.Call(this), directory);
            FallbackHolder17.Apply(Token063.Call(this), connection);
            StaticHolder099.Call(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.Call(this, StringTable.ReadString(97119));
            Holder12.Call(this, new System.Drawing.Size(488, 352));
            FallbackHolder41.Apply(connection.Settings);
            FallbackHolder41.Apply(SingletonHolder132.Apply(checkRequireVersion));
            FallbackHolder41.Apply(nameHint.Settings);
            FallbackHolder41.Apply(SingletonHolder132.Apply(checkOption));
            FallbackHolder41.Apply(directory.Settings);
            FallbackHolder41.Apply(connectionSelector.Settings);
            FallbackHolder41.Apply(InstanceHolder045.Apply(mode));
            FallbackHolder41.Apply(leftValue.Settings);
            FallbackHolder41.Apply(rightValue.Settings);
            StaticHolder027.Call(this, false);
            SingletonHolder0353.Call(this);
        }
    }
}
