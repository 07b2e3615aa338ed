/*
 * Repository item for a popup path and variable editor. It is registered with DevExpress under a
 * string-table name that pairs it with PathPopupEditor, PopupContainerEditViewInfo and
 * ButtonEditPainter, and EditorTypeName returns that same name so the framework can match items to
 * the registration. Settings are held in plain fields and properties. UpdateButtons keeps the add
 * and clear glyph buttons in step with ShowAddButton and ShowClearButton, finding each button by
 * its string Tag. Assign copies a subset of the settings from another item and, when the owner is
 * a PathPopupEditor, asks it to register its handlers.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Registrator;
using System.Windows.Forms;
using WelleNor.ActionSettingsUI2.Properties;

namespace WelleNor.ActionSettingsUI2 {
    [UserRepositoryItem("Register")]
    internal sealed class VariableEditRepositoryItem :
        DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit {
        /// <summary>
        /// The static constructor runs once before the type is first used, so the editor is
        /// registered before any instance is created.
        /// </summary>
        static VariableEditRepositoryItem() {
            RegisterEditor();
        }

        internal const string RegisteredEditName = "VariableEdit";

        internal bool allowNone;
        internal bool showAddButton;
        internal bool showClearButton;
        internal bool enableEditing = true;
        /// <summary>
        /// Stays AllFiles until SetFileFilter changes it.
        /// </summary>
        internal WelleNor.ActionSettingsUI.FileFilterType fileFilterType = WelleNor.ActionSettingsUI.FileFilterType.AllFiles;
        /// <summary>
        /// Backs ValueText and starts as an empty string.
        /// </summary>
        internal string valueText = "";

        public VariableEditRepositoryItem() {
            // Starts with no buttons at all. Glyph buttons appear later only through
            // UpdateButtons.
            Buttons.Clear();
        }

        public static void RegisterEditor() {
            // Binds PathPopupEditor as the edit class for this repository item, together with the
            // popup container view info and a button-edit painter, under one name.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(StringTable.ReadString(128715),
                typeof(PathPopupEditor),
                typeof(VariableEditRepositoryItem),
                typeof(PopupContainerEditViewInfo),
                new ButtonEditPainter(),
                true,
                null));
        }

        /// <summary>
        /// Must equal the name used in RegisterEditor. Both read the same string-table entry, which
        /// is how the framework finds this item's editor class.
        /// </summary>
        public override string EditorTypeName {
            get {
                return StringTable.ReadString(128715);
            }
        }

        public override void Assign(DevExpress.XtraEditors.Repository.RepositoryItem item) {
            // Base settings are copied first. The rest runs only when item is also a
            // VariableEditRepositoryItem.
            base.Assign(item);
            VariableEditRepositoryItem other = item as VariableEditRepositoryItem;
            
            if (other == null) {
                return;
            }

            // Only these four flags are copied. The dialog properties, fileFilterType, valueText
            // and RecentFilesList of this item keep their own values. Assigning the flags straight
            // to the fields skips the property setters, so the buttons are not rebuilt here.
            allowNone = other.allowNone;
            showAddButton = other.showAddButton;
            showClearButton = other.showClearButton;
            enableEditing = other.enableEditing;

            // Handlers are registered only when the item is owned by a PathPopupEditor.
            PathPopupEditor editor = OwnerEdit as PathPopupEditor;
            if (editor != null) {
                editor.RegisterHandlers();
            }
        }

        [DefaultValue(false)]
        public bool AllowNone {
            get {
                return allowNone;
            }

            set {
                allowNone = value;
            }
        }

        [DefaultValue(false)]
        public bool ShowAddButton {
            get {
                return showAddButton;
            }

            set {
                // UpdateButtons runs only on an actual change, so setting the same value again
                // leaves Buttons untouched.
                if (showAddButton != value) {
                    showAddButton = value;
                    UpdateButtons();
                }
            }
        }

        [DefaultValue(false)]
        public bool ShowClearButton {
            get {
                return showClearButton;
            }

            set {
                // Uses the same change check as ShowAddButton. Any change re-runs UpdateButtons,
                // which reconciles both buttons.
                if (showClearButton != value) {
                    showClearButton = value;
                    UpdateButtons();
                }
            }
        }

        [DefaultValue(true)]
        public bool EnableEditing {
            get {
                return enableEditing;
            }

            set {
                enableEditing = value;
            }
        }

        /// <summary>
        /// Assign does not copy the filter, so an item filled by Assign keeps its own filter.
        /// </summary>
        public WelleNor.ActionSettingsUI.FileFilterType GetFileFilterType() {
            return fileFilterType;
        }

        public void SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType filterType) {
            fileFilterType = filterType;
        }

        /// <summary>
        /// The browse button opens a file dialog.
        /// </summary>
        [DefaultValue(false)]
        public bool UseFileDialog { get; set; }

        /// <summary>
        /// The browse button picks a folder rather than a file.
        /// </summary>
        [DefaultValue(false)]
        public bool IsFolderPicker { get; set; }

        /// <summary>
        /// Several paths may be picked at once.
        /// </summary>
        [DefaultValue(false)]
        public bool MultiSelect { get; set; }

        /// <summary>
        /// The path names a file to be written, so the dialog is a save dialog.
        /// </summary>
        [DefaultValue(false)]
        public bool SaveDialog { get; set; }

        /// <summary>
        /// A picked file must exist.
        /// </summary>
        [DefaultValue(false)]
        public bool CheckFileExists { get; set; }

        /// <summary>
        /// These auto-properties only hold settings. Nothing in this class reads them.
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnlyTextBox { get; set; }

        [DefaultValue(false)]
        public bool ShowPaths { get; set; }

        [DefaultValue(false)]
        public bool txtSettingsEnumerationAllowed { get; set; }

        [DefaultValue(false)]
        public bool TypeFilterLock { get; set; }

        [DefaultValue(false)]
        public bool ShowAllSpecificFilesInDropDown { get; set; }

        [DefaultValue(false)]
        public bool AllowVariables { get; set; }

        [DefaultValue(false)]
        public bool UseRegistryPaths { get; set; }

        [DefaultValue(false)]
        public bool ShowSettings { get; set; }

        [DefaultValue(false)]
        public bool CheckTargetCultureDirectories { get; set; }

        /// <summary>
        /// Recent values of this editor are kept under TextEditMaskGetter.Key.
        /// </summary>
        public readonly RecentFiles RecentFilesList = new RecentFiles();

        /// <summary>
        /// RecentFilesList is readonly, so the instance itself is fixed, but its Key can still be
        /// set.
        /// </summary>
        internal sealed class RecentFiles {
            internal string Key;
        }

        [DefaultValue("")]
        public string ValueText {
            get {
                return valueText;
            }

            set {
                valueText = value;
            }
        }

        /// <summary>
        /// Both flags are checked on every call, and each button is added or removed to match its
        /// flag. Repeat calls change nothing, because AddButton skips a tag that is already present
        /// and RemoveButton ignores a missing one. For example, ShowAddButton true with
        /// ShowClearButton false leaves only the add button tagged.
        /// </summary>
        internal void UpdateButtons() {
            if (showAddButton) {
                AddButton(StringTable.ReadString(4240));
            } else {
                RemoveButton(StringTable.ReadString(4240));
            }

            if (showClearButton) {
                AddButton(StringTable.ReadString(48758));
            } else {
                RemoveButton(StringTable.ReadString(48758));
            }
        }

        void AddButton(string name) {
            int index = FindButton(name);

            if (index == -1) {
                DevExpress.XtraEditors.Controls.EditorButton button = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph);
                // The tag set below is the key that FindButton matches later. The tooltip and
                // image take the add variant when name is the add entry, and the clear variant for
                // any other name.
                button.ToolTip = name == StringTable.ReadString(4240) ? StringTable.ReadString(33807) : StringTable.ReadString(59856);
                button.Image = name == StringTable.ReadString(4240) ? Resources.ButtonAdd : Resources.ButtonClear;
                button.Tag = name;
                int added = Buttons.Add(button);
            }
        }

        /// <summary>
        /// Linear scan that returns the index of the first button whose Tag is a string equal to
        /// name, or -1. Buttons with a null or non-string Tag are passed over.
        /// </summary>
        int FindButton(string name) {
            int index = 0;

            while (index < Buttons.Count) {
                DevExpress.XtraEditors.Controls.EditorButton button = Buttons[index];
                string tag = button.Tag as string;

                if (tag != null) {
                    if (tag == name) {
                        return index;
                    }
                }

                ++index;
            }

            return -1;
        }

        void RemoveButton(string name) {
            int index = FindButton(name);

            // A missing button gives -1, in which case nothing is removed.
            if (index >= 0) {
                Buttons.RemoveAt(index);
            }
        }
    }
}
