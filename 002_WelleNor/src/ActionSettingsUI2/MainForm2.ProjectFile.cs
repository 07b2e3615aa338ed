/*
 * Opens, saves and titles the form's current project, and runs the form's one-time startup. Save
 * and Save As both end in SaveProjectAs(path), which flushes pending edits, writes the file,
 * stores user settings, clears IsDirty and refreshes the caption; only the dialog route also
 * validates the saved file. Opening replaces Project with a fresh instance bound to the chosen
 * path and refreshes the view, resetting the project on failure. OnFormLoad checks registration,
 * restores the dock layout, configures three tree lists and picks the first project to open.
 */
using System.IO;
using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class MainForm2 : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Builds the caption from a dirty marker when IsDirty is set, the project name (or a
        /// fallback table string when the name is empty), the file location wrapped in two table
        /// strings when one is known, and a closing table string.
        /// </summary>
        private void UpdateTitle()
        {
            string title = string.Empty;

            if (Project != null)
            {
                title = string.Concat(IsDirty ? StringTable.ReadString(2303) : string.Empty, CommonHelpers.IsNullOrEmpty(Project.ProjectName) ? StringTable.ReadString(2057) : Project.ProjectName, CommonHelpers.IsNullOrEmpty(Project.ProjectFileLocation) ? "" : string.Concat(StringTable.ReadString(2306), Project.ProjectFileLocation, StringTable.ReadString(2311)), StringTable.ReadString(2314));
            }

            // This is outside the null check, so with no Project the caption consists of this text
            // alone.
            title = string.Concat(title, CommonHelpers.GetStringResourceCopy());

            Text = title;
        }

        /// <summary>
        /// Returns false without doing anything when no project is loaded.
        /// </summary>
        private bool SaveProject()
        {
            if (Project == null)
                return false;

            // Only an exactly empty location brings up the file dialog; any other value, including
            // null, takes the in-place branch.
            if (string.Equals(Project.ProjectFileLocation, string.Empty))
                return SaveProjectAs();
            else
                return SaveProjectAs(Project.ProjectFileLocation);
        }


        /// <summary>
        /// Returns true only when the dialog is confirmed and the write succeeds; cancelling, a
        /// failed write or a logged exception all give false.
        /// </summary>
        private bool SaveProjectAs()
        {
            try
            {
                var dlg = new SaveFileDialog();

                // The open dialog builds its filter from the same pair of table strings, so both
                // dialogs show the same file types.
                dlg.Filter = string.Format(StringTable.ReadString(2321), StringTable.ReadString(2420));

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    if (SaveProjectAs(dlg.FileName))
                    {
                        // Validation happens only after a successful write chosen through the
                        // dialog; in-place saves from SaveProject skip it.
                        ValidateProject(dlg.FileName);
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (System.Exception e)
            {
                CommonHelpers.LogException(e);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Returns false when there is no project, when the writer reports failure, or on an
        /// exception, which is logged rather than shown.
        /// </summary>
        private bool SaveProjectAs(string path)
        {
            try
            {
                if (Project != null)
                {
                    // Tabs are reset and pending edits applied before writing so values still held
                    // in editors reach Project and are written to the file.
                    ResetAllTabs();
                    ApplyPendingChanges();

                    if (ProjectFileWriter.Call(Project, path))
                    {
                        // Settings are stored and the dirty flag cleared only after the writer
                        // reports success, so a failed write keeps the dirty marker in the title.
                        BuildProject.WriteUserSettings();
                        IsDirty = false;

                        // The caption depends on IsDirty and on the possibly new file location, so
                        // it is rebuilt here.
                        UpdateTitle();

                        return true;
                    }
                }
            }
            catch (System.Exception e)
            {
                CommonHelpers.LogException(e);
            }
            return false;
        }

        private void OnOpenItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenProject();
        }

        /// <summary>
        /// Exceptions from OpenProject(path) are caught inside it, so this catch only sees errors
        /// from the dialog itself; those are shown, the project is reset and the error is logged.
        /// </summary>
        private void OpenProject()
        {
            // The discard prompt comes before the file dialog; cancelling it leaves the current
            // project untouched.
            if (ConfirmDiscardChanges() == DialogResult.Cancel)
                return;

            try
            {
                var dlg = new OpenFileDialog();

                dlg.Multiselect = false;
                dlg.Filter = string.Format(StringTable.ReadString(2321), StringTable.ReadString(2420));

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    OpenProject(dlg.FileName);
                }
            }
            catch (System.Exception e)
            {
                var answer = DevExpress.XtraEditors.XtraMessageBox.Show(string.Concat(StringTable.ReadString(2435), e.Message), StringTable.ReadString(438), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // XtraMessageBox.Show blocks, so the reset runs only after the user dismisses the
                // message.
                ResetProject();

                CommonHelpers.LogException(e);
            }
        }


        /// <summary>
        /// Opening the file already loaded is skipped; the comparison ignores case, so C:\A.prj and
        /// c:\a.prj count as the same file. Failures are logged with the path formatted into a
        /// table message, then the project is reset; nothing is shown to the user.
        /// </summary>
        private void OpenProject(string path)
        {
            try
            {
                if (Project != null)
                {
                    if (string.Compare(Project.ProjectFileLocation, path, true) == 0)
                        return;
                }

                // The new instance replaces the old one before the path is applied, so if setting
                // the path throws, Project holds the new object until ResetProject runs.
                Project = new BuildProject();
                BuildProjectPathSetter.Call(Project, path);

                RefreshView();
            }
            catch (System.Exception e)
            {
                CommonHelpers.LogException(e, CommonHelpers.Format(StringTable.ReadString(2480), new object[] { path }));
                ResetProject();
            }
        }

        private void OnSaveItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The result is discarded; failures are already logged inside the save methods.
            var saved = SaveProject();
        }

        private void OnSaveAsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var saved = SaveProjectAs();
        }

        private void OnInfoItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any exception from closing is swallowed, so the click never raises an error.
            try
            {
                FormCloser.Invoke(this);
            }
            catch
            {
                // nothing to do
            }
        }

        private void OnFormLoad(object sender, System.EventArgs e)
        {
            // The whole startup is inside a catch that swallows everything, so a failure at any
            // step silently skips the steps after it while the form stays open.
            try
            {
                Inspector.State = ToggleState.On;
                FormIconSetter.Invoke(this, MainWindowIcon.Invoke());

                ActionRegistry.Images = smallImages;

                // In evaluation or expired state a registration request is shown, and Expired
                // tells it which case applies. Application.Exit returns to the caller, so if
                // registration is refused the rest of this method still runs.
                if (ErrorReporter2.IsEvaluation() || ErrorReporter2.IsExpired())
                {
                    RegisterRequest request = new RegisterRequest(ErrorReporter2.Manager);
                    request.SetCaption(StringTable.ReadString(438));
                    request.SetMessage(StringTable.ReadString(2537));
                    request.Expired = ErrorReporter2.IsExpired();
                    FormIconSetter.Call(request, MainWindowIcon.Invoke());

                    if (!ErrorReporter2.Manager.Register(request))
                    {
                        Application.Exit();
                    }
                }

                ClearSummary();
                UpdateButtons();

                // Dock initialisation is forced and the layout captured into buffer before stored
                // preferences are applied, so buffer holds the default arrangement; errors while
                // restoring the stored layout are ignored and the default layout stays.
                DockManagerForceInitializer.Call(Docking);
                DockLayoutSaver.Call(Docking, buffer);

                try
                {
                    if (Preferences.StoredData != null)
                    {
                        DockLayoutRestorer.Call(Docking, Preferences.StoredData);
                    }
                }
                catch
                {
                }

                // BeginUpdate with EndUpdate in finally batches the option changes and unlocks the
                // tree even if a setter throws. The action tree gets single selection, node
                // dragging and no in-place editing.
                ActionTree.BeginUpdate();

                try
                {
                    ShowIndicatorSetter.Call(TreeListOptionsViewGetter.Call(ActionTree), false);
                    ShowHorzLinesSetter.Call(TreeListOptionsViewGetter.Call(ActionTree), false);
                    ShowColumnsSetter.Call(TreeListOptionsViewGetter.Call(ActionTree), false);
                    TreeListEditableSetter.Call(TreeListOptionsBehaviorGetter.Call(ActionTree), false);
                    DragNodesSetter.Call(TreeListOptionsBehaviorGetter.Call(ActionTree), true);

                    ActionTree.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Percent50;

                    MultiSelectSetter.Call(TreeListOptionsSelectionGetter.Call(ActionTree), false);
                    EnableAppearanceFocusedCellSetter.Call(TreeListOptionsSelectionGetter.Call(ActionTree), false);
                }
                finally
                {
                    ActionTree.EndUpdate();
                }

                // The detail tree is read-only with no dragging, but it allows several rows to be
                // selected and highlights the focused row rather than a cell.
                detailTree.BeginUpdate();

                try
                {
                    ShowIndicatorSetter.Call(TreeListOptionsViewGetter.Call(detailTree), false);
                    ShowHorzLinesSetter.Call(TreeListOptionsViewGetter.Call(detailTree), false);
                    TreeListEditableSetter.Call(TreeListOptionsBehaviorGetter.Call(detailTree), false);
                    DragNodesSetter.Call(TreeListOptionsBehaviorGetter.Call(detailTree), false);

                    ShowIndicatorSetter.Call(TreeListOptionsViewGetter.Call(detailTree), false);
                    ShowButtonsSetter.Call(TreeListOptionsViewGetter.Call(detailTree), false);
                    ShowRootSetter.Call(TreeListOptionsViewGetter.Call(detailTree), false);


                    EnableAppearanceFocusedRowSetter.Call(TreeListOptionsSelectionGetter.Call(detailTree), true);
                    MultiSelectSetter.Call(TreeListOptionsSelectionGetter.Call(detailTree), true);
                    EnableAppearanceFocusedCellSetter.Call(TreeListOptionsSelectionGetter.Call(detailTree), false);
                }
                finally
                {
                    detailTree.EndUpdate();
                }

                ApplyPreferences();

                CommonHelpers.Initialize();

                // A source directory from the command line wins. Otherwise the most recent project
                // opens if that preference is on, the list is non-empty and its first entry exists
                // on disk; otherwise a default named by a table string is opened.
                if (!string.IsNullOrEmpty(CommandLineOptions.Instance.sourceDirectory))
                    OpenProject(CommandLineOptions.Instance.sourceDirectory);
                else if (Preferences.OpenLastProject && Preferences.RecentNames.Count > 0 && File.Exists(Preferences.RecentNames[0]))
                    OpenProject(Preferences.RecentNames[0]);
                else
                    OpenProjectFile(StringTable.ReadString(2057));

                // The file tree is set up after the project is opened and before RefreshTree2;
                // unlike the other two trees, it is not wrapped in BeginUpdate/EndUpdate.
                ShowIndicatorSetter.Call(TreeListOptionsViewGetter.Call(fileTree), false);
                ShowHorzLinesSetter.Call(TreeListOptionsViewGetter.Call(fileTree), false);
                ShowColumnsSetter.Call(TreeListOptionsViewGetter.Call(fileTree), false);

                TreeListEditableSetter.Call(TreeListOptionsBehaviorGetter.Call(fileTree), false);
                DragNodesSetter.Call(TreeListOptionsBehaviorGetter.Call(fileTree), false);

                ShowButtonsSetter.Call(TreeListOptionsViewGetter.Call(fileTree), false);
                ShowRootSetter.Call(TreeListOptionsViewGetter.Call(fileTree), false);

                EnableAppearanceFocusedRowSetter.Call(TreeListOptionsSelectionGetter.Call(fileTree), true);
                MultiSelectSetter.Call(TreeListOptionsSelectionGetter.Call(fileTree), false);
                EnableAppearanceFocusedCellSetter.Call(TreeListOptionsSelectionGetter.Call(fileTree), false);

                RefreshTree2();

                notesPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                PanelActivator.Call(notesPanel);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds detailTree with one row per entry in Project.FileItems, each carrying its item
        /// as the node tag; does nothing when no project is loaded.
        /// </summary>
        private void FillDetailTree()
        {
            if (Project == null)
                return;

            // EndUnboundLoad in finally takes the tree out of load mode even if appending a node
            // throws.
            detailTree.BeginUnboundLoad();

            try
            {
                detailTree.Nodes.Clear();

                foreach (var action in Project.FileItems)
                {
                    // The fourth cell is the save time minus the build time; for example, a build
                    // at 10:00 and a save at 10:05 give a difference of five minutes.
                    object[] nodeValues = new object[6]
                { action.lastBuildTime,action.lastBuildTime,
                    action.lastSaveTime,action.lastSaveTime-action.lastBuildTime,
                    action.lastResult,action.projectVersion};

                    detailTree.AppendNode(nodeValues, null, action);
                }


                // This runs before EndUnboundLoad, while the tree is still in load mode.
                UpdateDetailView();
            }
            finally
            {
                detailTree.EndUnboundLoad();
            }
        }

        /// <summary>
        /// Copies stored preferences onto the toolbar check items and attaches the search key
        /// handler.
        /// </summary>
        private void ApplyPreferences()
        {
            wrapCheck.Checked = Preferences.WordWrap;
            autoRefreshCheck.Checked = Preferences.AutoRefresh;
            showTreeCheck.Checked = Preferences.Enabled;
            showLogCheck.Checked = Preferences.ConfirmOnRun;
            autoSaveCheck.Checked = Preferences.AutoStart;
            // Both checks come from MatchMode, so at most one is checked; with any other mode both
            // are clear.
            verboseCheck.Checked = Preferences.MatchMode == WelleNor.Actions.StringMatchMode.Normal;
            debugCheck.Checked = Preferences.MatchMode == WelleNor.Actions.StringMatchMode.WildCard;
            traceCheck.Checked = Preferences.ShowStatus;
            lockCheck.Checked = Preferences.RunInBackground;
            hideCheck.Checked = Preferences.HideItems;

            searchEdit.Edit.KeyDown += OnSearchKeyDown;

            // The item is hidden outside evaluation state; in evaluation it keeps its designer
            // visibility.
            if (!ErrorReporter2.IsEvaluation())
                sortDescItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        private void OnSearchKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // On Enter, the active toolbar editor is posted first so EditValue holds the typed
            // text; the text is kept in pendingText and the search starts from the focused action
            // node. Other keys are ignored.
            if (e.KeyCode == Keys.Return)
            {
                PostEditorCaller.Call(ActiveEditItemLinkGetter.Call(toolbarHost));
                pendingText = searchEdit.EditValue as string;
                FindNext(FocusedNodeGetter.Call(ActionTree));
            }
        }
    }
}
