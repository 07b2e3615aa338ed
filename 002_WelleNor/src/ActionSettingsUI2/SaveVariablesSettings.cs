/*
 * Panel for editing a SaveVariables action, made of a list of variable names and an XML target
 * path picked through a save dialog. UpdateUIFromSettings copies the action's filePath and
 * variableNames into the editors, and UpdateSettingsFromUI copies them back.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WelleNor.ActionSettingsUI;
using WelleNor.Actions;

#endregion

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// UI class for variable save.
    /// </summary>
    internal sealed class SaveVariablesSettings : ActionSettingsControl
    {
        private IContainer components;
        private LabelControl connectionLabel;
        private PathPopupEditor txtFileName;
        private LabelControl labelNameHint;
        private FileListEditor variableNames;
        private CenteredLabel infoLabel;

        public SaveVariablesSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Updates the action object from the UI.
        /// </summary>
        /// <remarks>
        /// Updates the action object from the UI.
        /// </remarks>
        public override void UpdateSettingsFromUI()
        {
            // ActionSettings must hold a SaveVariables. The as cast gives null for any other type,
            // and the next line would then throw.
            var settings = ActionSettings as SaveVariables;
            settings.filePath = txtFileName.Text;
            // The editor's lines go into the action's existing variableNames collection; the field
            // itself is not reassigned.
            variableNames.ReadLines(settings.variableNames);
        }

        /// <summary>
        /// Updates the UI from the action object.
        /// </summary>
        /// <remarks>Updates the UI from the action object.</remarks>
        public override void UpdateUIFromSettings()
        {
            var settings = ActionSettings as SaveVariables;
            txtFileName.Text = settings.filePath;
            variableNames.SetText(settings.variableNames);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The name list is anchored on all four sides so it grows with the panel. The path editor
        /// and its label are anchored to the bottom so they stay below the list.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SaveVariablesSettings));
            var serializableAppearanceObject1 = new SerializableAppearanceObject();
            infoLabel = new CenteredLabel();
            variableNames = new FileListEditor();
            labelNameHint = new LabelControl();
            txtFileName = new PathPopupEditor();
            connectionLabel = new LabelControl();
            ((ISupportInitialize) txtFileName.Settings).BeginInit();
            SuspendLayout();
            infoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            infoLabel.Appearance.ForeColor = Color.Gray;
            infoLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            infoLabel.AutoSizeMode = LabelAutoSizeMode.None;
            infoLabel.Location = new Point(293, 12);
            infoLabel.Margin = new Padding(3, 2, 3, 2);
            infoLabel.Name = StringTable.ReadString(47197);
            infoLabel.Size = new Size(207, 11);
            infoLabel.TabIndex = 1;
            infoLabel.Text = StringTable.ReadString(55819);
            variableNames.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            variableNames.SetFileFilter(FileFilterType.AllFiles);
            variableNames.Location = new Point(11, 28);
            variableNames.Margin = new Padding(3, 2, 3, 2);
            variableNames.Name = StringTable.ReadString(55874);
            variableNames.Size = new Size(490, 192);
            variableNames.TabIndex = 2;
            labelNameHint.Location = new Point(11, 11);
            labelNameHint.Margin = new Padding(3, 2, 3, 2);
            labelNameHint.Name = StringTable.ReadString(24394);
            labelNameHint.Size = new Size(121, 13);
            labelNameHint.TabIndex = 0;
            labelNameHint.Text = StringTable.ReadString(55901);
            txtFileName.AllowDrop = true;
            txtFileName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtFileName.Location = new Point(11, 255);
            txtFileName.Margin = new Padding(3, 2, 3, 2);
            txtFileName.Name = StringTable.ReadString(33409);
            txtFileName.Settings.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter,
                                 (Image) resources.GetObject(StringTable.ReadString(33424)),
                                 new KeyShortcut(Keys.None), serializableAppearanceObject1, "",
                                 StringTable.ReadString(4240), null, true)
            });
            txtFileName.Settings.SetFileFilter(FileFilterType.XmlFiles);
            txtFileName.Settings.SaveDialog = true;
            txtFileName.Settings.TextEditStyle = TextEditStyles.Standard;
            txtFileName.Size = new Size(490, 20);
            txtFileName.TabIndex = 4;
            connectionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            connectionLabel.Location = new Point(11, 237);
            connectionLabel.Margin = new Padding(3, 2, 3, 2);
            connectionLabel.Name = StringTable.ReadString(24017);
            connectionLabel.Size = new Size(84, 13);
            connectionLabel.TabIndex = 3;
            connectionLabel.Text = StringTable.ReadString(55952);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(infoLabel);
            Controls.Add(variableNames);
            Controls.Add(labelNameHint);
            Controls.Add(txtFileName);
            Controls.Add(connectionLabel);
            Margin = new Padding(3, 2, 3, 2);
            Name = StringTable.ReadString(55987);
            Size = new Size(523, 290);
            ((ISupportInitialize) txtFileName.Settings).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
