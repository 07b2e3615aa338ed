/*
 * Edits a PromptForValues action: its title, message, continue-on-cancel flag and an ordered list
 * of ActionVariable rows shown in an unbound tree list. Each row's Tag holds the ActionVariable
 * object itself, so cell edits and popup edits write straight into those objects.
 * UpdateUIFromSettings loads the fields and appends one row per stored variable.
 * UpdateSettingsFromUI rebuilds action.items from the rows in their current order. The Add
 * Variable menu creates typed variables with defaults, and the up/down buttons reorder rows, which
 * changes the saved order.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using WelleNor.ActionSettingsUI;
using WelleNor.Actions;
using ValueType = WelleNor.Actions.ValueType;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class PromptValuesEditor : ActionSettingsControl
    {
        public PromptValuesEditor()
        {
            // Builds the controls and hooks up every handler below, so the menu items, cell events
            // and popups only work after this call.
            InitializeComponent();
        }

        private void addMultilineTextVariableMenuItem_ItemClick(Object sender, ItemClickEventArgs e)
        {
            // Same pattern as the other add handlers: a new variable with a placeholder name,
            // empty default and empty display text, differing only in value type.
            ActionVariable vd = new ActionVariable();
            vd.variableName = StringTable.ReadString(56423);
            vd.valueType = ValueType.MultiLineText;
            vd.defaultValue = "";
            vd.valueDisplay = "";
            AddVariable( vd );
        }

        public override void UpdateSettingsFromUI()
        {
            // The 'as' cast yields null for any other action type, so ActionSettings must be a
            // PromptForValues here or the next line throws.
            PromptForValues action = ActionSettings as PromptForValues;

            // Clearing first and re-adding from the rows keeps items in row order. A row moved
            // from index 2 to index 1 is saved at position 1.
            action.items.Clear();

            foreach( TreeListNode node in this.variablesList.Nodes )
                action.items.Add( node.Tag as ActionVariable );

            action.PromptMessage = this.messageText.Text;
            action.PromptTitle = this.captionSource.Text;
            // The save-as check box is the control that carries the ContinueOnCancel flag.
            action.ContinueOnCancel = this.showSaveAsDialog.Checked;
        }

        public override void UpdateUIFromSettings()
        {
            PromptForValues action = ActionSettings as PromptForValues;

            this.messageText.Text = action.PromptMessage;
            this.captionSource.Text = action.PromptTitle;
            this.showSaveAsDialog.Checked = action.ContinueOnCancel;

            // Batches the appends so the tree list does not relayout after each node; the finally
            // block makes sure the batch is closed even if an append throws.
            this.variablesList.BeginUnboundLoad();
            try
            {
                foreach( ActionVariable vd in action.items )
                {
                    AddNode( vd );
                }
            }
            finally
            {
                this.variablesList.EndUnboundLoad();
            }
        }

        private void addTextVariableMenuItem_ItemClick( Object sender, ItemClickEventArgs e )
        {
            ActionVariable vd = new ActionVariable();
            vd.variableName = StringTable.ReadString(56423);
            vd.valueType = ValueType.Text;
            vd.defaultValue = "";
            vd.valueDisplay = "";
            AddVariable( vd );
        }

        private TreeListNode AddNode( ActionVariable vd )
        {
            // Unbound values are matched to columns by position in the Columns collection:
            // valueType goes to the prefix column, variableName to the name column, valueDisplay
            // to the type column and description to the value column. The variable is kept as the
            // node's Tag.
            return this.variablesList.AppendNode( new object[] { vd.valueType, vd.variableName, vd.valueDisplay, vd.description }, null, vd );
        }

        private void AddVariable( ActionVariable vd )
        {
            TreeListNode node = AddNode( vd );
            // Focusing the new row on the name column and opening its editor lets the user type
            // the variable name at once, replacing the placeholder.
            this.variablesList.FocusedNode = node;
            this.variablesList.FocusedColumn = this.variableNameColumn;
            this.variablesList.ShowEditor();
        }

        private void variablesList_CellValueChanged(Object sender, CellValueChangedEventArgs e)
        {
            // Copies an edited cell back into the row's variable, using the same column-to-field
            // mapping that AddNode uses.
            ActionVariable vd = e.Node.Tag as ActionVariable;
            if( e.Column == this.variableNameColumn )
                vd.variableName = e.Value as string;
            else if( e.Column == this.typeColumn)
                vd.valueDisplay = e.Value as string;
            else if( e.Column == this.valueColumn)
            {
                // List variables are edited in the popup memo, so their description is rebuilt
                // from its lines joined with ';' instead of taken from the cell value.
                if (vd.valueType == ValueType.ListPicker)
                    vd.description = CommonHelpers.JoinWithSeparator(this.memoEdit2.Lines, ';');
                else
                    vd.description = e.Value as string;
            }
        }

        private void variablesList_GetCustomNodeCellEdit(Object sender, GetCustomNodeCellEditEventArgs e)
        {
            ActionVariable vd = e.Node.Tag as ActionVariable;
            // Only the value cell picks its editor per row. ListPicker rows get the popup list
            // editor and every other value type gets the ellipsis button editor. Other columns
            // keep their column-level editors.
            if(e.Column == this.valueColumn)
            {
                switch(vd.valueType)
                {
                    case ValueType.ListPicker:
                        e.RepositoryItem = this.textBoxCaptionAndButton1;
                        break;
                    default:
                        e.RepositoryItem = this.folderPicker;
                        break;                        
                }
            }
        }
        
        private void addListVariableMenuItem_ItemClick(Object sender, ItemClickEventArgs e)
        {
            ActionVariable vd = new ActionVariable();
            vd.variableName = StringTable.ReadString(56423);
            vd.valueType = ValueType.ListPicker;
            vd.defaultValue = "";
            vd.valueDisplay = "";
            AddVariable( vd );
        }

        private void textBoxCaptionAndButton1_EditValueChanged(Object sender, EventArgs e)
        {
            // Fills the popup memo with the stored ';'-separated list, one entry per line. Relies
            // on the focused row being the one whose cell is being edited.
            ActionVariable vd = this.variablesList.FocusedNode.Tag as ActionVariable;
            this.memoEdit2.Lines = CommonHelpers.SplitOnCharacter(vd.description, ';');
        }

        private void textBoxCaptionAndButton1_CloseUp(Object sender, CloseUpEventArgs e)
        {
            ActionVariable vd = this.variablesList.FocusedNode.Tag as ActionVariable;
            // Writes the memo lines back as one ';'-separated string, then refreshes the row and
            // closes the in-cell editor.
            vd.description = CommonHelpers.JoinWithSeparator(this.memoEdit2.Lines, ';');
            this.variablesList.SetNodeValue(this.variablesList.FocusedNode, 4, vd.description);
            this.variablesList.RefreshNode(this.variablesList.FocusedNode);
            this.variablesList.CloseEditor();
        }

        private void textBoxCaptionAndButton1_Popup(Object sender, EventArgs e)
        {
        }

        private void addDateVariableMenuItem_ItemClick( Object sender, ItemClickEventArgs e )
        {
            ActionVariable vd = new ActionVariable();
            vd.variableName = StringTable.ReadString(56423);
            vd.valueType = ValueType.Date;
            // The default date is taken when the menu item is clicked, not when the prompt is
            // later shown.
            vd.defaultValue = DateTime.Now;
            vd.valueDisplay = "";
            AddVariable( vd );
        }

        private void addNumberVariableMenuItem_ItemClick(Object sender, ItemClickEventArgs e)
        {
            ActionVariable vd = new ActionVariable();
            vd.variableName = StringTable.ReadString(56502);
            vd.valueType = ValueType.Number;
            // Number defaults to the integer 0, while the Decimal handler below uses the double
            // 0.0, so the stored default keeps a type that matches the variable type.
            vd.defaultValue = 0;
            vd.valueDisplay = "";
            AddVariable( vd );
        }

        private void addDecimalVariableMenuItem_ItemClick(Object sender, ItemClickEventArgs e)
        {
            ActionVariable vd = new ActionVariable();
            vd.variableName = StringTable.ReadString(56502);
            vd.valueType = ValueType.Double;
            vd.defaultValue = 0.0;
            vd.valueDisplay = "";
            AddVariable( vd );
        }

        private void addCheckboxVariableMenuItem_ItemClick( Object sender, ItemClickEventArgs e )
        {
            ActionVariable vd = new ActionVariable();
            vd.variableName = StringTable.ReadString(56423);
            vd.valueType = ValueType.CheckBox;
            vd.defaultValue = false;
            vd.valueDisplay = "";
            AddVariable( vd );
        }

        private void repositoryItemPopupContainerEdit1_EditValueChanged(Object sender, System.EventArgs e)
        {
            ActionVariable vd = this.variablesList.FocusedNode.Tag as ActionVariable;
            // The 'as string' cast yields null when defaultValue is not a string, such as a date,
            // number or bool default, so the memo then starts out blank.
            this.memoEdit3.Text = vd.defaultValue as string;
        }

        private void repositoryItemPopupContainerEdit1_Closed(Object sender, ClosedEventArgs e)
        {
            ActionVariable vd = this.variablesList.FocusedNode.Tag as ActionVariable;
            // After this the default is always a string, whatever type it had before.
            vd.defaultValue = this.memoEdit3.Text;
            this.variablesList.SetNodeValue(this.variablesList.FocusedNode, 2, vd.defaultValue);
            this.variablesList.RefreshNode(this.variablesList.FocusedNode);
            this.variablesList.CloseEditor();
        }

        private void addPasswordVariableMenuItem_ItemClick( Object sender, ItemClickEventArgs e )
        {
            ActionVariable vd = new ActionVariable();
            vd.variableName = StringTable.ReadString(56448);
            vd.valueType = ValueType.PasswordText;
            vd.defaultValue = "";
            vd.valueDisplay = "";
            AddVariable( vd );
        }

        private void addFolderVariableMenuItem_ItemClick( Object sender, ItemClickEventArgs e )
        {
            ActionVariable vd = new ActionVariable();
            vd.variableName = StringTable.ReadString(56479);
            vd.valueType = ValueType.FolderPicker;
            vd.defaultValue = "";
            vd.valueDisplay = "";
            AddVariable( vd );
        }

        private void moreButton_Click(Object sender, EventArgs e)
        {
            // Opens the menu of variable types that the designer set as this button's drop-down.
            this.moreButton.ShowDropDown();
        }

        private void moveUpButton_ButtonClick(Object sender, ButtonPressedEventArgs e)
        {
            // Does nothing when no row is focused or the row is already first. A focused row at
            // index 2 moves to index 1.
            if( this.variablesList.FocusedNode != null )
                if( this.variablesList.FocusedNode.PrevNode != null )
                    this.variablesList.SetNodeIndex( this.variablesList.FocusedNode, this.variablesList.GetNodeIndex( this.variablesList.FocusedNode ) - 1 );
        }

        private void moveDownButton_ButtonClick(Object sender, ButtonPressedEventArgs e)
        {
            // Does nothing when no row is focused or the row is already last. A focused row at
            // index 1 moves to index 2.
            if( this.variablesList.FocusedNode != null )
                if( this.variablesList.FocusedNode.NextNode != null )
                    this.variablesList.SetNodeIndex( this.variablesList.FocusedNode, this.variablesList.GetNodeIndex( this.variablesList.FocusedNode ) + 1 );
        }

        private void showSaveAsDialog_CheckedChanged(Object sender, EventArgs e)
        {
        }

        private  void fileFilterType_ButtonClick(Object sender, ButtonPressedEventArgs e)
        {
            // Removes the focused row. Because the items are rebuilt from the rows on save, its
            // variable is dropped from the action.
            this.variablesList.DeleteNode(this.variablesList.FocusedNode);
        }
    }
}
