/*
 * Drop-down editor that lists project actions, each shown with its registry image, and reports
 * back the chosen action's name and list name. Items come either from SetEditValueSync, which
 * takes a given action list and skips one excluded name, or from SetValue, which takes the current
 * project's actions of a given type under a composed caption. GetSelectedActionName and GetValue
 * then read the Action stored as the selected item's value.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2 {
    internal sealed class ActionComboBoxEdit : DevExpress.XtraEditors.ImageComboBoxEdit {
        internal string GetValue()
        {
            string listName = null;
            return GetSelectedActionName(ref listName);
        }

        /// <summary>
        /// Reads the Action stored as the selected item's value. When nothing is selected or the
        /// value is not an Action, both listName and the result become empty strings rather than
        /// null.
        /// </summary>
        internal string GetSelectedActionName(ref string listName) {
            ImageComboBoxItem item = SelectedItem as ImageComboBoxItem;
            WelleNor.Actions.Action action = item != null ? item.Value as WelleNor.Actions.Action : null;

            if (action != null) {
                listName = action.ListName;
                return action.Name;
            } else {
                listName = "";
                return "";
            }
        }

        public ActionComboBoxEdit() {
            // With the text editor hidden, a value can only be picked from the list and not typed
            // in.
            Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            Properties.DropDownItemHeight = 20;

            // The image list is attached only when a registrar exists, and the image indexes of
            // the items point into it.
            if (ActionRegistry.Registrar != null) {
                Properties.SmallImages = ActionRegistry.Registrar.Images;
            }
        }

        internal void SetEditValueSync(WelleNor.Actions.ProjectActionList actions, string selectedName, string excludedName)
        {
            // Clearing the items and EditValue first means a null list leaves the editor empty
            // with nothing selected.
            Properties.Items.Clear();
            EditValue = null;

            if (actions == null) {
                return;
            }

            foreach (WelleNor.Actions.Action action in actions) {
                if (action.Name != excludedName) {
                    int index = Properties.Items.Add(new ImageComboBoxItem(action, ActionRegistry.Registrar.GetImageIndex(action)));

                    // If several actions share selectedName, the last one added stays selected.
                    if (action.Name == selectedName) {
                        SelectedIndex = index;
                    }
                }
            }
        }

        internal void SetValue(System.Type actionType, string selectedName)
        {
            int selectedIndex = -1;

            foreach (WelleNor.Actions.Action action in ActionRegistry.CurrentProject.GetActionsOfType(actionType)) {
                int index = Properties.Items.Add(new ImageComboBoxItem(string.Concat(action.ListName, StringTable.ReadString(128740), action.Name, StringTable.ReadString(128745)), action, ActionRegistry.Registrar.GetImageIndex(action)));

                if (action.Name == selectedName) {
                    selectedIndex = index;
                }
            }

            // An unmatched name selects the first item only when CommonHelpers.IsNullOrEmpty is
            // true for selectedName. A non-empty name that matches nothing leaves SelectedIndex
            // untouched.
            if (selectedIndex >= 0) {
                SelectedIndex = selectedIndex;
            } else {
                if (CommonHelpers.IsNullOrEmpty(selectedName)) {
                    if (Properties.Items.Count > 0)
                        SelectedIndex = 0;
                }
            }
        }
    }
}
