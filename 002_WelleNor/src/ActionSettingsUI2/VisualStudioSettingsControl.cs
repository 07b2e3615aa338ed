/*
 * Provides a settings page that lets a user edit the fields of a BuildVisualStudio action: a file
 * path, an action choice, a configuration name, a version choice, a project name and a project
 * configuration name. The host first sets ActionSettings, then calls UpdateUIFromSettings to fill
 * the editors; later UpdateSettingsFromUI writes the edited values back into the same object. Both
 * methods rely on the shared ActionSettings instance, so edits reach the action only when
 * UpdateSettingsFromUI is called.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI;

namespace WelleNor.ActionSettingsUI2 {
    /// <summary>
    /// Defines the <see cref="VisualStudioSettingsControl" />
    /// </summary>
    internal sealed class VisualStudioSettingsControl : ActionSettingsControl {
        /// <summary>
        /// Defines the components
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Defines the connectionLabel
        /// </summary>
        private LabelControl connectionLabel;

        /// <summary>
        /// Defines the fileNameEdit
        /// </summary>
        private PathPopupEditor fileNameEdit;

        /// <summary>
        /// Defines the actionComboBox
        /// </summary>
        private EnumComboBox actionComboBox;

        /// <summary>
        /// Defines the labelNameHint
        /// </summary>
        private LabelControl labelNameHint;

        /// <summary>
        /// Defines the labelDirectory
        /// </summary>
        private LabelControl labelDirectory;

        /// <summary>
        /// Defines the configurationComboBox
        /// </summary>
        private ComboBoxEdit configurationComboBox;

        /// <summary>
        /// Defines the connectionSelectorLabel
        /// </summary>
        private LabelControl connectionSelectorLabel;

        /// <summary>
        /// Defines the vsVersionComboBox
        /// </summary>
        private EnumComboBox vsVersionComboBox;

        /// <summary>
        /// Defines the labelProjectName
        /// </summary>
        private LabelControl labelProjectName;

        /// <summary>
        /// Defines the labelProjectConfiguration
        /// </summary>
        private LabelControl labelProjectConfiguration;

        /// <summary>
        /// Defines the projectConfigurationComboBox
        /// </summary>
        private ComboBoxEdit projectConfigurationComboBox;

        /// <summary>
        /// Defines the projectNameEdit
        /// </summary>
        private PathPopupEditor projectNameEdit;

        /// <summary>
        /// Initializes a new instance of the <see cref="VisualStudioSettingsControl" /> class.
        /// </summary>
        public VisualStudioSettingsControl() {
            // Creates and positions the twelve child controls; the editors stay empty until
            // UpdateUIFromSettings copies values in.
            InitializeComponent();
        }

        /// <inheritdoc/>
        public override string GetName() {return StringTable.ReadString(102804);}

        /// <inheritdoc/>
        public override void UpdateSettingsFromUI() {
            // ActionSettings must be a BuildVisualStudio, because the 'as' cast yields null for
            // any other type and the next field assignment would then throw.
            BuildVisualStudio settings = (this.ActionSettings as BuildVisualStudio);
            settings.fileName = CommonHelpers.GetValue(fileNameEdit);
            // The two enum combo boxes have text editing disabled, so their values come only from
            // the listed choices, while the two configuration boxes offer a preset list without
            // disabling typing, so the stored name can be any text.
            settings.action = actionComboBox.GetValue<VisualStudioAction>();
            settings.configurationName = CommonHelpers.GetValue(configurationComboBox);
            settings.vsVersion = vsVersionComboBox.GetValue<VisualStudioVersion>();
            settings.projectName = CommonHelpers.GetValue(projectNameEdit);
            settings.projectConfigurationName = CommonHelpers.GetValue(projectConfigurationComboBox);
        }

        /// <inheritdoc/>
        public override void UpdateUIFromSettings() {
            // Mirrors UpdateSettingsFromUI field by field, with each setting tied to one editor in
            // both directions, so a value loaded here and saved back unchanged is written to the
            // same field.
            BuildVisualStudio settings = (this.ActionSettings as BuildVisualStudio);
            CommonHelpers.SetValue(fileNameEdit, settings.fileName);
            actionComboBox.SetValue<VisualStudioAction>(settings.action);
            CommonHelpers.SetValue(configurationComboBox, settings.configurationName);
            vsVersionComboBox.SetValue<VisualStudioVersion>(settings.vsVersion);
            CommonHelpers.SetValue(projectNameEdit, settings.projectName);
            CommonHelpers.SetValue(projectConfigurationComboBox, settings.projectConfigurationName);
        }

        /// <summary>
        /// The Dispose
        /// <param name="disposing">The disposing<see cref="bool"/></param>
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Owned components are released only on an explicit Dispose call, not when the
            // finalizer runs.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            // The base Control.Dispose also disposes the child controls added to Controls in
            // InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The InitializeComponent
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VisualStudioSettingsControl));
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            this.vsVersionComboBox = new EnumComboBox();
            this.labelProjectName = new LabelControl();
            this.connectionSelectorLabel = new LabelControl();
            this.projectConfigurationComboBox = new ComboBoxEdit();
            this.labelProjectConfiguration = new LabelControl();
            this.configurationComboBox = new ComboBoxEdit();
            this.labelDirectory = new LabelControl();
            this.labelNameHint = new LabelControl();
            this.actionComboBox = new EnumComboBox();
            this.connectionLabel = new LabelControl();
            this.fileNameEdit = new PathPopupEditor();
            this.projectNameEdit = new PathPopupEditor();
            ((ISupportInitialize)(this.vsVersionComboBox.Properties)).BeginInit();
            ((ISupportInitialize)(this.projectConfigurationComboBox.Properties)).BeginInit();
            ((ISupportInitialize)(this.configurationComboBox.Properties)).BeginInit();
            ((ISupportInitialize)(this.actionComboBox.Properties)).BeginInit();
            ((ISupportInitialize)(this.fileNameEdit.Settings)).BeginInit();
            ((ISupportInitialize)(this.projectNameEdit.Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // vsVersionComboBox
            // 
            this.vsVersionComboBox.Location = new Point(157, 108);
            this.vsVersionComboBox.Margin = new Padding(3, 2, 3, 2);
            this.vsVersionComboBox.Name = StringTable.ReadString(102831);
            this.vsVersionComboBox.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.vsVersionComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.vsVersionComboBox.Size = new Size(222, 20);
            this.vsVersionComboBox.TabIndex = 7;
            // 
            // labelProjectName
            // 
            this.labelProjectName.Location = new Point(16, 161);
            this.labelProjectName.Margin = new Padding(3, 2, 3, 2);
            this.labelProjectName.Name = StringTable.ReadString(24835);
            this.labelProjectName.Size = new Size(38, 13);
            this.labelProjectName.TabIndex = 8;
            this.labelProjectName.Text = StringTable.ReadString(102850);
            // 
            // connectionSelectorLabel
            // 
            this.connectionSelectorLabel.Location = new Point(16, 110);
            this.connectionSelectorLabel.Margin = new Padding(3, 2, 3, 2);
            this.connectionSelectorLabel.Name = StringTable.ReadString(24688);
            this.connectionSelectorLabel.Size = new Size(98, 13);
            this.connectionSelectorLabel.TabIndex = 6;
            this.connectionSelectorLabel.Text = StringTable.ReadString(102867);
            // 
            // projectConfigurationComboBox
            // 
            this.projectConfigurationComboBox.Location = new Point(157, 181);
            this.projectConfigurationComboBox.Margin = new Padding(3, 2, 3, 2);
            this.projectConfigurationComboBox.Name = StringTable.ReadString(102910);
            this.projectConfigurationComboBox.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.projectConfigurationComboBox.Properties.Items.AddRange(new object[] {
            StringTable.ReadString(102951),
            StringTable.ReadString(102978),
            StringTable.ReadString(103009),
            StringTable.ReadString(103028),
            StringTable.ReadString(103051),
            StringTable.ReadString(103070)});
            this.projectConfigurationComboBox.Size = new Size(222, 20);
            this.projectConfigurationComboBox.TabIndex = 11;
            // 
            // labelProjectConfiguration
            // 
            this.labelProjectConfiguration.Location = new Point(16, 184);
            this.labelProjectConfiguration.Margin = new Padding(3, 2, 3, 2);
            this.labelProjectConfiguration.Name = StringTable.ReadString(25023);
            this.labelProjectConfiguration.Size = new Size(106, 13);
            this.labelProjectConfiguration.TabIndex = 10;
            this.labelProjectConfiguration.Text = StringTable.ReadString(103093);
            // 
            // configurationComboBox
            // 
            this.configurationComboBox.Location = new Point(157, 85);
            this.configurationComboBox.Margin = new Padding(3, 2, 3, 2);
            this.configurationComboBox.Name = StringTable.ReadString(82306);
            this.configurationComboBox.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.configurationComboBox.Properties.Items.AddRange(new object[] {
            StringTable.ReadString(102951),
            StringTable.ReadString(102978),
            StringTable.ReadString(103009),
            StringTable.ReadString(103028),
            StringTable.ReadString(103051),
            StringTable.ReadString(103070)});
            this.configurationComboBox.Size = new Size(222, 20);
            this.configurationComboBox.TabIndex = 5;
            // 
            // labelDirectory
            // 
            this.labelDirectory.Location = new Point(16, 88);
            this.labelDirectory.Margin = new Padding(3, 2, 3, 2);
            this.labelDirectory.Name = StringTable.ReadString(24541);
            this.labelDirectory.Size = new Size(65, 13);
            this.labelDirectory.TabIndex = 4;
            this.labelDirectory.Text = StringTable.ReadString(100841);
            // 
            // labelNameHint
            // 
            this.labelNameHint.Location = new Point(16, 65);
            this.labelNameHint.Margin = new Padding(3, 2, 3, 2);
            this.labelNameHint.Name = StringTable.ReadString(24394);
            this.labelNameHint.Size = new Size(30, 13);
            this.labelNameHint.TabIndex = 2;
            this.labelNameHint.Text = StringTable.ReadString(5406);
            // 
            // actionComboBox
            // 
            this.actionComboBox.Location = new Point(156, 63);
            this.actionComboBox.Margin = new Padding(3, 2, 3, 2);
            this.actionComboBox.Name = StringTable.ReadString(103138);
            this.actionComboBox.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.actionComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.actionComboBox.Size = new Size(112, 20);
            this.actionComboBox.TabIndex = 3;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new Point(16, 14);
            this.connectionLabel.Margin = new Padding(3, 2, 3, 2);
            this.connectionLabel.Name = StringTable.ReadString(24017);
            this.connectionLabel.Size = new Size(113, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = StringTable.ReadString(86486);
            // 
            // fileNameEdit
            // 
            this.fileNameEdit.TabStop = true;
            this.fileNameEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.fileNameEdit.Location = new Point(16, 32);
            this.fileNameEdit.Margin = new Padding(3, 2, 3, 2);
            this.fileNameEdit.Name = StringTable.ReadString(49932);
            this.fileNameEdit.Settings.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, (Image)resources.GetObject(StringTable.ReadString(49941)), new KeyShortcut(Keys.None), serializableAppearanceObject1, "", StringTable.ReadString(4240), null, true)});
            this.fileNameEdit.Settings.SetFileFilter(FileFilterType.MSBuild);
            this.fileNameEdit.Settings.CheckFileExists = true;
            this.fileNameEdit.Settings.TextEditStyle = TextEditStyles.Standard;
            this.fileNameEdit.Size = new Size(524, 20);
            this.fileNameEdit.TabIndex = 1;
            // 
            // projectNameEdit
            // 
            this.projectNameEdit.TabStop = true;
            this.projectNameEdit.Location = new Point(156, 158);
            this.projectNameEdit.Margin = new Padding(3, 2, 3, 2);
            this.projectNameEdit.Name = StringTable.ReadString(103153);
            this.projectNameEdit.Settings.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.projectNameEdit.Settings.SetFileFilter(FileFilterType.AllFiles);
            this.projectNameEdit.Settings.TextEditStyle = TextEditStyles.Standard;
            this.projectNameEdit.Size = new Size(222, 20);
            this.projectNameEdit.TabIndex = 9;
            // 
            // VisualStudioSettingsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.vsVersionComboBox);
            this.Controls.Add(this.labelProjectName);
            this.Controls.Add(this.connectionSelectorLabel);
            this.Controls.Add(this.projectConfigurationComboBox);
            this.Controls.Add(this.labelProjectConfiguration);
            this.Controls.Add(this.configurationComboBox);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelNameHint);
            this.Controls.Add(this.actionComboBox);
            this.Controls.Add(this.fileNameEdit);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.projectNameEdit);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = StringTable.ReadString(103168);
            this.Size = new Size(554, 237);
            ((ISupportInitialize)(this.vsVersionComboBox.Properties)).EndInit();
            ((ISupportInitialize)(this.projectConfigurationComboBox.Properties)).EndInit();
            ((ISupportInitialize)(this.configurationComboBox.Properties)).EndInit();
            ((ISupportInitialize)(this.actionComboBox.Properties)).EndInit();
            ((ISupportInitialize)(this.fileNameEdit.Settings)).EndInit();
            ((ISupportInitialize)(this.projectNameEdit.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
