namespace WelleNor.ActionSettingsUI2 {
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTreeList;

    /// <summary>
    /// Custom PopupContainerEdit for paths and variables
    /// </summary>
    internal sealed class PathPopupEditor : PopupContainerEdit
    {

        #region Vars

        private string mOldContent = null;

        internal PropertyPopupEditor EditEntry;
        internal int SavedSelectionStart = -1;

        private bool addOpeningMarker = true;

        internal const string FileTypeName = "File";
        internal const string FolderTypeName = "Folder";

        /// <summary>
        /// The setting edited here must not be left empty.
        /// </summary>
        internal bool IsRequired;

        /// <summary>
        /// The path is used by the step itself rather than shown to the user.
        /// </summary>
        internal bool ActionMode;

        /// <summary>
        /// The path names a folder.
        /// </summary>
        internal bool IsFolder;

        /// <summary>
        /// Raised whenever the path in the editor changes.
        /// </summary>
        internal event EventHandler ProjectFilePathChanged;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PathPopupEditor"/> class
        /// </summary>
        public PathPopupEditor()
        {
            this.AllowDrop = true;
            this.Settings.CloseOnOuterMouseClick = true;
            this.EditValueChanged += new EventHandler(OnEditValueChanged);

            RegisterHandlers();
        }

        /// <summary>
        /// The repository item is registered once per type, before any instance is built.
        /// </summary>
        static PathPopupEditor() {
            VariableEditRepositoryItem.RegisterEditor();
        }

        /// <summary>
        /// Decides if a key should be processed
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool IsNeededKey(System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
                PropertyPopupEditor popupControl = Settings.PopupControl as PropertyPopupEditor;

                // ESC is handled here only while the popup editor is visible, so the popup closes
                // instead of the key passing on to the parent.
                return popupControl.Editor.IsVisible; //true for closing my popup while the user pressed ESC
            }

            return base.IsNeededKey(e);
        }

        #region Private Menu Functions

        /// <summary>
        /// Browse for a file, using the filter of the settings
        /// </summary>
        internal void SetPathFromSelection() {

            // The dialog's start value falls back from the filter description to valueText and
            // then to a string table entry.
            string sCreateFileName = CommonHelpers.GetDescription(Settings.fileFilterType);

            if (CommonHelpers.IsNullOrEmpty(sCreateFileName))
                sCreateFileName = Settings.valueText;

            if (CommonHelpers.IsNullOrEmpty(sCreateFileName))
                sCreateFileName = StringTable.ReadString(76072);

            SetPath( sCreateFileName );
        }

        /// <summary>
        /// Browse for a file and put its path into the editor
        /// </summary>
        internal void SetPath(string sPath)
        {
            string sFilename = CommonHelpers.BrowseForFileName(sPath, this.FindForm());

            if ( !CommonHelpers.IsNullOrEmpty( sFilename ) )
            {
                //get the TreeList
                TreeList oTreeList = this.Parent as TreeList;

                // Outside a TreeList the value is set directly through EditValue; inside one, Text
                // is set between BeginUpdate and EndUpdate so the list repaints only once.
                if (oTreeList == null)
                {
                    this.EditValue = sFilename;
                    return;
                }

                //disable paint
                oTreeList.BeginUpdate();

                this.Text = sFilename;

                //finish paint
                oTreeList.EndUpdate();
            }
        }

        /// <summary>
        /// Browse for a folder and put its path into the editor
        /// </summary>
        internal void SetAlternatePath()
        {
            string sFilename = CommonHelpers.BrowseForFolder();

            if ( !CommonHelpers.IsNullOrEmpty( sFilename ) )
            {
                //get the TreeList
                TreeList oTreeList = this.Parent as TreeList;

                if (oTreeList == null)
                {
                    this.EditValue = sFilename;
                    return;
                }

                //disable paint
                oTreeList.BeginUpdate();

                this.Text = sFilename;

                //finish paint
                oTreeList.EndUpdate();
            }
        }

        #endregion

        #region Events

        internal void RegisterHandlers()
        {
            this.QueryResultValue += new QueryResultValueEventHandler(OnQueryResultValue);
            this.CloseUp += new CloseUpEventHandler(OnCloseUp);
            this.Closed += new ClosedEventHandler(OnClosed);
            this.QueryPopUp += new CancelEventHandler(OnQueryPopUp);
            this.Popup += new EventHandler(OnPopup);
            Settings.TextEditStyle = TextEditStyles.Standard;
            this.ButtonClick += new ButtonPressedEventHandler(OnButtonClick);
            this.DragEnter += new DragEventHandler(OnDragEnter);
            this.DragDrop += new DragEventHandler(OnDragDrop);
        }

        private void OnEditValueChanged(object sender, EventArgs e)
        {
            if (ProjectFilePathChanged != null)
                ProjectFilePathChanged(this, e);
        }

        private void OnDragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is used; other data formats are ignored.
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files != null && files.Length > 0)
                this.EditValue = files[0];
        }

        private void OnDragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string buttonTag = e.Button.Tag as string;
            if (buttonTag == null)
                return;

            // Buttons are told apart by their Tag string; a button without a string Tag does
            // nothing.
            if (buttonTag == StringTable.ReadString(4240))
            {
                SetPathFromSelection();
                return;
            }

            if (buttonTag == StringTable.ReadString(48758))
                SetAlternatePath();
        }

        private void OnPopup(object sender, EventArgs e)
        {
            PropertyPopupEditor popupControl = Settings.PopupControl as PropertyPopupEditor;
            popupControl.Editor.TreeList.Focus();

            // Whether the tree is fully expanded on opening depends on the registrar setting.
            if (ActionRegistry.Registrar.ShouldExpandPopup())
                popupControl.Editor.ExpandAll();
        }

        private void OnQueryPopUp(object sender, CancelEventArgs e)
        {
            BuildPopupDataSource();
            SavedSelectionStart = -1;

            PropertyPopupEditor popupControl = Settings.PopupControl as PropertyPopupEditor;
            popupControl.SelectedValue = null;
        }

        private void OnClosed(object sender, ClosedEventArgs e)
        {
            addOpeningMarker = true;

            // -1 means no insertion happened during this popup session; OnQueryPopUp resets it
            // each time the popup opens.
            if (SavedSelectionStart != -1)
            {
                SelectionStart = SavedSelectionStart;
                SelectionLength = 0;
            }
        }

        private void OnCloseUp(object sender, CloseUpEventArgs e)
        {
            // An immediate close, such as ESC, and a close with no selected value both leave the
            // text unchanged.
            if (e.CloseMode == PopupCloseMode.Immediate)
                e.AcceptValue = false;

            PropertyPopupEditor popupControl = Settings.PopupControl as PropertyPopupEditor;
            if (CommonHelpers.IsNullOrEmpty(popupControl.SelectedValue))
                e.AcceptValue = false;
        }

        private void OnQueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (CommonHelpers.IsNullOrEmpty(EditEntry.SelectedValue))
                return;

            string marker = StringTable.ReadString(995);

            bool appendMarker = true;
            if (EditEntry.SelectedValue.Contains(marker))
                appendMarker = false;

            // With allowNone the whole text is replaced by the wrapped variable instead of being
            // inserted at the caret.
            if (Settings.allowNone)
            {
                e.Value = string.Concat(marker, EditEntry.SelectedValue, appendMarker ? marker : "");
                return;
            }

            StringBuilder textSource = new StringBuilder();
            textSource.Append(Text.Substring(0, SelectionStart));

            // addOpeningMarker starts true and is set false only when the popup is opened by typing
            // '%', so in that case the opening marker is not added twice. OnClosed sets it back to
            // true.
            if (addOpeningMarker)
                textSource.Append(marker);

            textSource.Append(EditEntry.SelectedValue);

            if (appendMarker)
                textSource.Append(marker);

            // This is the caret position right after the inserted variable; OnClosed moves the
            // caret there once the popup has closed. The selected text is replaced, not kept.
            SavedSelectionStart = textSource.Length;

            textSource.Append(Text.Substring(SelectionStart + SelectionLength));

            e.Value = textSource.ToString();
        }

        #endregion

        /// <summary>
        /// Added OnEnter event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            BuildPopupDataSource();
        }

        private void BuildPopupDataSource()
        {
            // The popup control is created once per editor; later calls from OnEnter and
            // OnQueryPopUp return at once.
            if (Settings.PopupControl != null)
                return;

            // A host form supplies its own popup editor and expand level; without one, a default
            // PropertyPopupEditor is used with its own expand level.
            IActionSettingsHost oHost = this.FindForm() as IActionSettingsHost;
            if (oHost == null)
            {
                //no host form, use the default popup
                EditEntry = new PropertyPopupEditor();
            }
            else
            {
                EditEntry = oHost.GetPropertyEditor();
            }

            if (oHost != null)
                EditEntry.Editor.ExpandLevelPopup = oHost.GetExpandLevelPopup();

            //assign the popup control for this PopupContainerEdit
            Settings.PopupControl = EditEntry;

            // The popup form takes the size of the popup control it shows.
            Settings.PopupFormSize = EditEntry.Size;
        }

        /// <summary>
        /// Add key events
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.KeyCode == Keys.F9) {
                if (!Settings.enableEditing)
                    return;

                // Only the first F9 since the last F10 saves the text, so F10 always returns to
                // the text before the first expansion, even after several F9 presses.
                if (CommonHelpers.IsNullOrEmpty(mOldContent))
                    mOldContent = Text; //save the current editvalue, maybe that the user want to cancel the changes

                if (e.Shift)
                {
                    StringBuilder textSource = new StringBuilder();
                    // Shift+F9 expands only the selection and then selects the expanded text. A
                    // null expansion gives an empty selection at the old start.
                    textSource.Append(Text.Substring(0, SelectionStart));

                    SavedSelectionStart = textSource.Length;

                    string expanded = ActionRegistry.CurrentProject.ExpandVariables(SelectedText);

                    textSource.Append(expanded);
                    textSource.Append(Text.Substring(SelectionStart + SelectionLength));

                    this.EditValue = textSource.ToString();

                    SelectionStart = SavedSelectionStart;
                    SelectionLength = expanded == null ? 0 : expanded.Length;
                    return;
                }

                EditValue = ActionRegistry.CurrentProject.ExpandVariables(Text);
                return;
            }

            // F10 does nothing unless F9 saved content; restoring clears the saved copy, so a
            // second F10 has no effect.
            if ( e.KeyCode == Keys.F10)
            {
                if (!CommonHelpers.IsNullOrEmpty(mOldContent))
                {
                    EditValue = mOldContent; //restore original content for editValue
                    mOldContent = null;
                }
            }
            else if (e.KeyCode == Keys.F11)
            {
                SetPathFromSelection();
            }
            else if (e.KeyCode == Keys.F12)
            {
                SetAlternatePath();
            }
        }

        /// <summary>
        /// Add key events
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);

            //'%' typed
            if (e.KeyCode == Keys.D5) {
                //Shift key was pressed
                if (e.Shift)
                {
                    int wordCount = 0;
                    //count the % chars before the cursor on the current line
                    for (int i = SelectionStart - 1; i >= 0; i--) {
                        char character = Text[i];
                        if (character == '%')
                            wordCount += 1;
                        else if ( character ==  '\n')
                            break;
                    }

                    //an even count means a new variable is started
                    if ((wordCount % 2) == 0) {
                        addOpeningMarker = false;
                        this.ShowPopup();
                    }
                }
            }
        }

        #region Properties
        /// <summary>
        /// Returns the repository item of this editor
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VariableEditRepositoryItem Settings { get { return base.Properties as VariableEditRepositoryItem; } }

        /// <summary>
        /// A unique string that identifies the editor
        /// </summary>
        public override string EditorTypeName { get { return StringTable.ReadString(128715); } }
        #endregion
    }
}
