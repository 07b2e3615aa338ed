/*
 * Builds a DevExpress settings panel for a Mercurial archive action and moves values between that
 * action and the panel's editors. InitializeComponent creates and lays out the controls once, in
 * the constructor. UpdateUIFromSettings copies the action's fields into the editors, and
 * UpdateSettingsFromUI writes them back field by field. The pattern editor loads and saves its own
 * part of the same action.
 */
namespace WelleNor.ActionSettingsUI2 {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    
    
    internal sealed class MercurialArchiveSettingsControl : ActionSettingsControl {
        
        private System.ComponentModel.IContainer components;
        
        private PathPopupEditor repositoryEditor;
        
        private DevExpress.XtraEditors.LabelControl connectionLabel;
        
        private WelleNor.ActionSettingsUI.MercurialPatternEditor patternEditor;
        
        private DevExpress.XtraEditors.CheckEdit forceCheckEdit;
        
        private PathPopupEditor fileNameEditor;
        
        private DevExpress.XtraEditors.LabelControl labelNameHint;
        
        private PathPopupEditor destinationEditor;
        
        private DevExpress.XtraEditors.LabelControl labelDirectory;
        
        private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
        
        private DevExpress.XtraEditors.ComboBoxEdit branchComboBox;
        
        private PathPopupEditor sourceEditor;
        
        private DevExpress.XtraEditors.LabelControl labelSource;
        
        public MercurialArchiveSettingsControl() {
            this.InitializeComponent();
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Each settings object is wrapped in BeginInit/EndInit and the panel in
        /// SuspendLayout/ResumeLayout, so property changes and layout are applied once at the end.
        /// The editors sit at x 12 and are 456 wide inside the 480-wide panel, leaving equal
        /// 12-pixel margins. The 127-wide branch box ends at x 139, so the source editor starts at
        /// x 175 on the same row.
        /// </summary>
        private void InitializeComponent() {
            this.repositoryEditor = new PathPopupEditor();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.patternEditor = new WelleNor.ActionSettingsUI.MercurialPatternEditor();
            this.forceCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.fileNameEditor = new PathPopupEditor();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            this.destinationEditor = new PathPopupEditor();
            this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
            this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.branchComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sourceEditor = new PathPopupEditor();
            this.labelSource = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryEditor.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.forceCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameEditor.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationEditor.Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceEditor.Settings)).BeginInit();
            this.SuspendLayout();
            this.repositoryEditor.AllowDrop = true;
            this.repositoryEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.repositoryEditor.Location = new System.Drawing.Point(12, 31);
            this.repositoryEditor.Name = StringTable.ReadString(32960);
            DevExpress.XtraEditors.Controls.EditorButtonCollection repositoryButtons = this.repositoryEditor.Settings.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] repositoryButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            repositoryButtonArray[0] = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            repositoryButtons.AddRange(repositoryButtonArray);
            this.repositoryEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.repositoryEditor.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryEditor.Size = new System.Drawing.Size(456, 20);
            this.repositoryEditor.TabIndex = 1;
            this.connectionLabel.Location = new System.Drawing.Point(12, 12);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new System.Drawing.Size(56, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(32981);
            this.patternEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.patternEditor.Location = new System.Drawing.Point(12, 218);
            this.patternEditor.Name = StringTable.ReadString(61400);
            this.patternEditor.Size = new System.Drawing.Size(456, 135);
            this.patternEditor.TabIndex = 10;
            this.forceCheckEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.forceCheckEdit.Location = new System.Drawing.Point(10, 359);
            this.forceCheckEdit.Name = StringTable.ReadString(61417);
            this.forceCheckEdit.Properties.Caption = StringTable.ReadString(61434);
            this.forceCheckEdit.Size = new System.Drawing.Size(163, 19);
            this.forceCheckEdit.TabIndex = 11;
            this.fileNameEditor.AllowDrop = true;
            this.fileNameEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.fileNameEditor.Location = new System.Drawing.Point(12, 82);
            this.fileNameEditor.Name = StringTable.ReadString(48459);
            DevExpress.XtraEditors.Controls.EditorButtonCollection fileNameButtons = this.fileNameEditor.Settings.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] fileNameButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            fileNameButtonArray[0] = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            fileNameButtons.AddRange(fileNameButtonArray);
            this.fileNameEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.fileNameEditor.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.fileNameEditor.Size = new System.Drawing.Size(456, 20);
            this.fileNameEditor.TabIndex = 3;
            this.labelNameHint.Location = new System.Drawing.Point(12, 63);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new System.Drawing.Size(58, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = StringTable.ReadString(48602);
            this.destinationEditor.AllowDrop = true;
            this.destinationEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.destinationEditor.Location = new System.Drawing.Point(12, 132);
            this.destinationEditor.Name = StringTable.ReadString(31140);
            DevExpress.XtraEditors.Controls.EditorButtonCollection destinationButtons = this.destinationEditor.Settings.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] destinationButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            destinationButtonArray[0] = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            destinationButtons.AddRange(destinationButtonArray);
            this.destinationEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.destinationEditor.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.destinationEditor.Size = new System.Drawing.Size(456, 20);
            this.destinationEditor.TabIndex = 5;
            this.labelDirectory.Location = new System.Drawing.Point(12, 113);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new System.Drawing.Size(44, 13);
            this.labelDirectory.TabIndex = 4;
            this.labelDirectory.Text = StringTable.ReadString(33188);
            this.connectionSelectorLabel.Location = new System.Drawing.Point(12, 163);
            this.connectionSelectorLabel.Name = StringTable.ReadString(24688);
            this.connectionSelectorLabel.Size = new System.Drawing.Size(67, 13);
            this.connectionSelectorLabel.TabIndex = 6;
            this.connectionSelectorLabel.Text = StringTable.ReadString(61453);
            this.branchComboBox.Location = new System.Drawing.Point(12, 182);
            this.branchComboBox.Name = StringTable.ReadString(61480);
            DevExpress.XtraEditors.Controls.EditorButtonCollection branchButtons = this.branchComboBox.Properties.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] branchButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            branchButtonArray[0] = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            branchButtons.AddRange(branchButtonArray);
            DevExpress.XtraEditors.Controls.ComboBoxItemCollection branchItems = this.branchComboBox.Properties.Items;
            object[] branchItemArray = new object[7];
            branchItemArray[0] = "";
            branchItemArray[1] = StringTable.ReadString(26216);
            branchItemArray[2] = StringTable.ReadString(61503);
            branchItemArray[3] = StringTable.ReadString(61510);
            branchItemArray[4] = StringTable.ReadString(61519);
            branchItemArray[5] = StringTable.ReadString(61526);
            branchItemArray[6] = StringTable.ReadString(61535);
            branchItems.AddRange(branchItemArray);
            this.branchComboBox.Size = new System.Drawing.Size(127, 20);
            this.branchComboBox.TabIndex = 7;
            this.sourceEditor.AllowDrop = true;
            this.sourceEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sourceEditor.Location = new System.Drawing.Point(175, 182);
            this.sourceEditor.Name = StringTable.ReadString(61542);
            DevExpress.XtraEditors.Controls.EditorButtonCollection sourceButtons = this.sourceEditor.Settings.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] sourceButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
            sourceButtonArray[0] = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            sourceButtons.AddRange(sourceButtonArray);
            this.sourceEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
            this.sourceEditor.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sourceEditor.Size = new System.Drawing.Size(294, 20);
            this.sourceEditor.TabIndex = 9;
            this.labelSource.Location = new System.Drawing.Point(175, 164);
            this.labelSource.Name = StringTable.ReadString(24835);
            this.labelSource.Size = new System.Drawing.Size(32, 13);
            this.labelSource.TabIndex = 8;
            this.labelSource.Text = StringTable.ReadString(61555);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.branchComboBox);
            this.Controls.Add(this.forceCheckEdit);
            this.Controls.Add(this.patternEditor);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.labelSource);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.sourceEditor);
            this.Controls.Add(this.destinationEditor);
            this.Controls.Add(this.fileNameEditor);
            this.Controls.Add(this.repositoryEditor);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(61570);
            this.Size = new System.Drawing.Size(480, 393);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryEditor.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.forceCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameEditor.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationEditor.Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceEditor.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        public override string GetName() {
            return StringTable.ReadString(61627);
        }
        
        public override void UpdateUIFromSettings() {
            // ActionSettings must be a MercurialArchive; otherwise the cast gives null and the
            // first field access throws.
            WelleNor.Actions.MercurialArchive archive = (ActionSettings as WelleNor.Actions.MercurialArchive);
            CommonHelpers.SetValue(this.repositoryEditor, archive.Repository);
            CommonHelpers.SetValue(this.forceCheckEdit, archive.force);
            CommonHelpers.SetValue(this.sourceEditor, archive.source);
            CommonHelpers.SetValue(this.destinationEditor, archive.destination);
            CommonHelpers.SetValue(this.branchComboBox, archive.branch);
            CommonHelpers.SetValue(this.fileNameEditor, archive.fileName);
            // The pattern editor reads from the same archive instance after the scalar fields are
            // set.
            this.patternEditor.LoadFromAction(archive);
        }
        
        public override void UpdateSettingsFromUI() {
            // This writes back the fields that UpdateUIFromSettings loads, so a load then save
            // round-trips the values.
            WelleNor.Actions.MercurialArchive archive = (ActionSettings as WelleNor.Actions.MercurialArchive);
            archive.Repository = CommonHelpers.GetValue(this.repositoryEditor);
            archive.force = CommonHelpers.GetValue(this.forceCheckEdit);
            archive.source = CommonHelpers.GetValue(this.sourceEditor);
            archive.destination = CommonHelpers.GetValue(this.destinationEditor);
            archive.branch = CommonHelpers.GetValue(this.branchComboBox);
            archive.fileName = CommonHelpers.GetValue(this.fileNameEditor);
            this.patternEditor.SaveToAction(archive);
        }
    }
}
