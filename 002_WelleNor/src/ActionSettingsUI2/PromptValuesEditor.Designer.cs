#pragma warning disable 1591

namespace WelleNor.ActionSettingsUI2
{
    partial class PromptValuesEditor
    {
        System.ComponentModel.IContainer components = null;

        //Required by the Designer
        #region Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //required by the designer
        //You can modify it using the designer.
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.messageText = new WelleNor.ActionSettingsUI2.FileListEditor();
            this.captionSource = new WelleNor.ActionSettingsUI2.PathPopupEditor();
            this.variablesList = new DevExpress.XtraTreeList.TreeList();
            this.prefixColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.variableNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.typeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.variableEditorControl = new WelleNor.ActionSettingsUI2.VariableEditRepositoryItem();
            this.valueColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.filterTypeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.filterTypeEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.list = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.folderPicker = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.textBoxCaptionAndButton1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.addTextVariableMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.addMultilineTextVariableMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.addListVariableMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.addDateVariableMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.addCheckboxVariableMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.addPasswordVariableMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.addFolderVariableMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.addNumberVariableMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.addDecimalVariableMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerControl2 = new DevExpress.XtraEditors.PopupContainerControl();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.moreButton = new DevExpress.XtraEditors.DropDownButton();
            this.variableOptionsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.multilineText = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.checkBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.moveDownButton = new DevExpress.XtraEditors.ButtonEdit();
            this.moveUpButton = new DevExpress.XtraEditors.ButtonEdit();
            this.showSaveAsDialog = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.captionSource.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.variablesList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.variableEditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCaptionAndButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl2)).BeginInit();
            this.popupContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.variableOptionsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multilineText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveDownButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveUpButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showSaveAsDialog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new System.Drawing.Point(12, 48);
            this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new System.Drawing.Size(70, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = StringTable.ReadString(56529);
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(12, 7);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(73, 13);
            this.connectionLabel.TabIndex = 2;
            this.connectionLabel.Text = StringTable.ReadString(56558);
            // 
            // messageText
            // 
            this.messageText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.messageText.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.messageText.Location = new System.Drawing.Point(12, 66);
            this.messageText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.messageText.Name = "messageText";
            this.messageText.Size = new System.Drawing.Size(569, 63);
            this.messageText.TabIndex = 1;
            // 
            // captionSource
            // 
            this.captionSource.AllowDrop = true;
            this.captionSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.captionSource.Location = new System.Drawing.Point(12, 24);
            this.captionSource.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.captionSource.Name = "captionSource";
            this.captionSource.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.captionSource.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.captionSource.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.captionSource.Size = new System.Drawing.Size(569, 20);
            this.captionSource.TabIndex = 0;
            // 
            // variablesList
            // 
            this.variablesList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.variablesList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.prefixColumn,
            this.variableNameColumn,
            this.typeColumn,
            this.valueColumn,
            this.filterTypeColumn});
            this.variablesList.Location = new System.Drawing.Point(12, 193);
            this.variablesList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.variablesList.Name = "variablesList";
            this.variablesList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.memoEdit1,
            this.list,
            this.folderPicker,
            this.textBoxCaptionAndButton1,
            this.repositoryItemPopupContainerEdit1,
            this.filterTypeEditor,
            this.repositoryItemDateEdit1,
            this.variableEditorControl});
            this.variablesList.Size = new System.Drawing.Size(532, 182);
            this.variablesList.TabIndex = 3;
            this.variablesList.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.variablesList_GetCustomNodeCellEdit);
            this.variablesList.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.variablesList_CellValueChanged);
            // 
            // prefixColumn
            // 
            this.prefixColumn.Caption = "Prefix";
            this.prefixColumn.FieldName = "Prefix";
            this.prefixColumn.Name = "prefixColumn";
            this.prefixColumn.OptionsColumn.AllowEdit = false;
            this.prefixColumn.OptionsColumn.AllowMove = false;
            this.prefixColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.prefixColumn.OptionsColumn.AllowSort = false;
            this.prefixColumn.Visible = true;
            this.prefixColumn.VisibleIndex = 0;
            this.prefixColumn.Width = 88;
            // 
            // variableNameColumn
            // 
            this.variableNameColumn.Caption = "Variable Name";
            this.variableNameColumn.FieldName = "VariableName";
            this.variableNameColumn.Name = "variableNameColumn";
            this.variableNameColumn.OptionsColumn.AllowMove = false;
            this.variableNameColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.variableNameColumn.OptionsColumn.AllowSort = false;
            this.variableNameColumn.Visible = true;
            this.variableNameColumn.VisibleIndex = 2;
            this.variableNameColumn.Width = 87;
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = "Type";
            this.typeColumn.ColumnEdit = this.variableEditorControl;
            this.typeColumn.FieldName = StringTable.ReadString(56729);
            this.typeColumn.Name = "typeColumn";
            this.typeColumn.OptionsColumn.AllowMove = false;
            this.typeColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.typeColumn.OptionsColumn.AllowSort = false;
            this.typeColumn.Visible = true;
            this.typeColumn.VisibleIndex = 1;
            this.typeColumn.Width = 97;
            // 
            // variableEditorControl
            // 
            this.variableEditorControl.AutoHeight = false;
            this.variableEditorControl.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.variableEditorControl.Name = "variableEditorControl";
            // 
            // valueColumn
            // 
            this.valueColumn.Caption = "Value";
            this.valueColumn.FieldName = "Value";
            this.valueColumn.Name = "valueColumn";
            this.valueColumn.OptionsColumn.AllowMove = false;
            this.valueColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.valueColumn.OptionsColumn.AllowSort = false;
            this.valueColumn.Visible = true;
            this.valueColumn.VisibleIndex = 3;
            this.valueColumn.Width = 123;
            // 
            // filterTypeColumn
            // 
            this.filterTypeColumn.ColumnEdit = this.filterTypeEditor;
            this.filterTypeColumn.Name = "filterTypeColumn";
            this.filterTypeColumn.OptionsColumn.AllowMove = false;
            this.filterTypeColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.filterTypeColumn.OptionsColumn.AllowSize = false;
            this.filterTypeColumn.OptionsColumn.AllowSort = false;
            this.filterTypeColumn.OptionsColumn.FixedWidth = true;
            this.filterTypeColumn.Visible = true;
            this.filterTypeColumn.VisibleIndex = 4;
            this.filterTypeColumn.Width = 30;
            // 
            // filterTypeEditor
            // 
            this.filterTypeEditor.AutoHeight = false;
            this.filterTypeEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.filterTypeEditor.Name = "filterTypeEditor";
            this.filterTypeEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.filterTypeEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.fileFilterType_ButtonClick);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Name = "memoEdit1";
            // 
            // list
            // 
            this.list.AutoHeight = false;
            this.list.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.list.Name = "list";
            this.list.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // folderPicker
            // 
            this.folderPicker.AutoHeight = false;
            this.folderPicker.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.folderPicker.Name = "folderPicker";
            this.folderPicker.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // textBoxCaptionAndButton1
            // 
            this.textBoxCaptionAndButton1.AutoHeight = false;
            this.textBoxCaptionAndButton1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBoxCaptionAndButton1.Name = "textBoxCaptionAndButton1";
            this.textBoxCaptionAndButton1.PopupControl = this.popupContainerControl1;
            this.textBoxCaptionAndButton1.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.textBoxCaptionAndButton1_CloseUp);
            this.textBoxCaptionAndButton1.EditValueChanged += new System.EventHandler(this.textBoxCaptionAndButton1_EditValueChanged);
            this.textBoxCaptionAndButton1.Popup += new System.EventHandler(this.textBoxCaptionAndButton1_Popup);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.labelDirectory);
            this.popupContainerControl1.Controls.Add(this.memoEdit2);
            this.popupContainerControl1.Location = new System.Drawing.Point(609, 27);
            this.popupContainerControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(219, 145);
            this.popupContainerControl1.TabIndex = 9;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new System.Drawing.Point(3, 6);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(118, 13);
            this.labelDirectory.TabIndex = 1;
            this.labelDirectory.Text = StringTable.ReadString(57187);
            // 
            // memoEdit2
            // 
            this.memoEdit2.Location = new System.Drawing.Point(3, 24);
            this.memoEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit2.MenuManager = this.barManager1;
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(213, 119);
            this.memoEdit2.TabIndex = 0;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addTextVariableMenuItem,
            this.addMultilineTextVariableMenuItem,
            this.addListVariableMenuItem,
            this.addDateVariableMenuItem,
            this.addCheckboxVariableMenuItem,
            this.addPasswordVariableMenuItem,
            this.addFolderVariableMenuItem,
            this.addNumberVariableMenuItem,
            this.addDecimalVariableMenuItem});
            this.barManager1.MaxItemId = 9;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl1.Size = new System.Drawing.Size(603, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 386);
            this.barDockControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl2.Size = new System.Drawing.Size(603, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl3.Size = new System.Drawing.Size(0, 386);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(603, 0);
            this.barDockControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl4.Size = new System.Drawing.Size(0, 386);
            // 
            // addTextVariableMenuItem
            // 
            this.addTextVariableMenuItem.Caption = "Text";
            this.addTextVariableMenuItem.Id = 0;
            this.addTextVariableMenuItem.Name = "addTextVariableMenuItem";
            this.addTextVariableMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addTextVariableMenuItem_ItemClick);
            // 
            // addMultilineTextVariableMenuItem
            // 
            this.addMultilineTextVariableMenuItem.Caption = "Multiline Text";
            this.addMultilineTextVariableMenuItem.Id = 1;
            this.addMultilineTextVariableMenuItem.Name = "addMultilineTextVariableMenuItem";
            this.addMultilineTextVariableMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addMultilineTextVariableMenuItem_ItemClick);
            // 
            // addListVariableMenuItem
            // 
            this.addListVariableMenuItem.Caption = "List";
            this.addListVariableMenuItem.Id = 2;
            this.addListVariableMenuItem.Name = "addListVariableMenuItem";
            this.addListVariableMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addListVariableMenuItem_ItemClick);
            // 
            // addDateVariableMenuItem
            // 
            this.addDateVariableMenuItem.Caption = "Date";
            this.addDateVariableMenuItem.Id = 3;
            this.addDateVariableMenuItem.Name = "addDateVariableMenuItem";
            this.addDateVariableMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addDateVariableMenuItem_ItemClick);
            // 
            // addCheckboxVariableMenuItem
            // 
            this.addCheckboxVariableMenuItem.Caption = "Yes/No";
            this.addCheckboxVariableMenuItem.Id = 4;
            this.addCheckboxVariableMenuItem.Name = "addCheckboxVariableMenuItem";
            this.addCheckboxVariableMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addCheckboxVariableMenuItem_ItemClick);
            // 
            // addPasswordVariableMenuItem
            // 
            this.addPasswordVariableMenuItem.Caption = "Password";
            this.addPasswordVariableMenuItem.Id = 5;
            this.addPasswordVariableMenuItem.Name = "addPasswordVariableMenuItem";
            this.addPasswordVariableMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addPasswordVariableMenuItem_ItemClick);
            // 
            // addFolderVariableMenuItem
            // 
            this.addFolderVariableMenuItem.Caption = "Folder";
            this.addFolderVariableMenuItem.Id = 6;
            this.addFolderVariableMenuItem.Name = "addFolderVariableMenuItem";
            this.addFolderVariableMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addFolderVariableMenuItem_ItemClick);
            // 
            // addNumberVariableMenuItem
            // 
            this.addNumberVariableMenuItem.Caption = "Number";
            this.addNumberVariableMenuItem.Id = 7;
            this.addNumberVariableMenuItem.Name = "addNumberVariableMenuItem";
            this.addNumberVariableMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addNumberVariableMenuItem_ItemClick);
            // 
            // addDecimalVariableMenuItem
            // 
            this.addDecimalVariableMenuItem.Caption = "Decimal";
            this.addDecimalVariableMenuItem.Id = 8;
            this.addDecimalVariableMenuItem.Name = "addDecimalVariableMenuItem";
            this.addDecimalVariableMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addDecimalVariableMenuItem_ItemClick);
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemPopupContainerEdit1.PopupControl = this.popupContainerControl2;
            this.repositoryItemPopupContainerEdit1.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemPopupContainerEdit1_Closed);
            this.repositoryItemPopupContainerEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemPopupContainerEdit1_EditValueChanged);
            // 
            // popupContainerControl2
            // 
            this.popupContainerControl2.Controls.Add(this.memoEdit3);
            this.popupContainerControl2.Location = new System.Drawing.Point(609, 191);
            this.popupContainerControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.popupContainerControl2.Name = "popupContainerControl2";
            this.popupContainerControl2.Size = new System.Drawing.Size(219, 145);
            this.popupContainerControl2.TabIndex = 14;
            // 
            // memoEdit3
            // 
            this.memoEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit3.Location = new System.Drawing.Point(0, 0);
            this.memoEdit3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit3.MenuManager = this.barManager1;
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Size = new System.Drawing.Size(219, 145);
            this.memoEdit3.TabIndex = 0;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Mask.EditMask = "d";
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemDateEdit1.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // moreButton
            // 
            this.moreButton.DropDownControl = this.variableOptionsMenu;
            this.moreButton.Location = new System.Drawing.Point(12, 166);
            this.moreButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.moreButton.Name = "moreButton";
            this.moreButton.Size = new System.Drawing.Size(95, 23);
            this.moreButton.TabIndex = 4;
            this.moreButton.Text = "Add Variable";
            this.moreButton.Click += new System.EventHandler(this.moreButton_Click);
            // 
            // variableOptionsMenu
            // 
            this.variableOptionsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addTextVariableMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.addMultilineTextVariableMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.addListVariableMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.addDateVariableMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.addCheckboxVariableMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.addPasswordVariableMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.addFolderVariableMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.addNumberVariableMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.addDecimalVariableMenuItem)});
            this.variableOptionsMenu.Manager = this.barManager1;
            this.variableOptionsMenu.Name = "variableOptionsMenu";
            // 
            // multilineText
            // 
            this.multilineText.AutoHeight = false;
            this.multilineText.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.multilineText.Name = "multilineText";
            // 
            // checkBox
            // 
            this.checkBox.AutoHeight = false;
            this.checkBox.Name = "checkBox";
            // 
            // moveDownButton
            // 
            this.moveDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.moveDownButton.Location = new System.Drawing.Point(550, 219);
            this.moveDownButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.moveDownButton.Name = StringTable.ReadString(58115);
            this.moveDownButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinDown)});
            this.moveDownButton.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.moveDownButton.Size = new System.Drawing.Size(32, 18);
            this.moveDownButton.TabIndex = 20;
            this.moveDownButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.moveDownButton_ButtonClick);
            // 
            // moveUpButton
            // 
            this.moveUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.moveUpButton.Location = new System.Drawing.Point(550, 197);
            this.moveUpButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.moveUpButton.MenuManager = this.barManager1;
            this.moveUpButton.Name = StringTable.ReadString(58144);
            this.moveUpButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinUp)});
            this.moveUpButton.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.moveUpButton.Size = new System.Drawing.Size(32, 18);
            this.moveUpButton.TabIndex = 19;
            this.moveUpButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.moveUpButton_ButtonClick);
            // 
            // showSaveAsDialog
            // 
            this.showSaveAsDialog.Location = new System.Drawing.Point(10, 133);
            this.showSaveAsDialog.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.showSaveAsDialog.MenuManager = this.barManager1;
            this.showSaveAsDialog.Name = StringTable.ReadString(58169);
            this.showSaveAsDialog.Properties.Caption = StringTable.ReadString(58200);
            this.showSaveAsDialog.Size = new System.Drawing.Size(274, 19);
            this.showSaveAsDialog.TabIndex = 25;
            this.showSaveAsDialog.CheckedChanged += new System.EventHandler(this.showSaveAsDialog_CheckedChanged);
            // 
            // PromptValuesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.showSaveAsDialog);
            this.Controls.Add(this.moveDownButton);
            this.Controls.Add(this.moveUpButton);
            this.Controls.Add(this.popupContainerControl2);
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.moreButton);
            this.Controls.Add(this.variablesList);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.messageText);
            this.Controls.Add(this.captionSource);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "PromptForValues";
            this.Size = new System.Drawing.Size(603, 386);
            ((System.ComponentModel.ISupportInitialize)(this.captionSource.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.variablesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.variableEditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCaptionAndButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            this.popupContainerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl2)).EndInit();
            this.popupContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.variableOptionsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multilineText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveDownButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveUpButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showSaveAsDialog.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.LabelControl labelNameHint;
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        private WelleNor.ActionSettingsUI2.FileListEditor messageText;
        private WelleNor.ActionSettingsUI2.PathPopupEditor captionSource;
        private DevExpress.XtraTreeList.TreeList variablesList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn prefixColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn variableNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn typeColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn valueColumn;
        private DevExpress.XtraEditors.DropDownButton moreButton;
        private DevExpress.XtraBars.PopupMenu variableOptionsMenu;
        private DevExpress.XtraBars.BarButtonItem addTextVariableMenuItem;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem addMultilineTextVariableMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit multilineText;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoEdit1;
        private DevExpress.XtraBars.BarButtonItem addListVariableMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox list;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit folderPicker;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit textBoxCaptionAndButton1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraBars.BarButtonItem addDateVariableMenuItem;
        private DevExpress.XtraBars.BarButtonItem addCheckboxVariableMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkBox;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl2;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraBars.BarButtonItem addPasswordVariableMenuItem;
        private DevExpress.XtraBars.BarButtonItem addFolderVariableMenuItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn filterTypeColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit filterTypeEditor;
        private DevExpress.XtraEditors.ButtonEdit moveDownButton;
        private DevExpress.XtraEditors.ButtonEdit moveUpButton;
        private DevExpress.XtraEditors.CheckEdit showSaveAsDialog;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private WelleNor.ActionSettingsUI2.VariableEditRepositoryItem variableEditorControl;
        private DevExpress.XtraBars.BarButtonItem addNumberVariableMenuItem;
        private DevExpress.XtraBars.BarButtonItem addDecimalVariableMenuItem;

    }
}
