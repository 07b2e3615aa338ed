/*
 * Lets the user edit a ControlWindowsService action on a settings page made of DevExpress editors:
 * a service name, a computer name and a WindowsServiceAction picked from a combo box.
 * InitializeComponent creates, places and tab-orders the labels and editors. UpdateUIFromSettings
 * copies the action's values into the editors, and UpdateSettingsFromUI writes the edited values
 * back. Both methods cast ActionSettings to ControlWindowsService, so the page expects settings of
 * that type.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor.ActionSettingsUI;
using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Settings page for controlling a windows service
    /// </summary>
    internal sealed class ControlWindowsServiceSettingsPage : ActionSettingsControl
    {
        #region controls created with the designer / interface implementations

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private LabelControl connectionLabel;

        private LabelControl labelNameHint;

        private PathPopupEditor textServiceName;

        private PathPopupEditor textComputerName;

        private LabelControl labelDirectory;

        private EnumComboBox comboBoxAction;

        #endregion // controls created with the designer / interface implementations

        #region class methods

        public ControlWindowsServiceSettingsPage()
        {
            // This must run first, because both update methods read and write the editor fields
            // that InitializeComponent assigns.
            InitializeComponent();
        }

        /// <summary>
        /// Destructor
        /// </summary>
        /// <param name="disposing">whether we are disposing</param>
        protected override void Dispose(bool disposing)
        {
            // The disposing check means components is released only on an explicit Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            comboBoxAction = new EnumComboBox();
            labelDirectory = new LabelControl();
            textComputerName = new PathPopupEditor();
            textServiceName = new PathPopupEditor();
            labelNameHint = new LabelControl();
            connectionLabel = new LabelControl();

            ((ISupportInitialize)(comboBoxAction.Properties)).BeginInit();
            ((ISupportInitialize)(textComputerName.Settings)).BeginInit();
            ((ISupportInitialize)(textServiceName.Settings)).BeginInit();
            SuspendLayout();
            // 
            // comboBoxAction
            // 
            comboBoxAction.Location = new Point(81, 11);
            comboBoxAction.Margin = new Padding(3, 2, 3, 2);
            comboBoxAction.Name = StringTable.ReadString(110412);
            comboBoxAction.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            comboBoxAction.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            comboBoxAction.Size = new Size(99, 20);
            comboBoxAction.TabIndex = 1;
            // 
            // labelDirectory
            // 
            labelDirectory.Location = new Point(16, 12);
            labelDirectory.Margin = new Padding(3, 2, 3, 2);
            labelDirectory.Name = StringTable.ReadString(24541);
            labelDirectory.Size = new Size(34, 13);
            labelDirectory.TabIndex = 0;
            labelDirectory.Text = StringTable.ReadString(110439);
            // 
            // textComputerName
            // 
            textComputerName.TabStop = true;
            textComputerName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textComputerName.Location = new Point(15, 111);
            textComputerName.Margin = new Padding(3, 2, 3, 2);
            textComputerName.Name = StringTable.ReadString(110454);
            textComputerName.Settings.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            textComputerName.Settings.SetFileFilter(FileFilterType.AllFiles);
            textComputerName.Settings.TextEditStyle = TextEditStyles.Standard;
            textComputerName.Size = new Size(493, 20);
            textComputerName.TabIndex = 5;
            // 
            // textServiceName
            // 
            textServiceName.TabStop = true;
            textServiceName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textServiceName.Location = new Point(15, 63);
            textServiceName.Margin = new Padding(3, 2, 3, 2);
            textServiceName.Name = StringTable.ReadString(110479);
            textServiceName.Settings.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            textServiceName.Settings.SetFileFilter(FileFilterType.AllFiles);
            textServiceName.Settings.TextEditStyle = TextEditStyles.Standard;
            textServiceName.Size = new Size(493, 20);
            textServiceName.TabIndex = 3;
            // 
            // labelNameHint
            // 
            labelNameHint.Location = new Point(15, 93);
            labelNameHint.Margin = new Padding(3, 2, 3, 2);
            labelNameHint.Name = StringTable.ReadString(24394);
            labelNameHint.Size = new Size(232, 13);
            labelNameHint.TabIndex = 4;
            labelNameHint.Text = StringTable.ReadString(110502);
            // 
            // connectionLabel
            // 
            connectionLabel.Location = new Point(15, 45);
            connectionLabel.Margin = new Padding(3, 2, 3, 2);
            connectionLabel.Name = StringTable.ReadString(24017);
            connectionLabel.Size = new Size(69, 13);
            connectionLabel.TabIndex = 2;
            connectionLabel.Text = StringTable.ReadString(110597);
            // 
            // ControlWindowsServiceSettingsPage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(comboBoxAction);
            Controls.Add(labelDirectory);
            Controls.Add(textComputerName);
            Controls.Add(textServiceName);
            Controls.Add(labelNameHint);
            Controls.Add(connectionLabel);
            Margin = new Padding(3, 2, 3, 2);
            Name = StringTable.ReadString(110624);
            Size = new Size(527, 158);
            ((ISupportInitialize)(comboBoxAction.Properties)).EndInit();
            ((ISupportInitialize)(textComputerName.Settings)).EndInit();
            ((ISupportInitialize)(textServiceName.Settings)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public override void UpdateSettingsFromUI()
        {
            ControlWindowsService action = ActionSettings as ControlWindowsService;

            // Both text values are stored exactly as typed, with no trimming or checks here.
            action.ServiceNameValue = textServiceName.Text;
            action.ComputerNameValue = textComputerName.Text;
            // GetValue turns the selected combo entry back into the WindowsServiceAction enum.
            action.ActionValue = comboBoxAction.GetValue<WindowsServiceAction>();
        }

        public override void UpdateUIFromSettings()
        {
            ControlWindowsService action = ActionSettings as ControlWindowsService;

            textServiceName.Text = action.ServiceNameValue;
            textComputerName.Text = action.ComputerNameValue;
            // This mirrors the GetValue call in UpdateSettingsFromUI, selecting the entry that
            // matches the stored enum value.
            comboBoxAction.SetValue<WindowsServiceAction>(action.ActionValue);
        }
        #endregion // class methods
    }
}
