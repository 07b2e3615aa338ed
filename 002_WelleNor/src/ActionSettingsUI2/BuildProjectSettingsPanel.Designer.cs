using System;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class BuildProjectSettingsPanel : ActionSettingsControl
    {
        System.ComponentModel.IContainer components = null;
        DevExpress.XtraEditors.LabelControl connectionLabel;
        ActionComboBox listProjects;
        DevExpress.XtraEditors.CheckEdit radioBuildOptions;
        DevExpress.XtraEditors.CheckEdit radioBuildOptions2;
        PathPopupEditor filePath;
        VariableListControl filterSearch;
        DevExpress.XtraEditors.LabelControl labelNameHint;

        public BuildProjectSettingsPanel ()
            : base()
        {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI ()
        {
            Actions.ExecuteActionList action = ActionSettings as Actions.ExecuteActionList;
            action.BuildProject = radioBuildOptions.Checked;
            action.FilePath = CommonHelpers.GetValue (filePath);
            action.ExecuteProjectAction = listProjects.GetActionValue (ref action.ExecuteProjectActionName);
            action.TypeFilter = filterSearch.GetValue();
        }

        public override void UpdateUIFromSettings ()
        {
            listProjects.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            // filePath and radioBuildOptions / radioBuildOptions2 need to be initialized, before
            // we can initialize the list of projects - because a change to radioBuildOptions.Check
            // can trigger UIInitialization_ProjectList.
            Actions.ExecuteActionList action = ActionSettings as Actions.ExecuteActionList;
            CommonHelpers.SetValue (filePath, action.FilePath);
            if (action.BuildProject) {
                radioBuildOptions.Checked = true;
            } else {
                radioBuildOptions2.Checked = true;
            }
            UIInitialization_ProjectList();
            UIInitialization_Search();
        }

        void listProjects_EditValueChanged (object sender, EventArgs e)
        {
            UIInitialization_Search();
        }

        void UIInitialization_Search ()
        {
            Actions.ExecuteActionList action = ActionSettings as Actions.ExecuteActionList;
            filterSearch.SetValue(null);

            BuildProjectHandle filter = CommonHelpers.Clone <BuildProjectHandle> (action.TypeFilter);
            Actions.ProjectActionList pal = listProjects.GetProjectActionList();
            if (pal == null) {
                filterSearch.SetEnabled (true);
            } else {
                filterSearch.SetEnabled (false);
                filter.DisplayInBuild (pal.Project);
                filter.DisplayInBuildDefault (pal.Project);
            }
            filterSearch.SetValue(filter);
        }

        void radioBuildOptions_CheckedChanged (object sender, EventArgs e)
        {
            UpdateFilePathEnabled();
            if (!radioBuildOptions.Checked) {
                return;
            }
            UIInitialization_ProjectList();
        }

        void UIInitialization_ProjectList ()
        {
            Actions.ExecuteActionList action = ActionSettings as Actions.ExecuteActionList;
            if (radioBuildOptions.Checked) {
                listProjects.SelectItem (action.ExecuteProjectAction, ActionRegistry.CurrentProject);
                return;
            }
            BuildProject project = null;
            string fileName = CommonHelpers.GetValue (filePath);
            if (!CommonHelpers.IsNullOrEmpty (fileName))
            {
                if (System.IO.File.Exists (CommonHelpers.GetValue (filePath))) {
                    try {
                        project = new BuildProject();
                        project.LoadProject(fileName);
                    } catch (Exception error) {
                        string msg = CommonHelpers.Format ("UI_Project_LoadingError", new object[] { fileName, error.Message });
                        MessageBox.Show (msg, "Cap_Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        project = null;
                    }
                }
            }
            listProjects.SelectItem (action.ExecuteProjectAction, project);
            UIInitialization_Search();
        }

        void UpdateFilePathEnabled ()
        {
            filePath.Enabled = radioBuildOptions2.Checked;
        }

        void radioBuildOptions2_CheckedChanged (object sender, EventArgs e)
        {
            UpdateFilePathEnabled();
            if (!radioBuildOptions2.Checked) {
                return;
            }
            UIInitialization_ProjectList();
        }

        void filePath_ProjectFilePathChanged (object sender, EventArgs e)
        {
            if (radioBuildOptions2.Checked) {
                UIInitialization_ProjectList();
            }
        }

        protected override void Dispose (bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose (disposing);
        }

        void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (BuildProjectSettingsPanel));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            this.listProjects = new ActionComboBox();
            this.radioBuildOptions = new DevExpress.XtraEditors.CheckEdit();
            this.radioBuildOptions2 = new DevExpress.XtraEditors.CheckEdit();
            this.filePath = new PathPopupEditor();
            this.filterSearch = new VariableListControl();
            this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.listProjects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioBuildOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioBuildOptions2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filePath.Settings)).BeginInit();
            this.SuspendLayout();

            // connectionLabel
            this.connectionLabel.Location = new System.Drawing.Point (14, 80);
            this.connectionLabel.Padding = new System.Windows.Forms.Padding (3, 2, 3, 2);
            this.connectionLabel.Name = "labelSourceOptions";
            this.connectionLabel.Size = new System.Drawing.Size(83, 13);
            this.connectionLabel.TabIndex = 3;
            this.connectionLabel.Text = "Source options";

            // listProjects
            this.listProjects.Location = new System.Drawing.Point (14, 98);
            this.listProjects.Padding = new System.Windows.Forms.Padding (3, 2, 3, 2);
            this.listProjects.Name = "listProjects";
            this.listProjects.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton (DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.listProjects.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.listProjects.Size = new System.Drawing.Size(254, 20);
            this.listProjects.TabIndex = 4;
            this.listProjects.EditValueChanged += new EventHandler (listProjects_EditValueChanged);

            // radioBuildOptions
            this.radioBuildOptions.Location = new System.Drawing.Point (14, 13);
            this.radioBuildOptions.Padding = new System.Windows.Forms.Padding (3, 2, 3, 2);
            this.radioBuildOptions.Name = "radioBuildOptions";
            this.radioBuildOptions.Properties.Caption = "Options specified in build definition";
            this.radioBuildOptions.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radioBuildOptions.Properties.RadioGroupIndex = 0;
            this.radioBuildOptions.Size = new System.Drawing.Size(191, 19);
            this.radioBuildOptions.TabIndex = 0;
            this.radioBuildOptions.TabStop = false;
            this.radioBuildOptions.CheckedChanged += new EventHandler (radioBuildOptions_CheckedChanged);

            // radioBuildOptions2
            this.radioBuildOptions2.Location = new System.Drawing.Point (14, 32);
            this.radioBuildOptions2.Padding = new System.Windows.Forms.Padding (3, 2, 3, 2);
            this.radioBuildOptions2.Name = "radioBuildOptions2";
            this.radioBuildOptions2.Properties.Caption = "Options specified in project file";
            this.radioBuildOptions2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radioBuildOptions2.Properties.RadioGroupIndex = 0;
            this.radioBuildOptions2.Size = new System.Drawing.Size(191, 19);
            this.radioBuildOptions2.TabIndex = 1;
            this.radioBuildOptions2.TabStop = false;
            this.radioBuildOptions2.CheckedChanged += new EventHandler (radioBuildOptions2_CheckedChanged);

            // filePath
            this.filePath.TabStop = true;
            this.filePath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.filePath.Location = new System.Drawing.Point (27, 52);
            this.filePath.Padding = new System.Windows.Forms.Padding (3, 2, 3, 2);
            this.filePath.Name = "filePath";
            this.filePath.Settings.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton (DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton (DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject ("edit.gif"))), new DevExpress.Utils.KeyShortcut (System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "UI_Utils_DefineProject", null, true)});
            this.filePath.Settings.SetFileFilter (ActionSettingsUI.FileFilterType.BuildProjectFiles);
            this.filePath.Settings.ReadOnlyTextBox = true;
            this.filePath.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.filePath.Size = new System.Drawing.Size(587, 20);
            this.filePath.TabIndex = 2;
            this.filePath.ProjectFilePathChanged += new EventHandler (filePath_ProjectFilePathChanged);

            // filterSearch
            this.filterSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.filterSearch.Location = new System.Drawing.Point (15, 141);
            this.filterSearch.Padding = new System.Windows.Forms.Padding (3, 2, 3, 2);
            this.filterSearch.Name = "filterSearch";
            this.filterSearch.Size = new System.Drawing.Size(599, 200);
            this.filterSearch.TabIndex = 6;

            // labelNameHint
            this.labelNameHint.Location = new System.Drawing.Point (14, 123);
            this.labelNameHint.Padding = new System.Windows.Forms.Padding (3, 2, 3, 2);
            this.labelNameHint.Name = "labelProjects";
            this.labelNameHint.Size = new System.Drawing.Size(140, 13);
            this.labelNameHint.TabIndex = 5;
            this.labelNameHint.Text = "List of projects";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add (this.labelNameHint);
            this.Controls.Add (this.filterSearch);
            this.Controls.Add (this.filePath);
            this.Controls.Add (this.radioBuildOptions2);
            this.Controls.Add (this.radioBuildOptions);
            this.Controls.Add (this.listProjects);
            this.Controls.Add (this.connectionLabel);
            this.Padding = new System.Windows.Forms.Padding (3, 2, 3, 2);
            this.Name = "BuildProjectSettingsPanel";
            this.Size = new System.Drawing.Size(628, 354);
            ((System.ComponentModel.ISupportInitialize)(this.listProjects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioBuildOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioBuildOptions2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filePath.Settings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
