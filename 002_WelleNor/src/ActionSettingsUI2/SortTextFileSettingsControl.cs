/*
 * Edits the settings of a SortTextFile action: an input path, an output path, a sort type chosen
 * from an enum combo box, and an ascending or descending order. The order uses two radio-style
 * check edits that share RadioGroupIndex 0. UpdateUIFromSettings copies the action's values into
 * the editors, and UpdateSettingsFromUI writes them back, so ActionSettings must hold a
 * SortTextFile before either is called.
 */
namespace WelleNor.ActionSettingsUI2{ internal sealed class SortTextFileSettingsControl : ActionSettingsControl {
private System.ComponentModel.IContainer components;
private DevExpress.XtraEditors.LabelControl connectionLabel;
private DevExpress.XtraEditors.LabelControl labelDirectory;
private DevExpress.XtraEditors.CheckEdit ascendingCheckEdit;
private DevExpress.XtraEditors.CheckEdit descendingCheckEdit;
private PathPopupEditor inputFileEdit;
private PathPopupEditor outputFileEdit;
private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
private EnumComboBox sortTypeComboBox;
public SortTextFileSettingsControl() {
this.InitializeComponent();
}
protected override void Dispose(bool disposing) {
if (disposing && (this.components != null)) {
this.components.Dispose();
}
base.Dispose(disposing);
}
private void InitializeComponent() {
this.sortTypeComboBox = new EnumComboBox();
this.outputFileEdit = new PathPopupEditor(); this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
this.inputFileEdit = new PathPopupEditor();
this.descendingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
this.ascendingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
((System.ComponentModel.ISupportInitialize)(this.sortTypeComboBox.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.outputFileEdit.Settings)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.inputFileEdit.Settings)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.descendingCheckEdit.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.ascendingCheckEdit.Properties)).BeginInit();
this.SuspendLayout();

this.sortTypeComboBox.Location = new System.Drawing.Point(84, 102);
this.sortTypeComboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
this.sortTypeComboBox.Name = StringTable.ReadString(30104);
this.sortTypeComboBox.Properties.Buttons.AddRange(
new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
this.sortTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
this.sortTypeComboBox.Size = new System.Drawing.Size(134, 20);
this.sortTypeComboBox.TabIndex = 5;

this.outputFileEdit.AllowDrop = true;
this.outputFileEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
this.outputFileEdit.Location = new System.Drawing.Point(15, 72);
this.outputFileEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
this.outputFileEdit.Name = StringTable.ReadString(30121);
this.outputFileEdit.Settings.Buttons.AddRange(
new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
this.outputFileEdit.Settings.SetFileFilter(global::WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
this.outputFileEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
this.outputFileEdit.Size = new System.Drawing.Size(489, 20);
this.outputFileEdit.TabIndex = 3;

this.connectionSelectorLabel.Location = new System.Drawing.Point(15, 54);
this.connectionSelectorLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
this.connectionSelectorLabel.Name = StringTable.ReadString(24688); this.connectionSelectorLabel.Size = new System.Drawing.Size(57, 13);
this.connectionSelectorLabel.TabIndex = 2;
this.connectionSelectorLabel.Text = StringTable.ReadString(30150);

this.inputFileEdit.AllowDrop = true;
this.inputFileEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
this.inputFileEdit.Location = new System.Drawing.Point(15, 31);
this.inputFileEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
this.inputFileEdit.Name = StringTable.ReadString(30175);
this.inputFileEdit.Settings.Buttons.AddRange(
new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
this.inputFileEdit.Settings.SetFileFilter(global::WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
this.inputFileEdit.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
this.inputFileEdit.Size = new System.Drawing.Size(489, 20);
this.inputFileEdit.TabIndex = 1;

this.descendingCheckEdit.Location = new System.Drawing.Point(317, 102);
this.descendingCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
this.descendingCheckEdit.Name = StringTable.ReadString(30202);
this.descendingCheckEdit.Properties.Caption = StringTable.ReadString(30229);
this.descendingCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
this.descendingCheckEdit.Properties.RadioGroupIndex = 0;
this.descendingCheckEdit.Size = new System.Drawing.Size(86, 19);
this.descendingCheckEdit.TabIndex = 7;
this.descendingCheckEdit.TabStop = false;

this.ascendingCheckEdit.Location = new System.Drawing.Point(234, 102);
this.ascendingCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
this.ascendingCheckEdit.Name = StringTable.ReadString(30250);
this.ascendingCheckEdit.Properties.Caption = StringTable.ReadString(30275);
this.ascendingCheckEdit.Properties.CheckStyle =
DevExpress.XtraEditors.Controls.CheckStyles.Radio;
this.ascendingCheckEdit.Properties.RadioGroupIndex = 0;
this.ascendingCheckEdit.Size = new System.Drawing.Size(78, 19);
this.ascendingCheckEdit.TabIndex = 6;
this.ascendingCheckEdit.TabStop = false;

this.labelDirectory.Location = new System.Drawing.Point(15, 104);
this.labelDirectory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
this.labelDirectory.Name = StringTable.ReadString(24541);
this.labelDirectory.Size = new System.Drawing.Size(51, 13);
this.labelDirectory.TabIndex = 4;
this.labelDirectory.Text = StringTable.ReadString(30294);

this.connectionLabel.Location = new System.Drawing.Point(15, 13);
this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
this.connectionLabel.Name = StringTable.ReadString(24017);
this.connectionLabel.Size = new System.Drawing.Size(49, 13);
this.connectionLabel.TabIndex = 0;
this.connectionLabel.Text = StringTable.ReadString(30315);

this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Controls.Add(this.sortTypeComboBox);
this.Controls.Add(this.outputFileEdit);
this.Controls.Add(this.connectionSelectorLabel);
this.Controls.Add(this.inputFileEdit);
this.Controls.Add(this.descendingCheckEdit);
this.Controls.Add(this.ascendingCheckEdit);
this.Controls.Add(this.labelDirectory);
this.Controls.Add(this.connectionLabel);
this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
this.Name = StringTable.ReadString(30338);
this.Size = new System.Drawing.Size(520, 158);
((System.ComponentModel.ISupportInitialize)(this.sortTypeComboBox.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.outputFileEdit.Settings)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.inputFileEdit.Settings)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.descendingCheckEdit.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.ascendingCheckEdit.Properties)).EndInit();
this.ResumeLayout(false);
this.PerformLayout();
}
public override void UpdateSettingsFromUI() {
// Assumes ActionSettings is a SortTextFile; any other type makes action null and the next line throws.
WelleNor.Actions.SortTextFile action = ActionSettings as WelleNor.Actions.SortTextFile;
action.InputFile = inputFileEdit.Text;
action.OutputFile = outputFileEdit.Text;
action.SortType = this.sortTypeComboBox.GetValue<global::WelleNor.Actions.SortType>();
// Ascending is saved only when the ascending box is checked, so any other state, including neither
// box checked, saves Descending.
action.SortOrder = ascendingCheckEdit.Checked ? global::WelleNor.Actions.SortOrder.Ascending : global::WelleNor.Actions.SortOrder.Descending;
}
public override void UpdateUIFromSettings() {
WelleNor.Actions.SortTextFile action = ActionSettings as WelleNor.Actions.SortTextFile;
inputFileEdit.Text = action.InputFile;
outputFileEdit.Text = action.OutputFile;
this.sortTypeComboBox.SetValue<global::WelleNor.Actions.SortType>(action.SortType);
// Any order other than Ascending selects the descending button.
if (action.SortOrder == global::WelleNor.Actions.SortOrder.Ascending) ascendingCheckEdit.Checked = true;
else descendingCheckEdit.Checked = true;
}
}
}
